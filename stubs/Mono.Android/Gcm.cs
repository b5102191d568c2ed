// Stand-in for the GCM push client (Gcm.Client.GcmClient): no Google servers; Register issues a registration id
// (a new GUID) and keeps it in the app's shared preferences, GetRegistrationId returns it, empty before.
using System;
using Android.Content;

namespace Gcm.Client
{
    public static class GcmClient
    {
        const string Key = "registration_id";

        static ISharedPreferences Preferences(Context context) => context.GetSharedPreferences("gcm", FileCreationMode.Private);

        public static string GetRegistrationId(Context context) => Preferences(context).GetString(Key, string.Empty);

        public static void Register(Context context, params string[] senderIds)
        {
            var id = Guid.NewGuid().ToString();
            Preferences(context).Edit().PutString(Key, id).Commit();
            Console.WriteLine("GCM registered for {0}: {1}", string.Join(",", senderIds), id);
        }
    }
}
