namespace Galvelio.Client.Core.Configuration
{
    /// <summary>
    /// Application configuration, kept in data/global/_config.json where the web app reads it too
    /// </summary>
    public class AppConfig
    {
        public string MCServerIP { get; set; }
        public string GlobalServerIP { get; set; }
        public MCUtilities.DeviceModels DeviceModel { get; set; }
        public string DeviceToken { get; set; }
        /// <summary>
        /// Replaced with the adapter's device ID at every start in InitContext, so the stored value
        /// never survives a launch.
        /// </summary>
        public string DeviceMAC { get; set; }
        public bool LoginRequire { get; set; }
        public bool WaitingContent { get; set; }
    }
}
