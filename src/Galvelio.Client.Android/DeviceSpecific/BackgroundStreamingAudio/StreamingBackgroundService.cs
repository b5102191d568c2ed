/*
 * Plays internet radio in the background through an AAC decoder player, driven by string commands.
 * A single shared instance, created lazily from the first Activity passed in, holds the audio and
 * Wi-Fi managers. Play starts a fresh player on a worker task and takes a full Wi-Fi lock; stop
 * and pause stop the player and release the lock. Volume is exchanged as a fraction of the music
 * stream's maximum, and reads are reported back through MobileComfortServer. A callback object
 * updates playerStatus and reports playback start.
 */
using System;
using Com.Spoledge.Aacdecoder;
using Android.Media;
using Android.Net;
using Android.Net.Wifi;
using System.Threading.Tasks;
using Android.Util;
using Android.App;
using Java.Net;
using Galvelio.Client.Core.Model.Settings;
using Galvelio.Client.Core;


namespace Galvelio.Client.Android.DeviceSpecific.BackgroundStreamingAudio {
    public class StreamingBackgroundService:IDisposable {

        #region Static properties
        /// <summary>
        /// ExecuteCommand matches these strings exactly; any other action is ignored.
        /// </summary>
        public const string ActionPlay = "com.xamarin.action.PLAY";
        public const string ActionPause = "com.xamarin.action.PAUSE";
        public const string ActionStop = "com.xamarin.action.STOP";
        public const string ActionSetVolume = "com.xamarin.action.SETVOL";
        public const string ActionGetVolume = "com.xamarin.action.GETVOL";
        private const string INFO_TAG = "GALVELIO.AudioService";
        #endregion

        #region Attributes
        MultiPlayer player ;
        AudioManager audioManager;
        WifiManager wifiManager;
        WifiManager.WifiLock wifiLock;
        Activity activityContext;
        /// <summary>
        /// Only the player is disposed here, and any exception from it is ignored.
        /// </summary>
        public void Dispose() {
            try {
                if (player != null) {
                    player.Dispose ();
                }
            } catch {

            }
        }
        private static object synch = new object();
        private static StreamingBackgroundService instance = null;
        #endregion
        /// <summary>
        /// The lock ensures one instance. After the first call, the context argument is not used.
        /// </summary>
        public static StreamingBackgroundService GetInstance(global::Android.App.Activity context){
            lock (synch) {
                if (instance == null) {
                    instance = new StreamingBackgroundService (context);
                }
            }
            return instance;
        }

        #region StreamOperations
        /// <summary>
        /// Placeholder until OnCreate replaces it with the music stream's maximum.
        /// </summary>
        int volMax = 100;
        /// <summary>
        /// Public so MultiPlayerCallBack can set "play" or "stop".
        /// </summary>
        public string playerStatus = "stop";
        #endregion
        #region Service life-cycle
        private StreamingBackgroundService(global::Android.App.Activity context)
        {
            activityContext = context;

            OnCreate();
        }

        void OnCreate()
        {
            wifiManager = (WifiManager)activityContext.GetSystemService(global::Android.Content.Context.WifiService);
            audioManager = (AudioManager)activityContext.GetSystemService(global::Android.Content.Context.AudioService);
            volMax = audioManager.GetStreamMaxVolume(Stream.Music);
            // Lets java.net.URL open "icy" stream addresses. Java accepts this factory only once
            // per process, which the single instance keeps to.
            URL.SetURLStreamHandlerFactory(new StremHandlerICY());
        }     

        public void ExecuteCommand(string action,string param){            
            switch (action) {
                case ActionPlay:
                    //We need to ensure that we have the context to start the playing
                    Task.Factory.StartNew (() => Play(param));
                    break;
                case ActionStop:
                    Stop ();
                    break;
                case ActionPause:
                    Pause( );
                    break;
                case ActionSetVolume:
                    SetVolume(param);
                    break;
                case ActionGetVolume:
                    GetVolume();
                    break;
                default:
                    break;
            };        
        }

        /// <summary>
        /// Any running player is stopped before replacement so two streams never overlap. Each new
        /// player gets a callback bound to this service.
        /// </summary>
        private void IntializePlayer(){
            if (player != null) {
                player.Stop ();               
            }
            player = null;
            player = new MultiPlayer ();

            player.PlayerCallback = new MultiPlayerCallBack (this);
        }
        #endregion

