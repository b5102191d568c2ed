/*
 * Hosts the guest app in a full-screen WebView on a single activity. OnCreate first forces
 * portrait on screens under 6.5 inches, then installs bundled assets if they are missing, and only
 * then calls InitGalvelio. InitGalvelio wires the page to native code and starts the shared
 * MobileComfortServer singleton. The lifecycle overrides, Back key and intents from later launches
 * reach that singleton through GetInstance, which can return null before InitGalvelio has run.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Android.Util;
using Android.Views;
using Galvelio.Client.Android.DeviceSpecific;
using Galvelio.Client.Android.DeviceSpecific.BackgroundStreamingAudio;
using Galvelio.Client.Core;
using System.Threading.Tasks;
using System.Threading;

using Android.Graphics;

using System.Net.NetworkInformation;
using Galvelio.Client.Core.Configuration;
using Android.Widget;
namespace Galvelio.Client.Android
{
	[Activity (Label = "Mobile Guest Services", Theme = "@android:style/Theme.NoTitleBar",MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Landscape, LaunchMode = LaunchMode.SingleTask)]
	public class ActivityMain : Activity
	{
        /// <summary>
        /// Diagonal in inches below which the device is treated as a phone and switched to
        /// portrait.
        /// </summary>
        static double TABLET_SIZE_INCH = 6.5;
        /// <summary>
        /// Public static so other code can tell whether the activity is in the foreground: true
        /// between OnResume and OnPause.
        /// </summary>
        public static bool VISIBILITY = false;
        DeviceController androidDeviceController;
        /// <summary>
        /// Read from the launching intent and again in OnNewIntent; when true, the server is told
        /// to open the messages view.
        /// </summary>
        bool OpenMessages = false;
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.Main);

            try
            {
                // Setting RequestedOrientation makes Android recreate the activity, and this
                // attribute declares no ConfigurationChanges, so OnCreate runs again in portrait
                // and then passes this check. Returning avoids building the UI twice.
                if (ScreenSize < TABLET_SIZE_INCH && this.RequestedOrientation != ScreenOrientation.Portrait)
                {
                    this.RequestedOrientation = ScreenOrientation.Portrait;
                    return;
                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Screen orientation set failed" + ex.ToString());
            }


            OpenMessages = Intent.GetBooleanExtra("OpenMessages", false);

            var assetController = new AssetController(this);

			androidDeviceController = new DeviceController (this);

            var registerGCM = new GoogleCloudMessageRegister(this);

            registerGCM.RegisterGoogleCloudMessaging();


			// CopyAssets runs on a worker task. The continuation runs on the UI synchronization
			// context because InitGalvelio touches views. It runs even if the copy threw, since
			// ContinueWith is given no options.
			if (!assetController.AssetsExists ()) {
				ProgressDialog progress = ProgressDialog.Show (this, "", "Installing...");
				Task.Factory.StartNew ( () => { assetController.CopyAssets (); })
				.ContinueWith ((t) => {
					progress.Hide ();
                    InitGalvelio();
                    
                    
				}, TaskScheduler.FromCurrentSynchronizationContext ());
			} else {
                InitGalvelio();
              

			}
		
		}

        /// <summary>
        /// Needs the assets in place, because the WebView loads DeviceController.IndexURI from
        /// them.
        /// </summary>
        protected void InitGalvelio()
        {
            var webView = FindViewById<WebView>(Resource.Id.mywebView1);
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.AllowFileAccess = true;
            webView.Settings.AllowContentAccess = true;
            webView.Settings.PluginsEnabled = true;

            // Exposes JS2Native's [Export] methods to page script as the object "nevoexternal".
            webView.AddJavascriptInterface(new JS2Native(this), "nevoexternal");
            // The chrome client swaps the WebView for a full-screen container when the page
            // requests a custom view, such as full-screen video.
            webView.SetWebChromeClient(new GalvelioChromeClient(this));
            webView.LoadUrl(DeviceController.IndexURI);

            // CreateInstance must come before AutoRegister and GotoMessages, because both reach
            // the server through the singleton.
            MobileComfortServer server = MobileComfortServer.CreateInstance(androidDeviceController);
            server.StartContentSynch(30000);
             
            AutoRegister();

            if (OpenMessages == true)
            {
                server.GotoMessages();
            }
               

        }


        /// <summary>
        /// With LaunchMode.SingleTask a relaunch reuses this instance and delivers the new intent
        /// here instead of OnCreate, so the OpenMessages extra must be read again.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            MobileComfortServer mcs = MobileComfortServer.GetInstance();

            OpenMessages = intent.GetBooleanExtra("OpenMessages", false);

            if (OpenMessages == true)
            {
                mcs.GotoMessages();
            }
                
        }

        /// <summary>
        /// Physical diagonal from pixels divided by dots per inch on each axis. Example: 1280×800
        /// px at 213 dpi gives about 6.01 and 3.76 inches, so √(36.1+14.1) ≈ 7.09, which is a
        /// tablet.
        /// </summary>
        private double ScreenSize
        {
            get
            {
                DisplayMetrics dm = new DisplayMetrics();
                this.WindowManager.DefaultDisplay.GetMetrics(dm);
                double screenInches = Math.Sqrt(Math.Pow(dm.WidthPixels / dm.Xdpi, 2) + Math.Pow(dm.HeightPixels / dm.Ydpi, 2));
                System.Diagnostics.Trace.WriteLine("Screen size calculated(Inches)" + screenInches);
                return screenInches;

            }
        }

        
        #region Auto Register 4 DX650
        /// <summary>
        /// Runs on its own thread so the network request stays off the UI thread. It catches every
        /// exception, because an unhandled one on a plain thread would end the process.
        /// </summary>
        private void AutoRegister()
        {
            new Thread(() =>
            {
                try
                {
                    if (DeviceController.IsDeviceDX650)
                    {
                        //Added to auto-register if Hotel Galvelio is on DX650
                        MobileComfortServer mcs = MobileComfortServer.GetInstance();
                        if (mcs != null)
                        {

                            string EthernetMAC = DeviceController.GetEthernetMACAddress();

                            // Registration is keyed on the Ethernet MAC, so it is skipped and only
                            // logged when the MAC cannot be read.
                            if (!string.IsNullOrEmpty(EthernetMAC))
                            {
                                System.Diagnostics.Trace.WriteLine(string.Format("Sending Auto Register Request. Model:{0} EthernetMAC:{1}", DeviceController.DeviceBuildModel, EthernetMAC));

                                mcs.AutoRegister(EthernetMAC);
                            }
                            else
                            {
                                System.Diagnostics.Trace.WriteLine(string.Format("MAC address retrieve failed. Model:{0} ", DeviceController.DeviceBuildModel));
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(string.Format("Auto register failed. Model:{0} Error:{1}", DeviceController.DeviceBuildModel, ex.ToString()));
                }
            }).Start();
        }

        #endregion

        /// <summary>
        /// GetInstance is null-checked because OnResume also follows the first OnCreate that
        /// returned early for the orientation change, before any server exists.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            VISIBILITY = true;
            var webView = FindViewById<WebView>(Resource.Id.mywebView1);
            webView.OnResume();
            MobileComfortServer server = MobileComfortServer.GetInstance();
            if (server != null)
            {
                server.ActivateRadio();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            VISIBILITY = false;
            var webView = FindViewById<WebView>(Resource.Id.mywebView1);
            webView.OnPause();
            // Background audio is stopped whenever the activity leaves the foreground.
            StreamingBackgroundService.GetInstance(this).ExecuteCommand(StreamingBackgroundService.ActionStop, string.Empty);
        }

        /// <summary>
        /// base.OnBackPressed is not called, so Back never finishes the activity; the server
        /// decides what Back does.
        /// </summary>
        public override void OnBackPressed()
        {
            MobileComfortServer server = MobileComfortServer.GetInstance();
            if (server != null)
            {
                 server.OnBackPressed();
            }
           
        }

        /// <summary>
        /// Looks up its views from the activity once, at construction, so it must be created after
        /// SetContentView.
        /// </summary>
        class GalvelioChromeClient : WebChromeClient
        {

            Activity currentContext;
            ICustomViewCallback customViewCallback;
            FrameLayout containerView;
            WebView webView;
            public GalvelioChromeClient(Activity context)
            {
                currentContext = context;

                containerView = currentContext.FindViewById<FrameLayout>(Resource.Id.fullscreen_custom_content);
                webView = currentContext.FindViewById<WebView>(Resource.Id.mywebView1);
            }


           
            /// <summary>
            /// Keeps the callback so OnHideCustomView can tell the WebView the custom view was
            /// dismissed.
            /// </summary>
            public override void OnShowCustomView(View view, ICustomViewCallback callback)
            {
                try
                {
                    base.OnShowCustomView(view, callback);
                    customViewCallback = callback;

                    containerView.AddView(view);
                    webView.Visibility = ViewStates.Gone;
                    containerView.Visibility = ViewStates.Visible;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("Show custom view failed" + ex.ToString());
                }
            }

            /// <summary>
            /// Reverses OnShowCustomView: empties the container, restores the WebView and then
            /// notifies the stored callback.
            /// </summary>
            public override void OnHideCustomView()
            {
                try
                {
                    base.OnHideCustomView();

                    containerView.RemoveAllViews();
                    webView.Visibility = ViewStates.Visible;
                    containerView.Visibility = ViewStates.Gone;
                    customViewCallback.OnCustomViewHidden();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("Hide custom view failed" + ex.ToString());
                }
            }
        }
 
     

       


      
	}
}
