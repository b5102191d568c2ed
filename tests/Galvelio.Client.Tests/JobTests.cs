/*
 * Drives the app end to end through the shared device fixture. Each fact changes server data,
 * makes bridge calls, sends intents or changes host state such as display, model and lifecycle. It
 * then waits for files under the content folder, for JavaScript URLs loaded into the web view, or
 * for log lines written after a mark. A mark from device.Mark bounds the log and script history
 * that a check reads, so it is taken before the step that should cause the output. Host settings
 * are shared by the whole collection, so a fact that changes Model or Display puts it back in a
 * finally block.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Views;
using Android.Widget;
using Galvelio.Client.Android;
using Galvelio.Client.Android.DeviceSpecific.BackgroundStreamingAudio;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Galvelio.Client.Tests
{
    // One short test a job, each as the host and the page drive the app.
    [Collection("device")]
    public class JobTests
    {
        readonly Device device;
        /// <summary>
        /// xUnit hands every fact the one Device of the "device" collection, so content, config and
        /// server data left by one fact are what the next fact starts from.
        /// </summary>
        public JobTests(Device device) { this.device = device; }

        [Fact]
        public void FirstStartInstallsTheWebAppAndLaterStartsDoNot()
        {
            // The write time of this version marker stands for the moment the web app was last
            // installed.
            var version = Path.Combine(device.Www, "v1.0.version");
            // After the first start only the unpacked index.html is present, not the archive it
            // came from.
            Assert.True(File.Exists(Path.Combine(device.Www, "index.html")));
            Assert.False(File.Exists(Path.Combine(device.Www, "assets.zip")));
            // Taken before the relaunch so that a second install would show up as a newer write
            // time.
            var installed = File.GetLastWriteTimeUtc(version);

            device.Relaunch(new Intent());
            // The first URL the web view loads is the installed local page, not a remote one.
            Assert.Equal("file://" + Path.Combine(device.Www, "index.html"), device.WebView.Urls[0]);
            Assert.Equal(installed, File.GetLastWriteTimeUtc(version));
            // LogLines covers the host's whole log, so a single progress line means only the first
            // start installed.
            Assert.Single(Host.LogLines(), l => l.Contains("Progress: Installing..."));

            // The current display is kept so the finally block can restore it for later facts.
            var tablet = Host.Display;
            try
            {
                // Width 720, height 1280 and density 320.
                Host.Display = (720, 1280, 320);
                var mark = device.Mark();
                device.Relaunch(new Intent());
                Assert.Equal(ScreenOrientation.Portrait, Host.Orientation);
                // Two creations are logged after the mark rather than one, so starting under this
                // display costs one extra creation beyond the relaunch.
                Assert.Equal(2, device.LogSince(mark).Count(l => l.Contains("Activity created")));
            }
            finally
            {
                Host.Display = tablet;
            }
        }

        [Fact]
        public void SavePropertyAfterLoginStoresTheConfigAndRaisesTheStatusEvent()
        {
            var mark = device.Mark();
            // After this call the config no longer asks for a login and waits for content, and the
            // status script is rewritten with the new property's name.
            device.Call("saveProperty", "OTH", "Other Hotel", Guid.NewGuid().ToString(), "en-us", Device.English);

            var config = device.ReadJson("_config.json");
            Assert.False((bool)config["LoginRequire"]);
            Assert.True((bool)config["WaitingContent"]);
            device.WaitContent("StatusAndInfo.js", "Other Hotel");
            // The status event is raised with null data; the page reads the details from
            // StatusAndInfo.js.
            device.WaitJs(mark, "galvelio.onEvent(\"StatusAndInfo\", null);");
        }

        [Fact]
        public void StatusSyncRaisesChangesAndFollowsTheMcsGoingOffline()
        {
            // A fresh GUID makes the name unique, so WaitContent cannot match a file left by an
            // earlier fact.
            var name = "Galvelio " + Guid.NewGuid();
            var mark = device.Mark();
            // EditData changes the reply the server gives for this request, and the app's status
            // sync is expected to pick it up unprompted.
            device.EditData("MCUtilities.StatusAndInfoRequest", d => d["HotelName"] = name);
            device.WaitContent("StatusAndInfo.js", name);
            device.WaitJs(mark, "galvelio.onEvent(\"StatusAndInfo\", null);");

            // The MCS is restarted in finally so that later facts still have a server even if the
            // offline wait times out.
            device.Mcs.Stop();
            try
            {
                device.WaitJs(mark, "galvelio.setNetworkState(false)");
            }
            finally
            {
                device.Mcs.Start();
            }
            // Reconnection is reported to the page, using the same mark as the offline report.
            device.WaitJs(mark, "galvelio.setNetworkState(true)");

            mark = device.Mark();
            // Asking for the state again makes the app report the current online state afresh
            // after the new mark.
            device.Call("getNetworkState");
            device.WaitJs(mark, "galvelio.setNetworkState(true)", 2);
        }

        [Fact]
        public void ContentSyncSavesFreshContentOnceAndStoresTheTimeStamp()
        {
            // This test runs the rounds; a round of the sync thread would mix in.
            device.Server.PauseContentSynch();
            // The second of waiting lets the sync thread settle before this fact prepares its own
            // content.
            Thread.Sleep(1000);
            var stamp = device.NewContent();
            var mark = device.Mark();
            // This round runs on the test thread, so the stamp can be checked right after it
            // returns.
            device.Server.UpdateGenericContent();

            Assert.Equal(stamp, device.StoredContentStamp());
            // The file name keeps the dash in the language, while the variable name inside uses
            // underscores.
            device.WaitContent("Menu_en-us.js", "var Menu_en_us = ");
            device.WaitContent("Menu.js", "\"URL\":\"messages\"");
            Assert.True(File.Exists(Path.Combine(device.Content, "HouseKeeping_towels_en-us.js")));
            Assert.True(File.Exists(Path.Combine(device.Content, "images", "logo.png")));
            // An option-specific item raises its event with both the language and the option.
            device.WaitJs(mark, "galvelio.onEvent(\"HouseKeeping\", {\"l\":\"en-us\",\"q\":\"towels\"});");
            device.WaitJs(mark, "galvelio.reloadUI();");

            mark = device.Mark();
            device.Server.UpdateGenericContent();
            Thread.Sleep(300);
            // A second round with no new content must neither reload the UI nor raise a menu
            // event; 300 ms is given for any such call to appear.
            Assert.DoesNotContain(device.JsSince(mark), u => u.Contains("reloadUI") || u.Contains("onEvent(\"Menu\""));

            // Settings without an update period keep the period the sync had.
            var period = device.Server.ContentUpdatePeriodMs;
            var path = Path.Combine(device.Data, "MCUtilities.GalvelioSettingsRequest.json");
            // The settings reply is saved so the finally block can put back the original for later
            // facts.
            var settings = File.ReadAllText(path);
            try
            {
                device.EditData("MCUtilities.GalvelioSettingsRequest", d => d.Remove("GalvelioContentUpdatePeriod"));
                device.NewContent();
                device.Server.UpdateGenericContent();
                // With no period in the settings, the server sees the same update period as
                // before.
                Assert.Equal(period, device.Server.ContentUpdatePeriodMs);
            }
            finally
            {
                File.WriteAllText(path, settings);
            }
        }

        [Fact]
        public void NotificationChangesRunTheirEventsAndAWakeupSetsTheRingVolumeOnDX650()
        {
            device.NewContent();
            device.Server.UpdateGenericContent();
            var audio = (AudioManager)Host.Current.GetSystemService(Context.AudioService);
            // Ring volume starts at 7 so that the change to 5 after the wake-up can be seen.
            audio.SetStreamVolume(global::Android.Media.Stream.Ring, 7, VolumeNotificationFlags.ShowUi);
            var model = Host.Model;
            try
            {
                Host.Model = "Cisco DX650";
                var mark = device.Mark();
                // Both statuses change in one reply, and each one raises its own event carrying
                // its new status.
                device.EditData("MCUtilities.UserNotificationsRequest", d => { d["WakeupStatus"]["Status"] = "False"; d["DndStatus"]["Status"] = "True"; });
                device.WaitFor(() => device.JsSince(mark).Any(u => u.Contains("onEvent(\"WakeupStatus\"") && u.Contains("\"Status\":\"False\"")));
                device.WaitFor(() => device.JsSince(mark).Any(u => u.Contains("onEvent(\"DndStatus\"") && u.Contains("\"Status\":\"True\"")));

                device.EditData("MCUtilities.UserNotificationsRequest", d => d["WakeupStatus"]["Status"] = "True");
                // Only on the DX650 model does a wake-up status of True move the ring volume, here
                // to 5.
                device.WaitFor(() => audio.GetStreamVolume(global::Android.Media.Stream.Ring) == 5);
            }
            finally
            {
                Host.Model = model;
            }
        }

        [Fact]
        public void MessagesAreFetchedAndTheirStatesChangeLocallyAndOnTheServer()
        {
            device.NewContent();
            device.Server.UpdateGenericContent();
            var mark = device.Mark();
            // NewIntent reaches the running activity, which forwards the OpenMessages extra to the
            // page.
            Host.NewIntent(new Intent().PutExtra("OpenMessages", true));
            device.WaitJs(mark, "galvelio.gotoMessages();");
            // The thread that gets the new list saves the details, then the list; each list from the server is on the
            // device before the next change, whose list it could overwrite.
            device.WaitFor(() => File.Exists(Path.Combine(device.Content, "Messages.js")) && device.ReadContent("Messages.js").Contains("\"ID\":\"2\""));
            // Each message gets its own detail script under messages, named by its ID.
            Assert.Contains("var MCUtilities_Message_Detail = ", File.ReadAllText(Path.Combine(device.Content, "messages", "1.js")));
            Assert.True(File.Exists(Path.Combine(device.Content, "messages", "2.js")));

            // Deleting message 2 drops it from the list on the device.
            device.Call("setMessageState", "setDeleteMessages", "2");
            device.WaitFor(() => device.ReadContent("Messages.js") is var list && list.Contains("\"ID\":\"1\"") && !list.Contains("\"ID\":\"2\""));
            device.Call("setMessageState", "setReadMessages", "1");
            device.WaitFor(() => device.ReadContent("Messages.js") is var messages
                && messages.Contains("\"ID\":\"1\",\"Status\":\"read\"") && !messages.Contains("\"ID\":\"2\""));
            // Once the server's list (with its subjects) is on the device, reading a read message again leaves the badge.
            device.WaitFor(() => device.ReadContent("Messages.js").Contains("\"Status\":\"read\",\"Subject\""));
            device.Call("setMessageState", "setReadMessages", "1");
            // The list is read right after the call, so the badge count must already be 0 when
            // setMessageState returns.
            Assert.Contains("\"BadgeCount\":0,", device.ReadContent("Messages.js"));

            // A cold start with the same extra also opens the messages page, found among the web
            // view's loaded URLs.
            device.Relaunch(new Intent().PutExtra("OpenMessages", true));
            device.WaitFor(() => device.WebView.Urls.Contains("javascript:galvelio.gotoMessages();"));
        }

        [Fact]
        public void BridgeCallsReachTheirJobs()
        {
            device.Call("setLanguage", "de-de");
            // The language is stored and shows up in the status script.
            device.WaitContent("StatusAndInfo.js", "\"LanguageCode\":\"de-de\"");

            foreach (var export in new[] { "login", "logout", "register", "unRegister" })
            {
                // Each export gets its own hotel name, so the wait for that name proves this call
                // refreshed the status.
                var name = export + Guid.NewGuid();
                device.EditData("MCUtilities.StatusAndInfoRequest", d => d["HotelName"] = name);
                device.Call(export);
                device.WaitContent("StatusAndInfo.js", name);
            }
            // Logging in, out, registering and unregistering keep the language that was set
            // before.
            device.WaitContent("StatusAndInfo.js", "\"LanguageCode\":\"de-de\"");

            device.Call("saveFile", "notes/guest.txt", "hello");
            // saveFile takes a path relative to the content folder and creates its subfolder.
            Assert.Equal("hello", device.ReadContent(Path.Combine("notes", "guest.txt")));

            var mark = device.Mark();
            device.Call("Run", "!");
            // The hardware back button is handed to the page instead of closing the activity.
            Host.BackPressed();
            device.WaitJs(mark, "galvelio.androidBackButtonClick();");
            // collectLog returns the path of a log file, which holds the toast raised by Run.
            var log = (string)device.Call("collectLog");
            Assert.Contains(File.ReadAllLines(log), l => l.Contains("Toast: This is a Toast from C#!!"));

            device.Call("setClosing", "true");
            // setClosing with "true" finishes the activity.
            Assert.True(Host.Current.IsFinishing);
        }

        [Fact]
        public void RadioPlaysThroughMultiPlayerAndFollowsVolumeAndLifecycle()
        {
            var mark = device.Mark();
            // A play command with an empty URL never reaches the player; the check below finds one
            // play call, for the real URL.
            device.Call("audioCommand", "play", "");
            device.Call("audioCommand", "play", "http://radio.local/live");
            device.WaitLog(mark, "MultiPlayer.play (Ljava/lang/String;)V (\"http://radio.local/live\")");
            device.WaitLog(mark, "WifiLock acquired");
            Assert.Single(device.LogSince(mark), l => l.Contains("MultiPlayer.play"));

            var culture = CultureInfo.CurrentCulture;
            // The volume is sent as "0.5" under a culture whose decimal mark is a comma, so the
            // value must be parsed independently of the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            device.Call("audioCommand", "setVolume", "0.5");
            CultureInfo.CurrentCulture = culture;
            var audio = (AudioManager)Host.Current.GetSystemService(Context.AudioService);
            // A level of 0.5 becomes step 7 on the music stream.
            Assert.Equal(7, audio.GetStreamVolume(global::Android.Media.Stream.Music));
            device.Call("audioCommand", "getVolume", "");
            // The level read back comes from the stream's step, not from the 0.5 that was sent, so
            // it is not exactly 0.5.
            device.WaitJs(mark, "radio.setVolumeLevel(0.46666667)");

            // Switching stations plays again without a stop: the wifi lock is taken once, and one release frees it.
            device.Call("audioCommand", "play", "http://radio.local/other");
            device.WaitLog(mark, "(\"http://radio.local/other\")");
            device.Call("audioCommand", "stop", "");
            device.WaitLog(mark, "WifiLock released");
            // Only lines before the release are counted, so a later acquire cannot hide a second
            // one.
            Assert.Single(device.LogSince(mark).TakeWhile(l => !l.Contains("WifiLock released")), l => l.Contains("WifiLock acquired"));
            mark = device.Mark();
            // Pausing the activity stops the player, and resuming asks the page to redraw its
            // radio control.
            Host.Pause();
            device.WaitLog(mark, "MultiPlayer.stop ()V");
            Host.Resume();
            device.WaitJs(mark, "galvelio.radioControl();");

            // The player reports an error without a message.
            new MultiPlayerCallBack(StreamingBackgroundService.GetInstance(Host.Current)).PlayerException(new Java.Lang.Throwable());
            device.WaitLog(mark, "GALVELIO.AudioService: Error:");
        }

        [Fact]
        public void CallsLinksAndFullscreenVideo()
        {
            var mark = device.Mark();
            device.Call("makeTelephonyCall", "101");
            // The number becomes a tel: URI in a CALL intent.
            device.WaitLog(mark, "act=android.intent.action.CALL dat=tel:101");

            device.Call("openWebLink", "example.org", "outapp");
            device.WaitLog(mark, "act=android.intent.action.VIEW dat=http://example.org");
            // The page is told to close its link view once the link has been handed off.
            device.WaitJs(mark, "externallink.close();");

            mark = device.Mark();
            device.Call("openWebLink", "https://example.org/spa", "inapp");
            // An inapp link opens a dialog whose own web view loads the link; the wait lasts until
            // that view has a URL.
            device.WaitFor(() => Host.Dialog?.View.FindViewById<global::Android.Webkit.WebView>(Resource.Id.mywebview).Urls.Length > 0);
            var dialog = Host.Dialog;
            Assert.Equal(new[] { "https://example.org/spa" }, dialog.View.FindViewById<global::Android.Webkit.WebView>(Resource.Id.mywebview).Urls);
            // The click runs on the UI thread through Host.Invoke.
            Host.Invoke(() => dialog.View.FindViewById<ImageButton>(Resource.Id.closeButton).PerformClick());
            device.WaitJs(mark, "externallink.close();");
            // Closing the dialog tells the page and leaves no dialog open.
            Assert.Null(Host.Dialog);

            var video = Host.Current.FindViewById<FrameLayout>(Resource.Id.fullscreen_custom_content);
            Host.Invoke(device.WebView.ShowCustomView);
            // Showing a custom view hides the web view and puts one child into the full-screen
            // frame.
            Assert.Equal((ViewStates.Gone, ViewStates.Visible, 1), (device.WebView.Visibility, video.Visibility, video.ChildCount));
            Host.Invoke(device.WebView.HideCustomView);
            // Hiding it restores the web view and empties the frame.
            Assert.Equal((ViewStates.Visible, ViewStates.Gone, 0), (device.WebView.Visibility, video.Visibility, video.ChildCount));
        }

        [Fact]
        public void DX650AutoRegistersClearsTheCallLogOfANewUserAndRegistersTheTokenOnce()
        {
            // The first 17 characters hold the six colon-separated hex pairs, so removing the
            // colons gives the 12 hex digits sent as the device attribute.
            var mac = File.ReadAllText("/sys/class/net/eth0/address").Substring(0, 17).Replace(":", "");
            var model = Host.Model;
            try
            {
                Host.Model = "Cisco DX650";
                device.Relaunch(new Intent());
                // A start on the DX650 model registers the device automatically with its MAC
                // address.
                device.WaitFor(() => device.Mcs.Registrations.ToArray().Any(r => (string)r["Option"] == "autoregisterDevice" && (string)r["DA"][0]["AttributeValue"] == mac));

                var mark = device.Mark();
                // A new user GUID in the status reply clears the call log.
                device.EditData("MCUtilities.StatusAndInfoRequest", d => d["UserGUID"] = Guid.NewGuid().ToString());
                device.WaitLog(mark, "ContentResolver.Delete: content://call_log/calls");
            }
            finally
            {
                Host.Model = model;
            }

            device.NewContent();
            device.Server.UpdateGenericContent();
            Host.NewIntent(new Intent().PutExtra("OpenMessages", true));
            // Opening messages twice still leaves exactly one global registration, carrying the
            // push registration ID as its device token.
            Host.NewIntent(new Intent().PutExtra("OpenMessages", true));
            var global = device.Mcs.Registrations.ToArray().Where(r => (string)r["Option"] == "registerDeviceGlobal").ToArray();
            Assert.Single(global);
            Assert.Equal(Gcm.Client.GcmClient.GetRegistrationId(Host.Current), (string)global[0]["DeviceToken"]);
        }
    }
}