        #region Private methods       

        void SetVolume(string vol){
            try {
                double newVolume= Double.Parse (vol, System.Globalization.CultureInfo.InvariantCulture);
                // Invariant culture makes "0.5" parse on any locale. With volMax 15, "0.5" gives
                // 7.5, truncated to 7.
                int calculateVol = (int)(volMax*newVolume);
                audioManager.SetStreamVolume (Stream.Music, calculateVol, VolumeNotificationFlags.ShowUi);
            } catch (System.Exception ex) {
                System.Console.WriteLine("Unable to set volume: " + ex);
            }
        }

        void GetVolume(){
            try {
                var currentVol = audioManager.GetStreamVolume (Stream.Music);
                // With 7 of 15 this reports about 0.467.
                var normalizedVol = (float)currentVol / volMax;

                MobileComfortServer.GetInstance ().SetVolumeLevel (normalizedVol);

            } catch (System.Exception ex) {
                System.Console.WriteLine ("Unable to get volume: " + ex);
            }
        }
            
        void Play(string uri){

            // A null or empty URI is ignored and leaves any current playback running.
            if (!String.IsNullOrEmpty (uri)) {
                try {
                    global::Android.Util.Log.Info (INFO_TAG, "playerStatus: " + playerStatus);
					IntializePlayer ();
                    global::Android.Util.Log.Info (INFO_TAG, "Starting to play: " + uri);
                    player.Play (uri);
                    // The lock is taken only after Play returns without throwing.
                    AquireWifiLock ();
                } catch (System.Exception ex) {
                    global::Android.Util.Log.Info (INFO_TAG, "Unable to start playback: "  + ex);
                    System.Console.WriteLine ("Unable to start playback: " + ex);
                }
            }
        }


        void Pause(){
            // Pause is the same as stop; the next Play builds a new player.
            Stop();
        }

        void Stop(){
            if (player != null) {
                player.Stop ();
            }
            ReleaseWifiLock ();
        }
        #endregion
        #region Wifi releated

        void AquireWifiLock(){
            // Repeated plays reuse the held lock rather than stacking new ones.
            if(wifiLock == null){
                wifiLock = wifiManager.CreateWifiLock(WifiMode.Full, "xamarin_wifi_lock");
                wifiLock.Acquire ();
            }
        }

        void ReleaseWifiLock(){
            if (wifiLock == null) {
                return;
            }
            wifiLock.Release ();
            // Cleared so the next play creates a fresh lock.
            wifiLock = null;
        }

        #endregion

    }

    public class StremHandlerICY:Java.Lang.Object,IURLStreamHandlerFactory {
        public URLStreamHandler CreateURLStreamHandler (string protocol)
        {

            // This is a substring test; returning null leaves other protocols to Java's default
            // handlers.
            if (protocol.Contains ("icy")) {
                return new Com.Spoledge.Aacdecoder.IcyURLStreamHandler ();
            } else {
                return null;
            }

           
        }
    }

    /// <summary>
    /// Receives decoder player events and relays start and stop to the owning service.
    /// </summary>
    public class MultiPlayerCallBack : Java.Lang.Object,IPlayerCallback {

        private const string TAG = "GALVELIO.AudioService";

        private StreamingBackgroundService _caller;

        public MultiPlayerCallBack(StreamingBackgroundService caller) {
                _caller = caller;
         }

		#region Implementation of IPlayerCallback
		public void PlayerAudioTrackCreated(AudioTrack p0)
		{
		}

		public void PlayerException(Java.Lang.Throwable p0)
		{
			global::Android.Util.Log.Info (TAG, "Error:" + p0.Message );
		}

		public void PlayerMetadata(string p0, string p1)
		{
		}

		public void PlayerPCMFeedBuffer(bool p0, int p1, int p2)
		{
		}

		public void PlayerStarted()
		{
            _caller.playerStatus = "play";
            global::Android.Util.Log.Info(TAG, "-------------------------------->:Player started");
            // Only start is reported to the server; stop just updates playerStatus.
            MobileComfortServer.GetInstance().RadioPlayerStarted();
		}

		public void PlayerStopped(int p0)
		{
            _caller.playerStatus = "stop";
            global::Android.Util.Log.Info(TAG, "-------------------------------->:Player stoped");
		}
		#endregion
    }
}
