/*
 * Runs the device side of a content client built around one shared instance. CreateInstance builds
 * it, which copies the stored AppConfig into the static GalvelioContext and starts two endless
 * threads. The status thread polls user status every pingPeriodMs and records whether the server
 * answered. The content thread, once login is no longer required, fetches messages on every cycle
 * and, while sync is active and both online flags hold, asks the content controller to update.
 * Fresh items reported by the controller are fetched in parallel, parsed, saved per language and
 * announced to the web page through JavaScript strings passed to the device adapter.
 */
using System;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using MCUtilities;
using MCUtilities.Model.Request;
using MCUtilities.Model.Response;
using Newtonsoft.Json;
using System.Linq;
using System.ServiceModel;
using Galvelio.Client.Core.Configuration;
using Register = MCUtilities.Model.Request.Register;
using FreshContentItems = MCUtilities.Model.Response.FreshContentItems;
using GalvelioSettings = MCUtilities.Model.Response.GalvelioSettings;
using Movie = MCUtilities.Model.Response.Movie;
using Radio = MCUtilities.Model.Response.Radio;
using RoomService = MCUtilities.Model.Response.RoomService;
using Rss = MCUtilities.Model.Response.Rss;
using StatusAndInfo = MCUtilities.Model.Response.StatusAndInfo;
using SupportedLanguages = MCUtilities.Model.Response.SupportedLanguages;
using TVChannels = MCUtilities.Model.Response.TVChannels;
using WeatherService = MCUtilities.Model.Response.WeatherService;
using WelcomePage = MCUtilities.Model.Response.WelcomePage;

namespace Galvelio.Client.Core
{
    /// <summary>
    /// Only one instance is kept, in the static instance field. The constructor is private, so
    /// CreateInstance is the only way to build it, and GetInstance returns null until
    /// CreateInstance has run once.
    /// </summary>
    public class MobileComfortServer
    {
        #region Private Fields

        /// <summary>
        /// Every page update in this class goes through this adapter's RunJavascript.
        /// CreateInstance may replace it on an existing instance, and from then on both threads and
        /// all handlers use the new adapter.
        /// </summary>
        private IDeviceController DeviceAdapter;

        /// <summary>
        /// Both online flags start true, so the first content cycle is not held back before any
        /// status poll has run. CreateInstance sets them to true again when it reuses the instance.
        /// </summary>
        private bool isNetworkOnline = true;
        private bool isMCSOnline = true;
        /// <summary>
        /// Stays false until StartContentSynch runs. Until then the content thread only fetches
        /// messages and never calls UpdateGenericContent.
        /// </summary>
        private bool isContentSynchActive;
        /// <summary>
        /// These locks are static and shared by the class. networkSynch guards the flag and period
        /// setters. messageSynch serializes edits of the cached message list between the caller of
        /// SetMessageState and the background message fetches.
        /// </summary>
        private static object networkSynch = new object();
        private static object messageSynch = new object();

        /// <summary>
        /// Sleep of the content thread between cycles, 60000 ms to start with. StartContentSynch
        /// replaces it, and GetGalvelioSettings overwrites it with the server's
        /// GalvelioContentUpdatePeriod whenever that parses as an integer.
        /// </summary>
        private int contentUpdatePeriodMs = 60000;
        /// <summary>
        /// Sleep of the status thread between polls: 5000 ms, so the online state is refreshed
        /// about every five seconds.
        /// </summary>
        private int pingPeriodMs = 5000;

        /// <summary>
        /// Loaded lazily by the ApplicationServerConfig getter and kept static. A reused instance
        /// therefore keeps the same configuration object and its unsaved edits.
        /// </summary>
        private static AppConfig applicationServerConfig = null;
        /// <summary>
        /// Cache of the stored settings content, filled on first read of the GalvelioSettings
        /// property. The wakeup handler reads the ringer volume from it.
        /// </summary>
        private static GalvelioSettings galvelioSettings = null;

        public static readonly string TAG = "GALVELIO.CROSS.MOBILECOMFORTSERVER";

        #endregion

        #region Network Status Conctroller

        private static MobileComfortServer instance = null;

        /// <summary>
        /// Read under networkSynch each time the content thread goes to sleep. A new value set
        /// while the thread sleeps applies from the following sleep.
        /// </summary>
        public int ContentUpdatePeriodMs
        {
            get
            {
                int retVal;
                lock (networkSynch)
                {
                    retVal = contentUpdatePeriodMs;
                }
                return retVal;
            }
            private set
            {
                lock (networkSynch)
                {
                    contentUpdatePeriodMs = value;
                }
            }
        }

        /// <summary>
        /// Feeds the IsContentSynchActive condition. While it is false the content thread skips
        /// content updates but still fetches messages.
        /// </summary>
        private bool IsNetworkOnline
        {
            get => isNetworkOnline;
            set
            {
                lock (networkSynch)
                {
                    isNetworkOnline = value;
                }
            }
        }

        public bool IsMCSOnline
        {
            // Reading the property also sends the current state to the page through
            // galvelio.setNetworkState. The boolean is lower-cased so the script receives the
            // literal true or false rather than True or False.
            get
            {
                DeviceAdapter.RunJavascript("galvelio.setNetworkState(" + isMCSOnline.ToString().ToLowerInvariant() + ")");
                return isMCSOnline;
            }
            set
            {
                lock (networkSynch)
                {
                    // The page is told only when the value changes. The status thread sets this
                    // every poll, so unchanged results cause no script call, while the field is
                    // written in either case.
                    if (value != isMCSOnline)
                    {
                        DeviceAdapter.RunJavascript("galvelio.setNetworkState(" + value.ToString().ToLowerInvariant() + ")");
                    }
                    isMCSOnline = value;
                }
            }
        }

        private bool IsContentSynchActive
        {
            // Content sync needs all three flags. For example, after StartContentSynch with the
            // server unreachable, the result is true & true & false, so no content is fetched
            // until a status poll succeeds.
            get => isContentSynchActive & isNetworkOnline & isMCSOnline;
            set
            {
                lock (networkSynch)
                {
                    isContentSynchActive = value;
                }
            }
        }

