/*
 * Bridge called from page JavaScript through the "nevoexternal" object. Each [Export] method
 * becomes a script-callable function under the given name, or its C# name when none is given. Most
 * calls forward to the MobileComfortServer singleton and do nothing when it does not exist yet.
 * Audio commands go to StreamingBackgroundService, and links and phone calls start Android
 * activities. Script calls arrive off the UI thread, so the method that builds a dialog posts its
 * work to the UI thread.
 */
using System;
using Java.Interop;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Util;
using Galvelio.Client.Core;
using Android.Webkit;
using Android.Content;
using Android.Views;
using System.IO;
using Galvelio.Client.Android.DeviceSpecific.BackgroundStreamingAudio;
using Galvelio.Client.Android;
using Android.Graphics;
using Galvelio.Client.Core.Configuration;

namespace Galvelio.Client.Android.DeviceSpecific
{
    /// <summary>
    /// Derives from Java.Lang.Object so the WebView can hold it as a Java-side JavaScript
    /// interface.
    /// </summary>
    class JS2Native:Java.Lang.Object
    {
        /// <summary>
        /// Used to start activities, finish the app, post to the UI thread and build dialogs.
        /// </summary>
        private Activity context;
        public JS2Native (Activity context)
		{
            this.context = context;

		}

        /// <summary>
        /// Exported without a name, so script calls it as Run.
        /// </summary>
        [Export]
        public void Run(string param)
        {
            Toast.MakeText(Application.Context, "This is a Toast from C#!" + param, ToastLength.Short).Show();

        }

        /// <summary>
        /// The script passes code, name, GUID, but the server takes code, GUID, name, so the
        /// arguments are reordered here.
        /// </summary>
        [Export("saveProperty")]
        public void SaveProperty(string hotelCode, string hotelName, string hotelGUID, string languageCode, string languageGUID)
        {
            MobileComfortServer mcs = MobileComfortServer.GetInstance();
            if (mcs != null)
            {
                mcs.UpdatePropertyInfoAfterLogin(hotelCode, hotelGUID, hotelName, languageCode, languageGUID);
            }
        }

        /// <summary>
        /// unRegister, logout, login and register all trigger the same content refresh.
        /// </summary>
        [Export("unRegister")]
        public void UnRegister()
        {
            MobileComfortServer mcs = MobileComfortServer.GetInstance();
            if (mcs != null)
            {
                mcs.RefreshContent();
            }
        }


        [Export("logout")]
        public void Logout()
        {
            MobileComfortServer mcs = MobileComfortServer.GetInstance();
            if (mcs != null)
            {
                mcs.RefreshContent();
            }
        }

        [Export("login")]
        public void Login()
        {
            MobileComfortServer mcs = MobileComfortServer.GetInstance();
            if (mcs != null)
            {
                mcs.RefreshContent();
            }
        }

        [Export("register")]
        public void Register()
        {
            MobileComfortServer mcs = MobileComfortServer.GetInstance();
            if (mcs != null)
            {
                mcs.RefreshContent();
            }
        }

        [Export("setLanguage")]
        public void SetLanguage(string languageCode)
        {
            MobileComfortServer mcs = MobileComfortServer.GetInstance();
            if (mcs != null)
            {
                mcs.ChangeUserLanguage(languageCode);
            }
        }

        /// <summary>
        /// fileName is resolved under GalvelioContext.ContentPath.
        /// </summary>
        [Export("saveFile")]
        public void SaveFile(string fileName, string content)
        {
            string path = System.IO.Path.Combine(GalvelioContext.ContentPath, fileName);
            Util.SaveFile(content, path);
        }

        [Export("getNetworkState")]
        public void GetNetworkState()
        {
            MobileComfortServer mcs = MobileComfortServer.GetInstance();
            if (mcs != null)
            {
                bool isOnline = mcs.IsMCSOnline;
                
            }
        }

        [Export("setMessageState")]
        public void SetMessageState(string requestType, string messageList)
        {
            MobileComfortServer mcs = MobileComfortServer.GetInstance();
            if (mcs != null)
            {
                mcs.SetMessageState(requestType, messageList);
            }
        }

        /// <summary>
        /// Only the exact string "true" finishes the activity; any other value, including "True",
        /// does nothing.
        /// </summary>
        [Export("setClosing")]
        public void SetClosing(string isClosing)
        {
            if (isClosing == "true" && context != null)
            {
                context.Finish();
            }
        }

        /// <summary>
        /// Returns the server's zipped log result, or an empty string when no server instance
        /// exists.
        /// </summary>
        [Export("collectLog")]
        public string CollectLog()
        {
            string zippedLogFile=string.Empty; 
            MobileComfortServer mcs = MobileComfortServer.GetInstance();
            if (mcs != null)
            {
                zippedLogFile = mcs.CollectLog();
            }
            return zippedLogFile;
        }

        [Export("audioCommand")]
        public void AudioCommand(string requestType, string extras)
        {
            SendAudioCommand(requestType, extras);
        }

