/*
 * Process-wide static state for the client: device identity and model, language, web root, server
 * addresses, push token, login and content-waiting flags, and the current user and content
 * controller. Every value lives in a static field shared by all callers. Nothing here sets initial
 * values, so a read before assignment gives null or the type's default.
 */
using System.IO;
namespace Galvelio.Client.Core
{
	sealed class GalvelioContext
	{
		static string deviceID;
		static MCUtilities.DeviceModels deviceModel;
		static string language;  
		static string inetPub;
		//Network status
		static string mcsIPAddress;
		static string gsIPAddress;
        static string deviceToken;
        static bool loginRequire;
        static bool waitingContent;

		#region GalvelioContext properties
        public static bool WaitingContent { get{ return waitingContent; } set{ waitingContent = value;}}
        public static bool LoginRequire { get{ return loginRequire; } set{ loginRequire = value;}}
		public static string DeviceID { get{ return deviceID; } set{ deviceID = value;}}
		public static MCUtilities.DeviceModels DeviceModel { get{ return deviceModel; } set{ deviceModel = value;}}
		public static string InetPub { get{ return inetPub; } set{ inetPub = value;}}        
        /// <summary>
        /// The getter appends data/global to the web root. The setter strips two directory levels,
        /// so setting "/x/www/data/global" makes the root "/x/www".
        /// </summary>
        public static string JsonPath { get{ return Path.Combine(inetPub,"data","global");} set{ inetPub = Path.GetDirectoryName(Path.GetDirectoryName(value));}}
        /// <summary>
        /// Writes the same root field as JsonPath, so whichever setter runs last wins.
        /// </summary>
        public static string ContentPath { get{ return Path.Combine(inetPub,"data","content");} set{ inetPub = Path.GetDirectoryName(Path.GetDirectoryName(value));}}
        public static string MCSIPAddress { get{ return mcsIPAddress; } set{ mcsIPAddress = value;}}
		public static string GSIPAddress { get{ return gsIPAddress; } set{ gsIPAddress = value;}}
        public static string DeviceToken { get{ return deviceToken; } set{ deviceToken = value; } }
        #endregion

        #region Current Objects
        public static GalvelioUser CurrentUser {get;set;}
        public static GalvelioContentController CurrentContentController{get;set;} 
        #endregion
    }	
}
