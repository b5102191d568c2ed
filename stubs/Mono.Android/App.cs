// Stand-in for the Android host: activities, contexts, intents, dialogs and the device services the app calls.
// What Android would show or start (toasts, dialogs, intents, call-log deletes) is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public class Activity : Context
    {
        View content;

        public Intent Intent { get; set; }
        public bool IsFinishing { get; private set; }
        public Window Window { get; } = new Window();
        public IWindowManager WindowManager { get; } = new DisplayWindowManager();

        // A changed orientation is kept and the activity is created anew, as Android does.
        public ScreenOrientation RequestedOrientation
        {
            get => Host.Orientation;
            // The restart posted here calls only OnPause on the old instance before Launch makes a
            // new one; Android would also stop and destroy it.
            set
            {
                if (value == Host.Orientation)
                    return;
                Host.Orientation = value;
                Console.WriteLine("Requested orientation: " + value);
                Host.Post(() => { OnPause(); Host.Launch(GetType(), Intent); });
            }
        }

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnResume() { }
        protected internal virtual void OnPause() { }
        protected internal virtual void OnNewIntent(Intent intent) { }
        public virtual void OnBackPressed() { }

        public void SetContentView(int layoutResID) { content = LayoutInflater.From(this).Inflate(layoutResID, null); }
        public T FindViewById<T>(int id) where T : View => content?.FindViewById<T>(id);
        public void RunOnUiThread(Action action) => Host.Post(action);

        /// <summary>
        /// Only marks the activity and prints; Android would go on to pause, stop and destroy it,
        /// but no lifecycle call follows here.
        /// </summary>
        public void Finish()
        {
            IsFinishing = true;
            Console.WriteLine("Activity finished: " + GetType().Name);
        }

        sealed class DisplayWindowManager : IWindowManager
        {
            public Display DefaultDisplay { get; } = new Display();
        }
    }

    public class Dialog
    {
        public Window Window { get; } = new Window();
        public event EventHandler DismissEvent;

        public void Show()
        {
            Host.Dialog = this as AlertDialog;
            Console.WriteLine("Dialog shown: " + GetType().Name);
        }

        public void Hide() => Console.WriteLine("Dialog hidden: " + GetType().Name);

        public void Dismiss()
        {
            if (Host.Dialog == this)
                Host.Dialog = null;
            Console.WriteLine("Dialog dismissed: " + GetType().Name);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ProgressDialog : Dialog
    {
        public static ProgressDialog Show(Context context, string title, string message)
        {
            var dialog = new ProgressDialog();
            Console.WriteLine("Progress: " + message);
            dialog.Show();
            return dialog;
        }
    }

    public class AlertDialog : Dialog
    {
        public const int ThemeDeviceDefaultLight = 5;

        public View View { get; private set; }

        /// <summary>
        /// Ignored in this stub.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }

        public class Builder
        {
            View view;
            /// <summary>
            /// Context and theme are ignored.
            /// </summary>
            public Builder(Context context, int theme) { }
            public Builder SetView(View view) { this.view = view; return this; }
            public AlertDialog Create() => new AlertDialog { View = view };
        }
    }
}

namespace Android.Content
{
    using Android.App;

    public class Context : Java.Lang.Object
    {
        public const string AudioService = "audio";
        public const string WifiService = "wifi";

        static XElement Manifest => XElement.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml"));
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        public string PackageName => (string)Manifest.Attribute("package");
        public PackageManager PackageManager => new PackageManager((string)Manifest.Attribute(android + "versionName"));
        public Context ApplicationContext => Application.Context;
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public AssetManager Assets { get; } = new AssetManager();

        /// <summary>
        /// The type argument is ignored: every type gives the storage root itself.
        /// </summary>
        public Java.IO.File GetExternalFilesDir(string type) => new Java.IO.File(Directory.CreateDirectory(Host.Storage).FullName);

        public Java.Lang.Object GetSystemService(string name) =>
            name == AudioService ? Android.Media.AudioManager.Device : name == WifiService ? Android.Net.Wifi.WifiManager.Device : null;

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) =>
            new SharedPreferences(Path.Combine(Host.Storage, "shared_prefs", name + ".txt"));

        /// <summary>
        /// Nothing is started; the intent is only printed.
        /// </summary>
        public void StartActivity(Intent intent) => Console.WriteLine("StartActivity: " + intent);
    }

    public enum FileCreationMode { Private = 0 }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        bool Commit();
    }

    // Kept as key=value lines in the storage folder, so they survive a restart.
    sealed class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        readonly string path;
        readonly Dictionary<string, string> values;

        public SharedPreferences(string path)
        {
            this.path = path;
            values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
        }

        public string GetString(string key, string defValue) => values.TryGetValue(key, out string v) ? v : defValue;
        /// <summary>
        /// Edit returns this same object, so PutString changes what GetString returns before
        /// Commit, unlike Android, where an editor's changes stay unseen until they are committed.
        /// </summary>
        public ISharedPreferencesEditor Edit() => this;
        public ISharedPreferencesEditor PutString(string key, string value) { values[key] = value; return this; }

        public bool Commit()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
            return true;
        }
    }

    public class Intent
    {
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionView = "android.intent.action.VIEW";
        readonly Dictionary<string, bool> extras = new Dictionary<string, bool>();

        public Intent() { }
        public Intent(string action) { Action = action; }

        public string Action { get; }
        public Android.Net.Uri Data { get; private set; }

        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent PutExtra(string name, bool value) { extras[name] = value; return this; }
        public bool GetBooleanExtra(string name, bool defaultValue) => extras.TryGetValue(name, out bool v) ? v : defaultValue;

        public override string ToString() => string.Format("Intent {{ act={0} dat={1} extras={2} }}", Action, Data, string.Join(",", extras));
    }

    public class ContentResolver
    {
        /// <summary>
        /// Always returns 0 and deletes nothing; Android returns the number of rows deleted.
        /// </summary>
        public int Delete(Android.Net.Uri url, string where, string[] selectionArgs)
        {
            Console.WriteLine("ContentResolver.Delete: " + url);
            return 0;
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
    public enum LaunchMode { SingleTask = 2 }

    public class PackageManager
    {
        readonly string versionName;
        internal PackageManager(string versionName) { this.versionName = versionName; }
        /// <summary>
        /// Package name and flags are ignored, so any name gets the manifest's version, where
        /// Android throws for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, int flags) => new PackageInfo { VersionName = versionName };
    }

    public class PackageInfo
    {
        public string VersionName { get; set; }
    }
}

namespace Android.Content.Res
{
    // The app's assets are the files under Assets/ in its output.
    public class AssetManager
    {
        static string Full(string path) => Path.Combine(AppContext.BaseDirectory, "Assets", path);

        public string[] List(string path) =>
            Directory.Exists(Full(path)) ? Directory.GetFileSystemEntries(Full(path)).Select(Path.GetFileName).ToArray() : new string[0];

        public Stream Open(string fileName) => File.OpenRead(Full(fileName));
    }
}

namespace Android.OS
{
    public sealed class Bundle { }

    public static class Build
    {
        public static string Model => Android.App.Host.Model;
    }

    public static class Environment
    {
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Android.App.Host.Storage);
    }
}

