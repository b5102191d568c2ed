using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Webkit;
using Galvelio.Client.Android;
using Galvelio.Client.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Galvelio.Client.Tests
{
    // One device for the whole run, as MobileComfortServer is one per process: a fresh storage folder, the MCS
    // stand-in on a free port with its own copy of the sample data, the app started and the guest logged in.
    public sealed class Device
    {
        public const string Hotel = "6F9619FF-8B86-D011-B42D-00C04FC964FF";
        public const string English = "C10AC209-173F-4FD0-890C-DD8A9FCFAB6E";

        public readonly string Storage = Path.Combine(Path.GetTempPath(), "galvelio-test-" + Guid.NewGuid().ToString("N"));
        public readonly string Data;
        public readonly MCServer.MCServer Mcs;

        public Device()
        {
            Host.Storage = Storage;
            Data = Storage + "-mcs";
            foreach (var file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data"), "*", SearchOption.AllDirectories))
            {
                var target = Path.Combine(Data, Path.GetRelativePath(Path.Combine(AppContext.BaseDirectory, "data"), file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Mcs = new MCServer.MCServer(port, Data);
            Mcs.Start();

            Host.Launch(typeof(ActivityMain), new Intent());
            // Before the app reads its installed _config.json, point it at this run's MCS stand-in.
            Host.Post(() =>
            {
                // The config is edited only once v1.0.version exists and assets.zip is gone.
                WaitFor(() => File.Exists(Path.Combine(Www, "v1.0.version")) && !File.Exists(Path.Combine(Www, "assets.zip")));
                var config = JObject.Parse(File.ReadAllText(Path.Combine(Www, "data", "global", "_config.json")));
                config["MCServerIP"] = config["GlobalServerIP"] = "127.0.0.1:" + port;
                File.WriteAllText(Path.Combine(Www, "data", "global", "_config.json"), config.ToString());
            });
            // The JavaScript interface is called only after the server singleton exists.
            WaitFor(() => MobileComfortServer.GetInstance() != null);
            Call("saveProperty", "GAL", "Galvelio Hotel", Hotel, "en-us", English);
            // The status sync brings the guest's status from the MCS: logged in.
            WaitContent("StatusAndInfo.js", "\"DeviceStatus\":1");
        }

        public string Www => Path.Combine(Storage, "www");
        public string Content => Path.Combine(Www, "data", "content");
        public MobileComfortServer Server => MobileComfortServer.GetInstance();
        public WebView WebView => Host.Current.FindViewById<WebView>(Resource.Id.mywebView1);

        public object Call(string export, params string[] args) => WebView.CallJavascriptInterface("nevoexternal", export, args);

        /// <summary>
        /// Polls every 50 ms and fails the test through Assert once the time is up. The condition
        /// is always checked at least once, so a condition that is already true never fails.
        /// </summary>
        public void WaitFor(Func<bool> condition, int seconds = 20)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        // Marks where the JavaScript run and the log are now, to look only at what comes after.
        public (int Js, int Log) Mark() => (WebView.Urls.Length, Host.LogLines().Length);
        public string[] JsSince((int Js, int Log) mark) => WebView.Urls.Skip(mark.Js).ToArray();
        public string[] LogSince((int Js, int Log) mark) => Host.LogLines().Skip(mark.Log).ToArray();
        /// <summary>
        /// The match is on the whole URL, so the script must be given exactly as the app loads it.
        /// </summary>
        public void WaitJs((int Js, int Log) mark, string script, int seconds = 20) => WaitFor(() => JsSince(mark).Contains("javascript:" + script), seconds);
        public void WaitLog((int Js, int Log) mark, string text) => WaitFor(() => LogSince(mark).Any(l => l.Contains(text)));
        public void WaitContent(string name, string text) => WaitFor(() => ReadContent(name).Contains(text));

        public string ReadContent(string name) => File.ReadAllText(Path.Combine(Content, name));

        // A JSON file of data/global that the app's threads rewrite, read once it is whole again.
        public JObject ReadJson(string name)
        {
            JObject json = null;
            WaitFor(() =>
            {
                try { json = JObject.Parse(File.ReadAllText(Path.Combine(Www, "data", "global", name))); return true; }
                catch (JsonReaderException) { return false; }
            });
            return json;
        }

        public void EditData(string requestType, Action<JObject> edit)
        {
            // Only the plain <RequestType>.json is changed. A request whose option or language has
            // its own file still gets that file.
            var path = Path.Combine(Data, requestType + ".json");
            var data = JObject.Parse(File.ReadAllText(path));
            edit(data);
            File.WriteAllText(path, data.ToString());
        }

        // A new time stamp on the MCS, so that the next content round fetches every item again.
        public string NewContent()
        {
            var stamp = Guid.NewGuid().ToString();
            EditData("MCUtilities.FreshContentItemsRequest", d => d["TimeStamp"] = stamp);
            return stamp;
        }

        public string StoredContentStamp() =>
            (string)ReadJson("_contentSynchronizer.json")["ContentTimeStamp"];

        public void Relaunch(Intent intent)
        {
            var before = Host.Current;
            Host.Launch(typeof(ActivityMain), intent);
            // Host.Current changing shows a new activity exists. The URL conditions wait until its
            // WebView has loaded index.html and at least one more URL.
            WaitFor(() => Host.Current != before && WebView != null && WebView.Urls.Any(u => u.EndsWith("index.html")) && WebView.Urls.Length > 1);
        }
    }

    /// <summary>
    /// Tests in the "device" collection share the one Device, and xUnit runs them one after
    /// another.
    /// </summary>
    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<Device> { }
}
