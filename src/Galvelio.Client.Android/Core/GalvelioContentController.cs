/*
 * Asks the MCS for content newer than a stored time stamp and raises OnContentUpdated with the
 * items that come back. The constructor reads the time stamp from _contentSynchronizer.json once,
 * and Save writes the current context back. UpdateContent sends that time stamp in a
 * FreshContentItemsRequest through Util.MakeWebRequest.
 */
using System;
using Galvelio.Client.Core.Model.Settings;
using MCUtilities.Model.Response;
using Newtonsoft.Json;

namespace Galvelio.Client.Core
{
    /// <summary>
    /// Asks the MCS which content changed since the stored time stamp
    /// </summary>
    public class GalvelioContentController
    {
        private const string ContextFile = "_contentSynchronizer.json";

        public event Action<GalvelioContentController, FreshContentItems> OnContentUpdated;

        public ContentSynchronizerContext ContentSynchronizerContext { get; private set; }

        public GalvelioContentController()
        {
            // A missing file gives a fresh context whose null time stamp is sent as it is.
            ContentSynchronizerContext = Util.ReadJson<ContentSynchronizerContext>(ContextFile) ?? new ContentSynchronizerContext();
        }

        public void Save()
        {
            Util.SaveJson(ContentSynchronizerContext, ContextFile);
        }

        public void UpdateContent()
        {
            MCUtilities.Model.Request.FreshContentItems request = new MCUtilities.Model.Request.FreshContentItems();
            request.TimeStamp = ContentSynchronizerContext.ContentTimeStamp;
            string response = Util.MakeWebRequest(MCSRequestFactory.CreateMessage("MCUtilities.FreshContentItemsRequest", request));
            // Null means the server's envelope reported no success, so no event is raised.
            if (response == null)
            {
                return;
            }
            FreshContentItems items = JsonConvert.DeserializeObject<FreshContentItems>(response);
            // Handlers are called only when the item list is present and non-empty.
            if (items.ItemList != null && items.ItemList.Length > 0)
            {
                OnContentUpdated?.Invoke(this, items);
            }
        }
    }
}