        /// <summary>
        /// Builds and starts the content loop, which never exits. An exception in one cycle is
        /// logged and the loop still sleeps and runs again, so a single failing request does not
        /// stop later cycles.
        /// </summary>
        private void InitContentSynchronizeThread()
        {
            Thread contentUpd = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        // While login is required nothing is fetched. UpdatePropertyInfoAfterLogin
                        // clears LoginRequire once a changed user logs in, and the next cycle
                        // starts fetching.
                        if (!GalvelioContext.LoginRequire)
                        {
                            // Messages are fetched before the sync check, so PauseContentSynch or
                            // an offline flag does not stop message updates.
                            GetMessages(true);
                            if (IsContentSynchActive)
                            {
                                // The page receives the AppConfig event before the content update
                                // starts in this cycle.
                                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<AppConfig>()));
                                UpdateGenericContent();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(TAG, "Content update failed", ex);
                    }
                    // Sleeps after failures too, so an unreachable server is retried once per
                    // period rather than in a tight loop.
                    Thread.Sleep(ContentUpdatePeriodMs);
                }
            });

            contentUpd.Start();
        }
        
        /// <summary>
        /// This function only ping the Primary MCS IP
        /// </summary>
        private void InitPingerThread()
        {
            Thread ping = new Thread(() =>
            {
                while (true)
                {
                    Ping pngSender = new Ping();
                    PingReply reply = pngSender.Send(ApplicationServerConfig.MCServerIP, 100);
                    IsNetworkOnline = reply.Status == IPStatus.Success;
                    // Seting a 5 sec schedule for next ping
                    Thread.Sleep(pingPeriodMs);
                }
            });
            ping.Start();
        }

        /// <summary>
        /// Polls user status and derives the server's online state from the outcome. A normal
        /// return marks it online. Endpoint not found, timeout and any other exception mark it
        /// offline, which through IsContentSynchActive also halts content updates.
        /// </summary>
        private void InitStatusSynchronizeThread()
        {
            Thread statusUpd = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        if (!GalvelioContext.LoginRequire)
                        {
                            UpdateUserStatusAndInfo();
                        }
                        // Reached as well when login is required and no request was made, so in
                        // that state the server is always reported online.
                        IsMCSOnline = true;
                    }
                    catch (EndpointNotFoundException)
                    {
                        IsMCSOnline = false;
                        // Endpoint-not-found and timeout are logged at info level as plain
                        // unavailability. Any other exception is logged as an error with its
                        // details.
                        Log.Info(TAG,"Network is not available because of endpoint not found");
                    }
                    catch (TimeoutException)
                    {
                        IsMCSOnline = false;
                        Log.Info(TAG, "Network is not available because of timeout");
                    }
                    catch (Exception ex)
                    {
                        IsMCSOnline = false;
                        Log.Error(TAG, "Status update failed", ex);
                    }
                    Thread.Sleep(pingPeriodMs);
                }
            });
            statusUpd.Start();
        }

        #endregion

        #region GalvelioContext Management
        private void InitContext()
        {
            // Copies adapter and configuration values into the static GalvelioContext that every
            // other method reads. It must run before the threads start, because both loops read
            // GalvelioContext.LoginRequire and CurrentUser.
            GalvelioContext.DeviceID = DeviceAdapter.DeviceID;
            GalvelioContext.InetPub = DeviceAdapter.InetPubPath;
            GalvelioContext.MCSIPAddress = ApplicationServerConfig.MCServerIP;
            GalvelioContext.GSIPAddress = ApplicationServerConfig.GlobalServerIP;
            GalvelioContext.DeviceModel = ApplicationServerConfig.DeviceModel;
            GalvelioContext.DeviceToken = ApplicationServerConfig.DeviceToken;
            GalvelioContext.LoginRequire = ApplicationServerConfig.LoginRequire;
            GalvelioContext.WaitingContent = ApplicationServerConfig.WaitingContent;
            // Each of these properties builds a new object with this instance's handlers attached.
            // The context keeps the user and content controller created here, so status and
            // content events reach this instance.
            GalvelioContext.CurrentUser = CurrentGalvelioUser;
            GalvelioContext.CurrentContentController = CurrentGalvelioContentController;

            // Devicemac is changed since _config.json is a dynamic file which is calculated in ContentWatcher
            applicationServerConfig.DeviceMAC = DeviceAdapter.DeviceID;
            // Assigning through the property saves the config with Util.SaveJson and sends the
            // AppConfig event to the page. The getter calls above have already loaded the config,
            // so the setter's loaded check passes.
            ApplicationServerConfig = applicationServerConfig;
        }
        #endregion

        /// <summary>
        /// Returns the singleton instance
        /// </summary>
        /// <returns></returns>
        public static MobileComfortServer GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Static instance creator
        /// </summary>
        /// <param name="deviceAdapter">Device adapter</param>
        /// <returns></returns>
        public static MobileComfortServer CreateInstance(IDeviceController deviceAdapter)
        {
            // A second call keeps the existing instance, its threads and its context. It only
            // swaps the adapter on both this object and Util, and resets the online flags, so no
            // second pair of threads is started.
            if (instance == null)
            {
                instance = new MobileComfortServer(deviceAdapter);
            }
            else
            {
                instance.DeviceAdapter = deviceAdapter;
                Util.DeviceAdapter = deviceAdapter;
                instance.isNetworkOnline = true;
                instance.isMCSOnline = true;
            }
            return instance;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceAdapter">Device Adapter</param>
        private MobileComfortServer(IDeviceController deviceAdapter)
        {
            // The adapter is set before InitContext, which reads DeviceID and InetPubPath from it,
            // and before the threads, which call RunJavascript through it.
            DeviceAdapter = deviceAdapter;
            Util.DeviceAdapter = deviceAdapter;

            // GalvelioContext Initialization
            InitContext();

            // Network Status Controller is started
            InitStatusSynchronizeThread();
            // The status thread starts first, and both threads start only after the context is
            // filled.
            InitContentSynchronizeThread();
        }



        #region i18n Translation
        /// <summary>
        /// Turns a language GUID string into the culture code used as the language key when content
        /// is saved and announced. Matching is exact and case-sensitive. An unknown, differently
        /// cased or null GUID falls to default and keeps en-us. The returned codes are passed on
        /// unchanged, including their mixed casing such as pl-PL next to de-de.
        /// </summary>
        private string GetLanguageCode(string languageGUID)
        {
            string retVal = "en-us";
            switch (languageGUID)
            {
                /*
                English	    C10AC209-173F-4FD0-890C-DD8A9FCFAB6E  en-us
                French	    5DFD1E74-579C-448F-963B-5DC1B8D74E58  fr-fr
                Turkish	    38E1A4F6-11D1-46D8-9762-EEAD41C54CD8  tr-tr
                Italian	    7BEA7382-9090-46E9-B06A-BA9664C309E6  it-it
                German	    340616DE-06B2-4222-9CE4-9D5E81DE7418  de-de
                Spanish	    43A3B48D-45C1-413D-A1E5-223914EB2EDE  es-es
                Arabic	    B8378550-0473-4A0D-B169-BE7C72061851  ar-sa
                Chinese	    369D2445-3E30-40B7-A7CF-98DAFDCA5EE0  zh-cn
                Dutch	    CED09244-9356-41EE-8A6D-AAD1A3678F9F  nl-nl
                Korean	    1E0CB9E5-2FCD-4F0B-8069-48B58F502312  ko-kr
                Polish	    B80F4DBA-573E-4D10-9568-53E60BC6EA40  pl-pl
                Portuguese	3007BB73-3E28-4073-91DF-070B9C6FEAFF
                Japanese	8D8D25CA-A1CA-44DF-9D8A-DCB6F5A6DB3A  jp-jp
                Greek	    FC95CAE2-1876-461D-971C-A86139BF281A  el-gr
                Russian	    EBB2AB7D-6269-4DE6-A441-BEF9DBBB3E2F  ru-ru
                Danish	    C78A53BF-0F89-480D-ABB2-8BB181EC9FEF  da-dk
                Slovak	    B375CDB4-94B9-4F1D-863B-45AE6571A1CF
                Farsi	    EAB1F788-9603-4156-A077-E13B685244EF
                Serbian Latin   EBF821F7-6B8E-49ED-9396-EF880E0F36AD

                */
                case "1E0CB9E5-2FCD-4F0B-8069-48B58F502312":
                    retVal = "ko-kr";
                    break;
                case "3007BB73-3E28-4073-91DF-070B9C6FEAFF":
                    retVal = "pt-pt";
                    break;
                case "340616DE-06B2-4222-9CE4-9D5E81DE7418":
                    retVal = "de-de";
                    break;
                case "369D2445-3E30-40B7-A7CF-98DAFDCA5EE0":
                    retVal = "zh-cn";
                    break;
                case "38E1A4F6-11D1-46D8-9762-EEAD41C54CD8":
                    retVal = "tr-tr";
                    break;
                case "43A3B48D-45C1-413D-A1E5-223914EB2EDE":
                    retVal = "es-es";
                    break;
                case "5DFD1E74-579C-448F-963B-5DC1B8D74E58":
                    retVal = "fr-fr";
                    break;
                case "7BEA7382-9090-46E9-B06A-BA9664C309E6":
                    retVal = "it-it";
                    break;
                case "8D8D25CA-A1CA-44DF-9D8A-DCB6F5A6DB3A":
                    retVal = "jp-jp";
                    break;
                case "B375CDB4-94B9-4F1D-863B-45AE6571A1CF":
                    retVal = "sk-SK";
                    break;
                case "B80F4DBA-573E-4D10-9568-53E60BC6EA40":
                    retVal = "pl-PL";
                    break;
                case "B8378550-0473-4A0D-B169-BE7C72061851":
                    retVal = "ar-sa";
                    break;
                case "C10AC209-173F-4FD0-890C-DD8A9FCFAB6E":
                    retVal = "en-us";
                    break;
                case "C78A53BF-0F89-480D-ABB2-8BB181EC9FEF":
                    retVal = "da-dk";
                    break;
                case "CED09244-9356-41EE-8A6D-AAD1A3678F9F":
                    retVal = "nl-nl";
                    break;
                case "EAB1F788-9603-4156-A077-E13B685244EF":
                    retVal = "fa-IR";
                    break;
                case "EBB2AB7D-6269-4DE6-A441-BEF9DBBB3E2F":
                    retVal = "ru-RU";
                    break;  
                case "EBF821F7-6B8E-49ED-9396-EF880E0F36AD":
                    retVal = "sr-Latn-SP";
                    break;
                case "FC95CAE2-1876-461D-971C-A86139BF281A":
                    retVal = "el-GR";
                    break;
                default:
                    break;
            }
            return retVal;
        }
        #endregion

        #region GalvelioUser Operations

        /// <summary>
        /// Builds a new user with both change handlers attached on every read. GetMessages,
        /// SetMessageState and SetDeviceToken read only its UserStatus from this fresh object.
        /// </summary>
        private GalvelioUser CurrentGalvelioUser
        {
            get
            {
                GalvelioUser user = new GalvelioUser();
                user.OnStatusChanged += user_OnStatusChanged;
                user.OnNotificationsChanged += user_OnNotificationsChanged;
                return user;
            }
        }

        /// <summary>
        /// Called by the status thread and by RefreshContent. It catches nothing, so the status
        /// thread can tell endpoint and timeout failures apart when it sets IsMCSOnline.
        /// </summary>
        public void UpdateUserStatusAndInfo()
        {
            GalvelioContext.CurrentUser.UpdateStatus();
            GalvelioContext.CurrentUser.UpdateNotifications();
        }

        /// <summary>
        /// called from javascript
        /// </summary>
        /// <param name="languageCode"></param>
        public void ChangeUserLanguage(string languageCode)
        {
            // Uses the field rather than the IsMCSOnline property, so no setNetworkState call is
            // sent to the page.
            GalvelioContext.CurrentUser.ChangeLanguage(languageCode, isMCSOnline);
        }

        /// <summary>
        /// Called from javascript
        /// </summary>
        /// <param name="hotelCode"></param>
        /// <param name="hotelGUID"></param>
        /// <param name="hotelName"></param>
        /// <param name="languageCode"></param>
        /// <param name="languageGUID"></param>
        public void UpdatePropertyInfoAfterLogin(string hotelCode, string hotelGUID, string hotelName, string languageCode, string languageGUID)
        {
            // When the property info changed the user, login is marked done and content is marked
            // as awaited, both in the saved config and in GalvelioContext. The page then gets the
            // StatusAndInfo event, and the content thread begins fetching on its next cycle.
            bool isUserChanged = GalvelioContext.CurrentUser.UpdatePropertyInfo(hotelCode, hotelGUID, hotelName, languageCode, languageGUID);

            if (isUserChanged)
            {
                applicationServerConfig.LoginRequire = false;
                applicationServerConfig.WaitingContent = true;
                ApplicationServerConfig = applicationServerConfig;

                GalvelioContext.LoginRequire = false;
                GalvelioContext.WaitingContent = true;
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<StatusAndInfo>()));
            }
        }

        /// <summary>
        /// Called after a whole content batch has been saved. It clears the waiting flag in both
        /// config and context, then asks the page to reload through galvelio.reloadUI.
        /// </summary>
        public void UpdateContentWaiting()
        {
            applicationServerConfig.WaitingContent = false;
            ApplicationServerConfig = applicationServerConfig;
            GalvelioContext.WaitingContent = false;
            DeviceAdapter.RunJavascript("galvelio.reloadUI();");
        }

        #endregion

        #region Automatic Device Registration
        /// <summary>
        /// Automatic Device Registration
        /// </summary>
        public void AutoRegister(string ethernetMAC)
        {
            // Sends one autoregisterDevice request that carries the given MAC as the EthernetMAC
            // dynamic attribute. The response is not examined, and any exception is only logged.
            try
            {
                Register registerRequest = new Register();
                registerRequest.Option = "autoregisterDevice";
                RenmerexDynamicAttribute macAttribute = new RenmerexDynamicAttribute();
                macAttribute.AttributeName = "EthernetMAC";
                macAttribute.AttributeValue = ethernetMAC;
                registerRequest.DA = new[] { macAttribute };
                var response = Util.MakeWebRequest(MCSRequestFactory.CreateMessage("MCUtilities.RegisterRequest", registerRequest));
            }
            catch (Exception ex)
            {
                Log.Error(TAG, "AutoRegister is failed", ex);
            }
        }
        #endregion

        #region Content Synchronization
        /// <summary>
        /// Asks the context's content controller to update. Any fresh items come back through
        /// galvelioContentController_OnContentUpdated.
        /// </summary>
        public void UpdateGenericContent()
        {
            GalvelioContext.CurrentContentController.UpdateContent();
        }

        private GalvelioContentController CurrentGalvelioContentController
        {
            get
            {
                // The application version is written into the new controller's sync context and
                // saved before the handler is attached, so the stored context carries the running
                // app version.
                GalvelioContentController contentController = new GalvelioContentController();
                contentController.ContentSynchronizerContext.ApplicationVersion = DeviceAdapter.ApplicationVersion;
                contentController.Save();

                contentController.OnContentUpdated += galvelioContentController_OnContentUpdated;
                return contentController;
            }
        }

        /// <summary>
        /// Starts one task per fresh item and waits for all of them. Only when every item succeeds
        /// is the batch timestamp saved and the UI reloaded. For example, three items with one
        /// failing make WaitAll throw an AggregateException with one inner exception, which is
        /// logged while the stored timestamp stays as it was.
        /// </summary>
        private void galvelioContentController_OnContentUpdated(GalvelioContentController contentController, FreshContentItems updatedContents)
        {
            // Returns 0 only to fit Task<int>.Factory.StartNew with a state argument. Any
            // exception thrown by UpdateContent faults its task and surfaces through WaitAll.
            Func<object, int> executeUpdateContent = (content) =>
            {
                ContentItem ci = (ContentItem)content;
                UpdateContent(ci.CommandName, ci.CommandOption, ci.LanguageGUID);
                return 0;
            };

            // An empty ItemList gives zero tasks. WaitAll then returns at once, and the timestamp
            // is still saved and the page reloaded.
            Task<int>[] tasks = new Task<int>[updatedContents.ItemList.Length];
            for (int t = 0; t < updatedContents.ItemList.Length; t++)
            {
                ContentItem ci = updatedContents.ItemList[t];
                tasks[t] = Task<int>.Factory.StartNew(executeUpdateContent, ci);
            }
             
            try
            {
                Task.WaitAll(tasks);
                contentController.ContentSynchronizerContext.ContentTimeStamp = updatedContents.TimeStamp;
                contentController.Save();

                UpdateContentWaiting();

            }
            catch (AggregateException e)
            {
                for (int j = 0; j < e.InnerExceptions.Count; j++)
                {
                    Log.Error(TAG, "Thrown by WaitAll()", e.InnerExceptions[j]);
                }
            }
        }
        #endregion

        #region Generic UI Controller        
        /// <summary>
        /// Runs the same status and notification update as the status thread, but on the caller's
        /// thread. A failure here is only logged and does not change IsMCSOnline.
        /// </summary>
        public void RefreshContent()
        {
            try
            {
                UpdateUserStatusAndInfo();
            }
            catch (Exception ex)
            {
                Log.Error(TAG, "RefreshContent failed", ex);
            }
        }

        /// <summary>
        /// Turns sync on and sets the period. The running content thread picks up the new period
        /// when it next goes to sleep, not during its current sleep.
        /// </summary>
        public void StartContentSynch(int msUpdatePeriod)
        {
            IsContentSynchActive = true;
            ContentUpdatePeriodMs = msUpdatePeriod;
        }

        public void PauseContentSynch()
        {
            // Stops content updates only. Message fetching in the content loop continues.
            IsContentSynchActive = false;
        }

        public void ActivateRadio()
        {
            DeviceAdapter.RunJavascript("galvelio.radioControl();");
        }

        public void OnBackPressed()
        {
            Log.Info(TAG,"Back button pressed");
            DeviceAdapter.RunJavascript("galvelio.androidBackButtonClick();");
        }

        public void SetVolumeLevel(float f)
        {
            // The float is formatted with the current culture, and any comma is replaced with a
            // dot so the script receives a number literal. For example, 0,75 becomes 0.75.
            DeviceAdapter.RunJavascript("radio.setVolumeLevel("+f.ToString().Replace(",", ".")+")");
        }
        public void RadioPlayerStarted()
        {
            DeviceAdapter.RunJavascript("radio.playStarted()");
        }

        public void GotoMessages()
        {
            // Messages are fetched synchronously before the page opens its messages view.
            GetMessages(true);
            DeviceAdapter.RunJavascript("galvelio.gotoMessages();");
        }

        /// <summary>
        /// Returns the adapter's log path, or an empty string when collecting throws.
        /// </summary>
        public string CollectLog()
        {
            string logPath= string.Empty;
            try
            {
                logPath = DeviceAdapter.CollectLog();
                Log.Info(TAG,"Log collected at: " + logPath);
                              
            }
            catch (Exception e)
            {
                Log.Error(TAG, e);                
            }
            return logPath;
        }

        public void RefreshMessages()
        {
            GetMessages(true); 
        }

        public void ClearMessagesBadge()
        {
            // Zeroes the device badge, then sends the Messages event to the page.
            DeviceAdapter.SetBadgeCount(0);
            DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<MCUtilities.Model.Response.Messages>()));
        }

        /// <summary>
        /// Applies a read or delete state to the cached message list first, under messageSynch,
        /// then sends the same IDs to the global server on a new thread and refetches without
        /// notifying the page. msgIDs is a pipe-separated list with empty entries dropped, so a|b||
        /// yields two IDs.
        /// </summary>
        public void SetMessageState(string requestType, string msgIDs)
        {
            try
            {
                // First Local Save for Performance Wise
                lock (messageSynch)
                {
                    MCUtilities.Model.Response.Messages cached = Util.ReadContent<MCUtilities.Model.Response.Messages>();
                    var IDs = msgIDs.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string item in IDs)
                    {
                        // Every ID must be in the cached list. First throws on an unknown ID,
                        // which stops the local loop, skips the save and is logged, while the
                        // server request below is still sent.
                        string status = cached.MessageList.First(m => m.ID == item).Status;
                        // The badge drops only for messages that were neither read nor deleted.
                        // For example, one unread and one read ID lower BadgeCount by 1, not 2.
                        if (status != "read" && status != "deleted")
                            cached.BadgeCount -= 1;
                        // Any request type other than setDeleteMessages marks the message read.
                        if (requestType == "setDeleteMessages")
                            cached.MessageList.First(m => m.ID == item).Status = "deleted";
                        else
                            cached.MessageList.First(m => m.ID == item).Status = "read";
                    }
                    Util.SaveContent<MCUtilities.Model.Response.Messages>(cached);
                }

            }
            catch (Exception ex)
            {
                Log.Error(TAG, "Message list local saving failed", ex);
            }

            // The server call runs on its own thread, so the caller returns as soon as the local
            // cache is saved.
            Thread setMessage = new Thread(() =>
            {
                try
                {
                    MCUtilities.Model.Request.Messages message = new MCUtilities.Model.Request.Messages();
                    message.Option = requestType;
                    message.HotelName = CurrentGalvelioUser.UserStatus.HotelName;
                    message.MessageIDList = msgIDs.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                    string response = Util.MakeGlobalWebRequest(MCSRequestFactory.CreateMessage<MCUtilities.Model.Request.Messages>("MCUtilities.MessagesRequest", message));
                    // An empty or null response ends the thread after logging. The local change
                    // made above stays in place.
                    if (string.IsNullOrEmpty(response))
                    {
                        Log.Info(TAG, "Set message state failed");
                        return;
                    }

                    Log.Info(TAG, "Set messages succeed");
                    
                    // Refreshes the cache from the server with invokeUI false, so no Messages
                    // event is sent to the page.
                    GetMessages(false);
                }
                catch (Exception ex)
                {
                    Log.Error(TAG, "Set messages failed", ex);
                }
            });
            setMessage.Start();
        }

        /// <summary>
        /// Fetches the message list from the global server, downloads any missing message details,
        /// updates the badge and saves the list. invokeUI decides whether the page gets the
        /// Messages event. Failures are logged and never thrown.
        /// </summary>
        private void GetMessages(bool invokeUI)
        {

            try
            {
                Menu menu = Util.ReadContent<Menu>();
                // Runs only when the stored menu has an item whose URL is messages.
                if (menu.ItemList.Count(x => x.URL == "messages") > 0)
                {
                    // && binds tighter than ||, so a public station qualifies whatever its
                    // DeviceStatus, while a unit device must be logged in.
                    if (GalvelioContext.CurrentUser.UserStatus.DeviceUsageType == DeviceUsageType.UnitDevice && GalvelioContext.CurrentUser.UserStatus.DeviceStatus == DeviceStatus.Login || GalvelioContext.CurrentUser.UserStatus.DeviceUsageType == DeviceUsageType.PublicStation)
                    {
                        // Global registration of the device token is attempted before the message
                        // request.
                        SetDeviceToken();

                        MCUtilities.Model.Request.Messages message = new MCUtilities.Model.Request.Messages();
                        message.Option = "getMessages";
                        message.HotelName = CurrentGalvelioUser.UserStatus.HotelName;

                        string response = Util.MakeGlobalWebRequest(MCSRequestFactory.CreateMessage<MCUtilities.Model.Request.Messages>("MCUtilities.MessagesRequest", message));
                        if (string.IsNullOrEmpty(response))
                        {
                            Log.Info(TAG, "Get messages failed");
                            return;
                        }
                        
                        Log.Info(TAG, "Get messages succeed");
                        MCUtilities.Model.Response.Messages msg = JsonConvert.DeserializeObject<MCUtilities.Model.Response.Messages>(response);
                        // When the server reports no change, nothing is downloaded or saved, and
                        // the badge and page are left as they are.
                        if (msg.IsDirty)
                        {
                            foreach (Message itm in msg.MessageList)
                            {
                                // Only messages without a local detail are fetched. Each detail is
                                // saved as a JavaScript variable assignment, so the page can load
                                // it as a script.
                                if (!Util.IsMessageDownloaded(itm.ID))
                                {
                                    message.Option = "getMessageByID";
                                    message.MessageIDList = new string[] { itm.ID };
                                    string resMessage = Util.MakeGlobalWebRequest(MCSRequestFactory.CreateMessage<MCUtilities.Model.Request.Messages>("MCUtilities.MessagesRequest", message));
                                    if (string.IsNullOrEmpty(resMessage))
                                    {
                                        Log.Info(TAG, "Get message detail failed for Message:" + itm.ID);
                                        continue; // We'll try non-downloaded messages in the next cycle, perhaps it'll be available by then
                                    }
                                    var jsondata = string.Format("var MCUtilities_Message_Detail = {0};", resMessage);
                                    Util.SaveMessage(jsondata, itm.ID);
                                }
                            }

                            // The badge takes the server's count even when some details failed to
                            // download.
                            DeviceAdapter.SetBadgeCount(msg.BadgeCount);

                            lock (messageSynch)
                            {
                                // The raw response is saved under messageSynch, so it cannot
                                // interleave with the local edit in SetMessageState. The page is
                                // notified only when the save succeeded and invokeUI is true.
                                if (Util.SaveContent<MCUtilities.Model.Response.Messages>(response))
                                {
                                    if (invokeUI)
                                    {
                                        DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<MCUtilities.Model.Response.Messages>()));
                                    }
                                }
                            }
                            Log.Info(TAG, "Messages updated");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(TAG, "Get messages failed", ex);
            }
        }

        /// <summary>
        /// Registers the device globally only when the adapter has a token and the context has
        /// none. The token is put in context and config before the request, and both are emptied
        /// again on an empty response, so the next message fetch tries again. On success the config
        /// is persisted through the property setter.
        /// </summary>
        private void SetDeviceToken()
        {
            if (!string.IsNullOrEmpty(DeviceAdapter.DeviceToken) &&
                string.IsNullOrEmpty(GalvelioContext.DeviceToken))
            {
                Register globalRegister = new Register();
                globalRegister.Option = "registerDeviceGlobal";
                GalvelioContext.DeviceToken = applicationServerConfig.DeviceToken = DeviceAdapter.DeviceToken;
                globalRegister.HotelName = CurrentGalvelioUser.UserStatus.HotelName;
                globalRegister.HotelGUID = CurrentGalvelioUser.UserStatus.HotelGUID;

                Log.Info(TAG,"Global registration starting. GalvelioContext.DeviceToken:"+GalvelioContext.DeviceToken+" DeviceAdapter.DeviceToken:"+DeviceAdapter.DeviceToken);

                string response = Util.MakeGlobalWebRequest(MCSRequestFactory.CreateMessage<Register>("MCUtilities.RegisterRequest", globalRegister));
                if (string.IsNullOrEmpty(response))
                {
                    Log.Info(TAG, "Global registration failed");
                    applicationServerConfig.DeviceToken = string.Empty;
                    GalvelioContext.DeviceToken = applicationServerConfig.DeviceToken;
                    return;
                }
                Log.Info(TAG, "Global registration succeed");
                ApplicationServerConfig = applicationServerConfig;
            }
        }
        #endregion

        #region MobileACtivity Content

        /// <summary>
        /// The getter loads the config from Util.ReadJson on first use. The setter stores and saves
        /// only once a config is loaded, then sends AppConfig to the page. Callers change the
        /// shared static object in place and assign it back to persist the change.
        /// </summary>
        private AppConfig ApplicationServerConfig
        {
            get
            {
                if (applicationServerConfig == null)
                {
                    applicationServerConfig = Util.ReadJson<AppConfig>();
                }
                return applicationServerConfig;
            }
            set
            {
                if (applicationServerConfig != null)
                {
                    applicationServerConfig = value;
                    Util.SaveJson<AppConfig>(applicationServerConfig);
                    DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<AppConfig>()));
                }
            }
        }

        /// <summary>
        /// The getter loads from stored content once. The setter ignores its value and reloads the
        /// cache from stored content, and GetGalvelioSettings uses it that way after saving new
        /// settings.
        /// </summary>
        private GalvelioSettings GalvelioSettings
        {
            get
            {
                if (galvelioSettings == null)
                {
                    galvelioSettings = Util.ReadContent<GalvelioSettings>();
                }
                return galvelioSettings;
            }
            set
            {
                galvelioSettings = Util.ReadContent<GalvelioSettings>();
            }
        }        
        #endregion

        #region Content retrievers
        /// <summary>
        /// Sends the StatusAndInfo event on every status change. The device's user data is cleared
        /// only when the arguments say the user changed.
        /// </summary>
        protected void user_OnStatusChanged(GalvelioUser user, UserStatusChangedEventArgs args)
        {
            DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<StatusAndInfo>()));
            if (args != null && args.IsUserChanged)
            {
                DeviceAdapter.ClearUserLocalData();
            }
        }

        /// <summary>
        /// Dispatches on the runtime type of args. Wakeup, Dnd, Bill and QuickCheckout statuses
        /// each go to the page as their own event with args as the arguments, and any other type is
        /// ignored.
        /// </summary>
        protected void user_OnNotificationsChanged(GalvelioUser user, object args)
        {
            #region Wake-Up Service Notification
            if (args is WakeupStatus)
            {
                try
                {
                    DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<WakeupStatus>() { Arguments = args }));

                    // When Status is the string True, the ringer volume comes from the
                    // WakeupRingerVolumeLevel setting, trimmed and parsed as an integer. A missing
                    // or unparsable value falls back to 50, so " 80 " gives 80 and "loud" gives
                    // 50.
                    if (((WakeupStatus)args).Status == "True")
                    {
                        RenmerexDynamicAttribute wakeupRingerVolumeLevel = GalvelioSettings.DA.FirstOrDefault(da => da.AttributeName == "WakeupRingerVolumeLevel");
                        int ringerVol;

                        if (wakeupRingerVolumeLevel != null && 
                            wakeupRingerVolumeLevel.AttributeValue != null &&
                            int.TryParse(wakeupRingerVolumeLevel.AttributeValue.Trim(), out ringerVol))
                        {
                            DeviceAdapter.SetRingerVolume(ringerVol);
                        }
                        else
                        {
                            ringerVol = 50;
                            DeviceAdapter.SetRingerVolume(ringerVol);
                        }
                    }
                    
                    Log.Info(TAG, String.Format("WakeupStatus changed"));
                }
                catch (Exception ex)
                {
                    // Only the wakeup branch catches exceptions. A failure while reading the
                    // settings or setting the volume is logged here, so the other status checks
                    // below still run.
                    Log.Error(TAG, "Wakeup notification failed", ex);
                }
            }
            #endregion

            #region Dnd Service Notification
            if (args is DndStatus)
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<DndStatus>() { Arguments = args }));
                Log.Info(TAG, String.Format("DndStatus changed"));
            }
            #endregion

            #region Bill Service Notification
            if (args is BillStatus)
            {                
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<BillStatus>() { Arguments = args }));
                Log.Info(TAG, String.Format("BillStatus changed"));
            }
            #endregion

            #region QuickCheckout
            if (args is QuickCheckoutStatus)
            {                
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<QuickCheckoutStatus>() { Arguments = args }));
                Log.Info(TAG, String.Format("QuickCheckoutStatus changed"));
            }
            #endregion
        }

        /// <summary>
        /// Fetches one content command through the cached request helper and routes the response by
        /// command name to its parser. A null response skips parsing and logging. An unknown
        /// command name is not parsed but is still logged as updated. The language GUID becomes a
        /// culture code through GetLanguageCode for the commands that save per language.
        /// </summary>
        private void UpdateContent(string commandName, string commandOption, string languageGUID)
        {
            object o = null;
            string contentResponse = Util.MakeWebRequestCached(MCSRequestFactory.CreateMessage(commandName, commandOption, languageGUID, o));

            if (contentResponse != null)
            {
                switch (commandName)
                { 
                    case "MCUtilities.TVChannelsRequest":
                        GetTVChannels(contentResponse, GetLanguageCode(languageGUID));
                        break;
                    case "MCUtilities.HouseKeepingRequest":
                        GetHouseKeeping(contentResponse, commandOption, GetLanguageCode(languageGUID));
                        break;
                    case "MCUtilities.TVChannelsFavoriteRequest":
                        GetTVChannelsFavorite(contentResponse);
                        break;
                    case "MCUtilities.GuideRequest":
                        GetGuide(contentResponse, commandOption, GetLanguageCode(languageGUID));
                        break;
                    case "MCUtilities.RoomServiceRequest":
                        GetRoomService(contentResponse, commandOption, GetLanguageCode(languageGUID));
                        break;
                    case "MCUtilities.GalvelioSettingsRequest":
                        GetGalvelioSettings(contentResponse);
                        break;
                    case "MCUtilities.WeatherServiceRequest":
                        GetWeatherCities(contentResponse);
                        break;
                    case "MCUtilities.WelcomePageRequest":
                        GetWelcomePage(contentResponse, GetLanguageCode(languageGUID));
                        break;
                    case "MCUtilities.MenuRequest":
                        GetMenu(contentResponse, GetLanguageCode(languageGUID));
                        break;
                    case "MCUtilities.RssRequest":
                        GetRssNews(contentResponse, GetLanguageCode(languageGUID));
                        break;
                    case "MCUtilities.MovieRequest":
                        GetMovies(contentResponse, GetLanguageCode(languageGUID));
                        break;
                    case "MCUtilities.RadioServiceRequest":
                        GetRadios(contentResponse, GetLanguageCode(languageGUID));
                        break;
                    case "MCUtilities.SupportedLanguagesRequest":
                        GetSupportedLanguages(contentResponse);
                        break;                    
                    default:
                        break;
                }
                Log.Info(TAG,string.Format("Content updated. [Content]:{0} [ContentOption]:{1} [Language]:{2}",commandName,commandOption,languageGUID));
            }
        }

        // Now images are downloading in parallel in background before other json way but can be start while json downloading
        private void DownloadImages(ContentImage[] images)
        {
            (from img in images.AsParallel().WithDegreeOfParallelism(4)
                select string.Format("Image download try for:{0} result:{1}",img.Url,Util.DownloadImage(img))
            ).ForAll((rm) => Log.Info(TAG,rm));
        }


        /// <summary>
        /// Each parser follows the same steps: deserialize, download the listed images first, save
        /// under option and language, then notify the page. A failed save throws, which faults the
        /// item's task so the batch timestamp is not stored.
        /// </summary>
        private void GetTVChannels(string contentResponse, string languageCode)
        {
            TVChannels contents = JsonConvert.DeserializeObject<TVChannels>(contentResponse);
            if (contents.ImgList != null && contents.ImgList.Length > 0)
            {
                DownloadImages(contents.ImgList);
            }
            
            // This saves the parsed object rather than the raw response text, under an empty
            // option.
            if (Util.SaveContent(contents, string.Empty, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<TVChannels>() { Arguments = new { l = languageCode } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}","GetTVChannels","",languageCode));
            }
        }

        private void GetHouseKeeping(string contentResponse, string commandOption, string languageCode)
        {
            HouseKeeping contents = JsonConvert.DeserializeObject<HouseKeeping>(contentResponse);
            if (contents.ImgList != null && contents.ImgList.Length > 0)
            {
                DownloadImages(contents.ImgList);
            }
            
            if (Util.SaveContent(contents, commandOption, languageCode))
            {
                // The event arguments carry l for the language and q for the command option, so
                // the page receives which variant changed.
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<HouseKeeping>() { Arguments = new { l = languageCode, q = commandOption } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetHouseKeeping", commandOption, languageCode));
            }
        }

        private void GetGuide(string contentResponse, string commandOption,string languageCode)
        {
            GuideItems contents = JsonConvert.DeserializeObject<GuideItems>(contentResponse);
            if (contents.ImgList != null && contents.ImgList.Length > 0)
            {
                DownloadImages(contents.ImgList);
            }
            if (Util.SaveContent(contents, commandOption, languageCode))
            {
                // Guide content is keyed by option as well as language, like housekeeping and room
                // service.
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<GuideItems>() { Arguments = new { l = languageCode, q = commandOption } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetGuide", commandOption, languageCode));
            }
        }

        private void GetRoomService(string contentResponse, string commandOption, string languageCode)
        {
            RoomService contents = JsonConvert.DeserializeObject<RoomService>(contentResponse);
            if (contents.ImgList != null && contents.ImgList.Length > 0)
            {
                DownloadImages(contents.ImgList);
            }
            if (Util.SaveContent(contents, commandOption, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<RoomService>() { Arguments = new { l = languageCode, q = commandOption } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetRoomService", commandOption, languageCode));
            }
        }

        /// <summary>
        /// UpdateContent passes no language here, so favorites are saved with an empty language and
        /// the event carries an empty l.
        /// </summary>
        private void GetTVChannelsFavorite(string contentResponse, string languageCode = "")
        {            
            if (Util.SaveContent<TVChannelFavorites>(contentResponse, string.Empty, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<TVChannelFavorites>() { Arguments = new { l = languageCode } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetTVChannelsFavorite", "", languageCode));
            }
        }

        private void GetGalvelioSettings(string contentResponse, string languageCode="")
        {
            GalvelioSettings contents = JsonConvert.DeserializeObject<GalvelioSettings>(contentResponse);
            int period;
            // A non-numeric period leaves the current one unchanged. A parsed value applies from
            // the content thread's next sleep.
            if (int.TryParse(contents.GalvelioContentUpdatePeriod, out period))
                contentUpdatePeriodMs = period;
            if (Util.SaveContent<GalvelioSettings>(contentResponse, string.Empty, languageCode))
            {
                //Cahching GalvelioSettings for performance wise
                GalvelioSettings = galvelioSettings;
                // By this point the property setter has reloaded the settings cache from the
                // content just saved.
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<GalvelioSettings>()));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetGalvelioSettings", "", languageCode));
            }
        }

        private void GetWeatherCities(string contentResponse, string languageCode = "")
        {
            // Weather content is saved from the raw response without parsing, so no images are
            // downloaded for it.
            if (Util.SaveContent<WeatherService>(contentResponse,string.Empty, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<WeatherService>()));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetWeatherCities", "", languageCode));
            }
        }

        private void GetSupportedLanguages(string contentResponse, string languageCode = "")
        {
            // Supported languages are saved without parsing and with an empty language, and the
            // event carries no arguments.
            if (Util.SaveContent<SupportedLanguages>(contentResponse, string.Empty, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<SupportedLanguages>()));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetSupportedLanguages", "", languageCode));
            }
        }

        private void GetWelcomePage(string contentResponse, string languageCode)
        {
            WelcomePage contents = JsonConvert.DeserializeObject<WelcomePage>(contentResponse);
            if (contents.ImgList != null && contents.ImgList.Length > 0)
            {
                DownloadImages(contents.ImgList);
            }

            // The object is parsed only for its image list. The raw response text is what gets
            // saved.
            if (Util.SaveContent<WelcomePage>(contentResponse, string.Empty, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<WelcomePage>() { Arguments = new { l = languageCode } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetWelcomePage", "", languageCode));
            }
        }

        private void GetMenu(string contentResponse, string languageCode)
        {
            // GetMessages reads the stored menu to decide whether messages are fetched at all.
            Menu contents = JsonConvert.DeserializeObject<Menu>(contentResponse);
            if (contents.ImgList != null && contents.ImgList.Length > 0)
            {
                DownloadImages(contents.ImgList);
            }
            
            // First save master copy to the file for bootstraper
            Util.SaveContent<Menu>(contentResponse, string.Empty, string.Empty);

            // Only this per-language save decides success. The result of the language-less copy
            // above is not checked.
            if (Util.SaveContent<Menu>(contentResponse, string.Empty, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<Menu>() { Arguments = new { l = languageCode } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetMenu", "", languageCode));
            }
        }

        private void GetMovies(string contentResponse, string languageCode)
        {
            Movie contents = JsonConvert.DeserializeObject<Movie>(contentResponse);
            if (contents.ImgList != null && contents.ImgList.Length > 0)
            {
                DownloadImages(contents.ImgList);
            }
            
            // Movies follow the same parse, download, save and notify steps, keyed by language
            // only.
            if (Util.SaveContent<Movie>(contentResponse, string.Empty, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<Movie>() { Arguments = new { l = languageCode } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetMovies", "", languageCode));
            }
        }

        private void GetRadios(string contentResponse, string languageCode)
        {
            Radio contents = JsonConvert.DeserializeObject<Radio>(contentResponse);

            if (contents.ImgList != null && contents.ImgList.Length > 0)
            {
                DownloadImages(contents.ImgList);
            }
                        
            // Radio content is saved per language, and the page is told the language through l.
            if (Util.SaveContent<Radio>(contentResponse, string.Empty, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<Radio>() { Arguments = new { l = languageCode } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetRadios", "", languageCode));
            }
        }

        private void GetRssNews(string contentResponse, string languageCode)
        {
            Rss contents = JsonConvert.DeserializeObject<Rss>(contentResponse);
            if (contents.ImgList != null && contents.ImgList.Length > 0)
            {
                DownloadImages(contents.ImgList);
            }
            
            // A failed save throws here as well, which faults this item's task in the update
            // batch.
            if (Util.SaveContent<Rss>(contentResponse, string.Empty, languageCode))
            {
                DeviceAdapter.RunJavascript(Util.GetJSFunction(new GalvelioJSEvent<Rss>() { Arguments = new { l = languageCode } }));
            }
            else
            {
                throw new Exception(string.Format("Content save failed Command:{0} CommandOption:{1} Language:{2}", "GetRssNews", "", languageCode));
            }
        }
        #endregion


    }
}
