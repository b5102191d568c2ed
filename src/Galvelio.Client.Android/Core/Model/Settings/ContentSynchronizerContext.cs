namespace Galvelio.Client.Core.Model.Settings
{
    /// <summary>
    /// State of the content synchronization, kept in data/global so that it survives a restart
    /// </summary>
    public class ContentSynchronizerContext
    {
        /// <summary>
        /// Both values are kept as plain strings, and this class neither parses nor checks them.
        /// </summary>
        public string ApplicationVersion { get; set; }
        public string ContentTimeStamp { get; set; }
    }
}
