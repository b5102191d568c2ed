namespace Galvelio.Client.Core
{
    /// <summary>
    /// What the cross-platform core asks of the device it runs on
    /// </summary>
    public interface IDeviceController
    {
        void RunJavascript(string javascript);
        void SetBadgeCount(int itemCount);
        /// <summary>
        /// Copied to GalvelioContext.DeviceID and sent as DeviceMAC in every MCS message.
        /// </summary>
        string DeviceID { get; }
        void SetSkipBackupAttribute(string fileName);
        void ClearUserLocalData();
        void SetRingerVolume(int level);
        string InetPubPath { get; }
        string ApplicationVersion { get; }
        string DeviceToken { get; }
        string CollectLog();
    }
}
