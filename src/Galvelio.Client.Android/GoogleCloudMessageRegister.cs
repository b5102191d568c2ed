using Android.App;
using Gcm.Client;

namespace Galvelio.Client.Android
{
    /// <summary>
    /// Registers the device for push messages, so that DeviceController.DeviceToken has a registration id
    /// </summary>
    public class GoogleCloudMessageRegister
    {
        // The GCM project number of the Galvelio push service
        public const string SENDER_ID = "GalvelioSenderID";

        private Activity activity;

        public GoogleCloudMessageRegister(Activity activity)
        {
            this.activity = activity;
        }

        public void RegisterGoogleCloudMessaging()
        {
            // Registers only when no registration id is stored yet, so calling this on every start
            // does not request a new one.
            if (string.IsNullOrEmpty(GcmClient.GetRegistrationId(activity)))
            {
                GcmClient.Register(activity, SENDER_ID);
            }
        }
    }
}