namespace Android.Provider
{
    public static class CallLog
    {
        public static class Calls
        {
            public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse("content://call_log/calls");
        }
    }

    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            // The device's ANDROID_ID comes from env ANDROID_ID; none when unset.
            public static string GetString(Android.Content.ContentResolver resolver, string name) =>
                name == AndroidId ? System.Environment.GetEnvironmentVariable("ANDROID_ID") : null;
        }
    }
}

namespace Android.Net
{
    public sealed class Uri
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static string Encode(string s) => System.Uri.EscapeDataString(s);
        public override string ToString() => text;
    }
}

namespace Android.Net.Wifi
{
    public enum WifiMode { Full = 1 }

    public class WifiManager : Java.Lang.Object
    {
        internal static readonly WifiManager Device = new WifiManager();

        public WifiLock CreateWifiLock(WifiMode lockType, string tag) => new WifiLock(tag);

        public class WifiLock
        {
            readonly string tag;
            internal WifiLock(string tag) { this.tag = tag; }
            public void Acquire() => Console.WriteLine("WifiLock acquired: " + tag);
            public void Release() => Console.WriteLine("WifiLock released: " + tag);
        }
    }
}

namespace Android.Media
{
    using Android.Runtime;

    public enum Stream { Ring = 2, Music = 3 }

    [Flags]
    public enum VolumeNotificationFlags { ShowUi = 1 }

    // Keeps each stream's volume (max: music 15, ring 7).
    public class AudioManager : Java.Lang.Object
    {
        internal static readonly AudioManager Device = new AudioManager();
        readonly Dictionary<Stream, int> volumes = new Dictionary<Stream, int> { { Stream.Music, 8 }, { Stream.Ring, 5 } };

        public int GetStreamMaxVolume(Stream streamType) => streamType == Stream.Music ? 15 : 7;
        /// <summary>
        /// Only Music and Ring have an entry, so any other stream throws KeyNotFoundException here.
        /// </summary>
        public int GetStreamVolume(Stream streamType) { lock (volumes) return volumes[streamType]; }

        /// <summary>
        /// The flags are ignored and no volume UI is shown.
        /// </summary>
        public void SetStreamVolume(Stream streamType, int index, VolumeNotificationFlags flags)
        {
            lock (volumes) volumes[streamType] = index;
            Console.WriteLine("AudioManager volume {0}: {1}", streamType, index);
        }
    }

    [Register("android/media/AudioTrack")]
    public class AudioTrack : Java.Lang.Object
    {

        [Register("android/media/AudioTrack$OnPlaybackPositionUpdateListener")]
        public interface IOnPlaybackPositionUpdateListener : IJavaObject { }
    }
}

namespace Android.Util
{
    // Log lines go to standard output, which the host keeps as the device log.
    public static class Log
    {
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Error(string tag, string msg) => Write("E", tag, msg);
        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        /// <summary>
        /// Returns 0, where Android's Log methods return the number of bytes written.
        /// </summary>
        static int Write(string level, string tag, string msg)
        {
            Console.WriteLine("{0}/{1}: {2}", level, tag, msg);
            return 0;
        }
    }

    public class DisplayMetrics
    {
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Xdpi { get; set; }
        public float Ydpi { get; set; }
    }
}

namespace Android.Graphics
{
    public class Rect
    {
        public int Left, Top, Right, Bottom;
        public int Width() => Right - Left;
        public int Height() => Bottom - Top;
    }
}
