/*
 * Checks the lower-level rules the jobs depend on. It covers how Util names, wraps and reads back
 * content, when a content round keeps its time stamp, how language GUIDs pick language codes, that
 * unchanged data raises no events, that ring volume and call log are touched only on the DX650
 * model, and that the device ID persists across starts. It shares the device fixture with
 * JobTests, so each fact that edits a server data file or the host model restores it in a finally
 * block.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Media;
using Galvelio.Client.Android.DeviceSpecific;
using Galvelio.Client.Core;
using MCUtilities.Model.Response;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Galvelio.Client.Tests
{
    // The rules the jobs rest on.
    [Collection("device")]
    public class RuleTests
    {
        readonly Device device;
        public RuleTests(Device device) { this.device = device; }

        [Fact]
        public void ContentFilesAreNamedByTypeOptionAndLanguageAndReadBackFromTheMasterCopy()
        {
            // The file is named by type, option and language, and the JSON is wrapped in a var
            // statement whose name swaps dashes for underscores.
            Assert.True(Util.SaveContent<Rss>("{\"DA\":[{\"AttributeName\":\"a\"}]}", "top-news", "de-de"));
            Assert.Equal("var Rss_top_news_de_de = {\"DA\":[{\"AttributeName\":\"a\"}]};", device.ReadContent("Rss_top-news_de-de.js"));

            // Before any content of this type is saved, ReadContent gives null.
            Assert.Null(Util.ReadContent<TestObject>());
            Assert.True(Util.SaveContent(new TestObject { DA = new[] { new MCUtilities.RenmerexDynamicAttribute { AttributeName = "x=1;" } } }));
            // A value that looks like script survives the round trip unchanged.
            Assert.Equal("x=1;", Util.ReadContent<TestObject>().DA[0].AttributeName);
        }

        [Fact]
        public void AFailedContentRequestLeavesTheTimeStampUnchanged()
        {
            device.NewContent();
            device.Server.UpdateGenericContent();
            // The stamp after a good round is the one a failed round must leave in place.
            var stored = device.StoredContentStamp();
            var movie = File.ReadAllText(Path.Combine(device.Data, "MCUtilities.MovieRequest.json"));
            try
            {
                // Giving ImgList a number makes the movie reply unusable, so the next round fails.
                device.EditData("MCUtilities.MovieRequest", d => d["ImgList"] = 3);
                device.NewContent();
                device.Server.UpdateGenericContent();
                Assert.Equal(stored, device.StoredContentStamp());
            }
            finally
            {
                // The original movie reply is restored so that later rounds succeed again.
                File.WriteAllText(Path.Combine(device.Data, "MCUtilities.MovieRequest.json"), movie);
            }
        }

        [Fact]
        public void ContentLanguagesFollowTheLanguageGuidTableWithEnglishAsDefault()
        {
            var path = Path.Combine(device.Data, "MCUtilities.FreshContentItemsRequest.json");
            var items = File.ReadAllText(path);
            try
            {
                // Two items, each with its own language GUID; the expected events show WelcomePage
                // in de-de and Rss in the en-us default.
                device.EditData("MCUtilities.FreshContentItemsRequest", d => d["ItemList"] = JArray.FromObject(new[]
                {
                    new { CommandName = "MCUtilities.WelcomePageRequest", LanguageGUID = "340616DE-06B2-4222-9CE4-9D5E81DE7418" },
                    new { CommandName = "MCUtilities.RssRequest", LanguageGUID = "00000000-0000-0000-0000-000000000000" },
                }));
                device.NewContent();
                var mark = device.Mark();
                device.Server.UpdateGenericContent();
                device.WaitJs(mark, "galvelio.onEvent(\"WelcomePage\", {\"l\":\"de-de\"});");
                device.WaitJs(mark, "galvelio.onEvent(\"Rss\", {\"l\":\"en-us\"});");
                // The German language code also ends up in the saved file's name.
                Assert.True(File.Exists(Path.Combine(device.Content, "WelcomePage_de-de.js")));
            }
            finally
            {
                File.WriteAllText(path, items);
            }
        }

        [Fact]
        public void OnlyChangedStatusesAndNotificationsRaiseEvents()
        {
            device.Server.RefreshContent();
            // The first refresh brings the app up to date with the server, so the second has
            // nothing new to report.
            Thread.Sleep(300);
            var mark = device.Mark();
            device.Server.RefreshContent();
            Thread.Sleep(300);
            Assert.DoesNotContain(device.JsSince(mark), u => u.Contains("onEvent(\"StatusAndInfo\"") || u.Contains("Status\", {"));

            // A fresh GUID guarantees the bill status differs from what the app last saw.
            device.EditData("MCUtilities.UserNotificationsRequest", d => d["BillStatus"]["Status"] = Guid.NewGuid().ToString());
            device.Server.RefreshContent();
            device.WaitFor(() => device.JsSince(mark).Any(u => u.Contains("onEvent(\"BillStatus\"")));
            Thread.Sleep(300);
            // Only the changed notification raises an event; the other statuses stay quiet.
            Assert.Single(device.JsSince(mark), u => u.Contains("Status\", {"));
        }

        [Fact]
        public void RingVolumeAndCallLogAreTouchedOnlyOnDX650()
        {
            var controller = new DeviceController(Host.Current);
            var audio = (AudioManager)Host.Current.GetSystemService(Context.AudioService);
            // The ring volume starts at 1, so any change made by the controller shows up.
            audio.SetStreamVolume(global::Android.Media.Stream.Ring, 1, VolumeNotificationFlags.ShowUi);
            var mark = device.Mark();
            var model = Host.Model;
            try
            {
                Host.Model = "Galaxy Tab";
                controller.SetRingerVolume(100);
                controller.ClearUserLocalData();
                // On any other model the volume request and the data clearing leave the device
                // alone.
                Assert.Equal(1, audio.GetStreamVolume(global::Android.Media.Stream.Ring));
                Assert.DoesNotContain(device.LogSince(mark), l => l.Contains("ContentResolver.Delete"));

                Host.Model = "Cisco DX650";
                controller.SetRingerVolume(100);
                controller.ClearUserLocalData();
                // On the DX650 model a request of 100 sets the ring volume to 7, and the call log
                // is deleted.
                Assert.Equal(7, audio.GetStreamVolume(global::Android.Media.Stream.Ring));
                Assert.Contains(device.LogSince(mark), l => l.Contains("ContentResolver.Delete: content://call_log/calls"));
            }
            finally
            {
                Host.Model = model;
            }
        }

        [Fact]
        public void TheDeviceIdStaysTheSameAcrossStarts()
        {
            var first = new DeviceController(Host.Current).DeviceID;
            device.Relaunch(new Intent());
            Assert.Equal(first, new DeviceController(Host.Current).DeviceID);
            // The ID survives a relaunch and is the value stored in the config as DeviceMAC.
            Assert.Equal(first, (string)device.ReadJson("_config.json")["DeviceMAC"]);
        }
    }
}
