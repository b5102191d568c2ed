// The host's part and no more: prepares the stand-in device, starts the MCS stand-in on the port the shipped
// _config.json names, launches the app's MainLauncher activity as Android would, then reads commands:
//   nevoexternal.<export>(<JSON arguments>)   the page calling the JavaScript bridge
//   pause | resume | back | newintent OpenMessages   lifecycle calls
//   click <id name>   a tap on a view of the open dialog or the activity
//   fullscreen | exitfullscreen   a video on the page entering and leaving fullscreen
//   mcs stop | mcs start   the MCS going away and coming back
//   quit
// Options: --storage DIR, --model NAME, --display WxH@DPI (else env ANDROID_STORAGE, ANDROID_MODEL, ANDROID_DISPLAY),
// --open-messages (the OpenMessages extra of the launch intent).
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Newtonsoft.Json.Linq;

class Program
{
    static void Main(string[] args)
    {
        // An option stands for its env setting; the device reads them when it first starts.
        string Option(string name) => args.SkipWhile(a => a != name).Skip(1).FirstOrDefault();
        foreach (var (option, setting) in new[] { ("--storage", "ANDROID_STORAGE"), ("--model", "ANDROID_MODEL"), ("--display", "ANDROID_DISPLAY") })
            if (Option(option) is string value)
                Environment.SetEnvironmentVariable(setting, value);

        string config;
        using (var zip = ZipFile.OpenRead(Path.Combine(AppContext.BaseDirectory, "Assets", "www", "assets.zip")))
        using (var reader = new StreamReader(zip.GetEntry("data/global/_config.json").Open()))
            config = reader.ReadToEnd();
        int port = int.Parse(((string)JObject.Parse(config)["MCServerIP"]).Split(':')[1]);
        var mcs = new MCServer.MCServer(port, Path.Combine(AppContext.BaseDirectory, "data"));
        mcs.Start();
        Console.WriteLine("Device storage {0}, model {1}, display {2}; MCS stand-in on port {3}", Host.Storage, Host.Model, Host.Display, port);

        var app = typeof(Galvelio.Client.Android.Resource).Assembly;
        var launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        var intent = new Intent();
        if (args.Contains("--open-messages"))
            intent.PutExtra("OpenMessages", true);
        Host.Launch(launcher, intent);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                Run(line.Trim(), mcs);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Command failed: " + (ex.InnerException ?? ex).Message);
            }
        }
        Environment.Exit(0);
    }

    static void Run(string line, MCServer.MCServer mcs)
    {
        var activity = Host.Current;
        WebView webView = activity.FindViewById<WebView>(Host.IdOf(activity, "mywebView1"));
        var call = Regex.Match(line, @"^(\w+)\.(\w+)\((.*)\);?$");
        if (call.Success)
        {
            var callArgs = JArray.Parse("[" + call.Groups[3].Value + "]").Select(a => (string)a).ToArray();
            var result = webView.CallJavascriptInterface(call.Groups[1].Value, call.Groups[2].Value, callArgs);
            if (result != null)
                Console.WriteLine("=> " + result);
            return;
        }
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (words.FirstOrDefault())
        {
            case "pause": Host.Pause(); break;
            case "resume": Host.Resume(); break;
            case "back": Host.BackPressed(); break;
            case "newintent": Host.NewIntent(new Intent().PutExtra(words[1], true)); break;
            case "click":
                int id = Host.IdOf(activity, words[1]);
                var view = Host.Dialog?.View.FindViewById<View>(id) ?? activity.FindViewById<View>(id);
                Host.Invoke(() => view.PerformClick());
                break;
            case "fullscreen": Host.Invoke(webView.ShowCustomView); break;
            case "exitfullscreen": Host.Invoke(webView.HideCustomView); break;
            case "mcs":
                if (words[1] == "stop") mcs.Stop(); else mcs.Start();
                Console.WriteLine("MCS stand-in " + (words[1] == "stop" ? "stopped" : "started"));
                break;
            case "quit": Environment.Exit(0); break;
            case null: break;
            default: Console.WriteLine("Unknown command: " + line); break;
        }
    }
}