        /// <summary>
        /// Maps the script action onto a service command. Any unrecognised name, including "play",
        /// falls through to ActionPlay, so "resume" would start playback.
        /// </summary>
        void SendAudioCommand(string action, string commandParam)
        {
            string cmdStr = StreamingBackgroundService.ActionPlay;

            if (action == "pause")
                cmdStr = StreamingBackgroundService.ActionPause;
            else if (action == "stop")
                cmdStr = StreamingBackgroundService.ActionStop;
            else if (action == "setVolume")
                cmdStr = StreamingBackgroundService.ActionSetVolume;
            else if (action == "getVolume")
                cmdStr = StreamingBackgroundService.ActionGetVolume;
           

            var streamingBackgroundService = StreamingBackgroundService.GetInstance(context);

            //Perform bg audio command
           streamingBackgroundService.ExecuteCommand(cmdStr, commandParam);
        }

        /// <summary>
        /// The extension is trimmed and URI-encoded, so " 1234 " becomes "tel:1234". ActionCall
        /// dials at once rather than opening the dialer. A failed start, for example one the
        /// platform refuses, is only logged.
        /// </summary>
        [Export("makeTelephonyCall")]
        public void MakeTelephonyCall(string extension)
        {
            try
            {
                string telephonyString = "tel:" + global::Android.Net.Uri.Encode(extension.Trim());
                Intent callIntent = new Intent(Intent.ActionCall);
                callIntent.SetData(global::Android.Net.Uri.Parse(telephonyString));
                context.StartActivity(callIntent);
            }
            catch (Exception ex)
            { 
                global::Android.Util.Log.Error("GALVELIO.TELEPHONY",
                        "EXCEPTION:" + ex.ToString());
            }
        }

        [Export("openWebLink")]
        public void OpenWeblink(string url, string openMode)
        {
            // Building views and showing dialogs needs the UI thread, and this method is called on
            // the WebView's script thread.
            context.RunOnUiThread(() =>
            {
                try
                {
                    string clickUrl = url;

                    if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                    {
                        clickUrl = "http://" + url;
                    }

                    // "outapp" hands the URL to another app. Any other mode shows it in an in-app
                    // dialog.
                    if (openMode == "outapp")
                    {
                        var intent = new Intent(Intent.ActionView);
                        intent.SetData(global::Android.Net.Uri.Parse(clickUrl));
                        var deviceController = new DeviceController(context);
                        // Runs externallink.close() in the main page before leaving. The dialog
                        // path does the same in its DismissEvent.
                        deviceController.RunJavascript("externallink.close();");
                        context.StartActivity(intent);
                    }
                    else
                    {
                        LayoutInflater inflater = LayoutInflater.From(context);
                        View dialogLayout = inflater.Inflate(Resource.Layout.customlayout, null);
                        var adb = new AlertDialog.Builder(context, AlertDialog.ThemeDeviceDefaultLight);
                        var wv = dialogLayout.FindViewById<WebView>(Resource.Id.mywebview);
                        wv.Settings.JavaScriptEnabled = true;
                        wv.Settings.AllowFileAccess = true;
                        wv.Settings.AllowContentAccess = true;
                        wv.Settings.PluginsEnabled = true;
                        wv.Settings.BuiltInZoomControls = true;
                        // Keeps link clicks inside the dialog's WebView.
                        wv.SetWebViewClient(new DialogWebViewClient());

                        var displaysize = new Rect();
                        context.Window.DecorView.GetWindowVisibleDisplayFrame(displaysize);

                        var width = displaysize.Width();



                        // Full visible width and 90% of visible height, so an 1280×800 frame gives
                        // a 1280×720 dialog.
                        var height = displaysize.Height()*.90f;

                        adb.SetView(dialogLayout);

                        AlertDialog alertDialog = adb.Create();
                        alertDialog.SetCanceledOnTouchOutside(true);

                        alertDialog.Show();

                        // Applied after Show, once the dialog's window has been laid out.
                        alertDialog.Window.SetLayout(width, (int)height);

                        wv.LoadUrl(clickUrl);

                        var closeButton = dialogLayout.FindViewById<ImageButton>(Resource.Id.closeButton);
                        closeButton.Click += (s, e) =>
                        {
                            wv.StopLoading();
                            alertDialog.Dismiss();

                        };

                        // Fires for the close button and for a touch outside, so the page is told
                        // to close its external-link state in both cases.
                        alertDialog.DismissEvent += (s, e) =>
                        {
                            var deviceController = new DeviceController(context);
                            deviceController.RunJavascript("externallink.close();");
                        };

                    }
                }
                catch (Exception ex)
                {
                    global::Android.Util.Log.Error("GALVELIO.DIALOGWEBVIEW",
                        "EXCEPTION:" + ex.ToString());
                }
            });
        }
    }


    /// <summary>
    /// Loads every navigation in the same WebView and returns true, so Android does not hand the
    /// URL to another app.
    /// </summary>
    public class DialogWebViewClient : WebViewClient
    {
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            view.LoadUrl(url);
            return true;
        }
    }
}
