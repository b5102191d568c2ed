using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Provider;

namespace Galvelio.Client.Android.DeviceSpecific
{
    /// <summary>
    /// A device id that stays the same across starts: kept in the app's shared preferences,
    /// first made from ANDROID_ID where the device has one, else a random UUID
    /// </summary>
    public class DeviceUuidFactory
    {
        private const string PREFS_FILE = "device_id";
        private const string PREFS_DEVICE_ID = "device_id";
        private Context context;

        public DeviceUuidFactory(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// The first call stores an id. Every later call returns that stored id, even if ANDROID_ID
        /// changes.
        /// </summary>
        public string GetDeviceUuid()
        {
            ISharedPreferences prefs = context.GetSharedPreferences(PREFS_FILE, FileCreationMode.Private);
            string id = prefs.GetString(PREFS_DEVICE_ID, null);
            if (id == null)
            {
                string androidId = Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
                // The 16-byte MD5 of ANDROID_ID fits a Guid exactly, so the same ANDROID_ID always
                // yields the same id.
                id = string.IsNullOrEmpty(androidId) ? Guid.NewGuid().ToString() : new Guid(MD5.HashData(Encoding.UTF8.GetBytes(androidId))).ToString();
                // Commit writes synchronously, so the id is saved before it is returned.
                prefs.Edit().PutString(PREFS_DEVICE_ID, id).Commit();
            }
            return id;
        }
    }
}
