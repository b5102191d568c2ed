/*
 * Keeps the guest's status and notifications in step with the MCS and raises events when they
 * change. The status lives in the content file StatusAndInfo.js, so every UserStatus read goes to
 * disk. The last notifications answer is held only in memory. UpdateStatus and UpdateNotifications
 * each post one request and compare the answer with what was held before. ChangeLanguage and
 * UpdatePropertyInfo edit the stored status directly.
 */
using System;
using MCUtilities.Model.Response;
using Newtonsoft.Json;

namespace Galvelio.Client.Core
{
    public class UserStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// UpdateStatus sets this to true when the new status's UserGUID differs from the stored
        /// one.
        /// </summary>
        public bool IsUserChanged { get; set; }
    }

    /// <summary>
    /// The guest using the device: the status the MCS reports for it, its notifications, its language and property
    /// </summary>
    public class GalvelioUser
    {
        private UserNotifications lastNotifications;

        public event Action<GalvelioUser, UserStatusChangedEventArgs> OnStatusChanged;
        public event Action<GalvelioUser, object> OnNotificationsChanged;

        /// <summary>
        /// The stored status (data/content/StatusAndInfo.js), a new one when none is stored
        /// </summary>
        public StatusAndInfo UserStatus
        {
            // Each get parses the file again, so edits to a returned object are lost unless it is
            // passed to Util.SaveContent.
            get { return Util.ReadContent<StatusAndInfo>() ?? new StatusAndInfo(); }
        }

        public void UpdateStatus()
        {
            string response = Util.MakeWebRequest(MCSRequestFactory.CreateMessage("MCUtilities.StatusAndInfoRequest", new MCUtilities.Model.Request.StatusAndInfo()));
            if (response == null)
            {
                return;
            }
            StatusAndInfo stored = UserStatus;
            StatusAndInfo status = JsonConvert.DeserializeObject<StatusAndInfo>(response);
            // The comparison is on serialized JSON, so any field difference counts. The status is
            // saved before the event fires, so handlers that read UserStatus see the new one.
            if (JsonConvert.SerializeObject(status) != JsonConvert.SerializeObject(stored))
            {
                Util.SaveContent(status);
                OnStatusChanged?.Invoke(this, new UserStatusChangedEventArgs { IsUserChanged = status.UserGUID != stored.UserGUID });
            }
        }

        public void UpdateNotifications()
        {
            string response = Util.MakeWebRequest(MCSRequestFactory.CreateMessage("MCUtilities.UserNotificationsRequest", new MCUtilities.Model.Request.UserNotifications()));
            if (response == null)
            {
                return;
            }
            // On the first call an empty answer serves as the previous one, so every notification
            // with a non-null Status is reported.
            UserNotifications last = lastNotifications ?? new UserNotifications();
            // The new answer replaces the held one before the comparisons. A failed request
            // returns earlier and keeps the old answer.
            UserNotifications current = lastNotifications = JsonConvert.DeserializeObject<UserNotifications>(response);
            NotifyIfChanged(current.WakeupStatus, current.WakeupStatus?.Status, last.WakeupStatus?.Status);
            NotifyIfChanged(current.DndStatus, current.DndStatus?.Status, last.DndStatus?.Status);
            NotifyIfChanged(current.BillStatus, current.BillStatus?.Status, last.BillStatus?.Status);
            NotifyIfChanged(current.QuickCheckoutStatus, current.QuickCheckoutStatus?.Status, last.QuickCheckoutStatus?.Status);
        }

        private void NotifyIfChanged(object notification, string status, string lastStatus)
        {
            // A notification that is absent, or whose status text is unchanged, raises nothing.
            if (notification != null && status != lastStatus)
            {
                OnNotificationsChanged?.Invoke(this, notification);
            }
        }

        public void ChangeLanguage(string languageCode, bool isOnline)
        {
            StatusAndInfo status = UserStatus;
            status.LanguageCode = languageCode;
            Util.SaveContent(status);
            // The local copy is saved whether or not the device is online; this method does not
            // send an offline change later.
            if (isOnline)
            {
                MCUtilities.Model.Request.UserInfoChange change = new MCUtilities.Model.Request.UserInfoChange();
                change.Option = "changeLanguage";
                change.Value = languageCode;
                Util.MakeWebRequest(MCSRequestFactory.CreateMessage("MCUtilities.UserInfoChangeRequest", change));
            }
        }

        /// <summary>
        /// Stores the property the guest logged in to; true when the hotel or the language changed
        /// </summary>
        public bool UpdatePropertyInfo(string hotelCode, string hotelGUID, string hotelName, string languageCode, string languageGUID)
        {
            StatusAndInfo status = UserStatus;
            // The check is made before the fields are overwritten, so a new HotelCode or HotelName
            // alone returns false.
            bool changed = status.HotelGUID != hotelGUID || status.LanguageGUID != languageGUID;
            status.HotelCode = hotelCode;
            status.HotelGUID = hotelGUID;
            status.HotelName = hotelName;
            status.LanguageCode = languageCode;
            status.LanguageGUID = languageGUID;
            Util.SaveContent(status);
            return changed;
        }
    }
}
