namespace Galvelio.Client.Core
{
    /// <summary>
    /// An event for the web app, named after T; see Util.GetJSFunction
    /// </summary>
    public class GalvelioJSEvent<T>
    {
        /// <summary>
        /// Left null by events that carry no data.
        /// </summary>
        public object Arguments { get; set; }
    }
}
