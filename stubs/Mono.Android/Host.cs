// Stand-in for the Android host: the device and its main thread, as the stand-in's other parts read them.
// Storage, model and display come from env (ANDROID_STORAGE, ANDROID_MODEL, ANDROID_DISPLAY "WxH@DPI") or are set by the host.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.Content.PM;
using Android.Content;

namespace Android.App
{
    public static class Host
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly List<string> log = new List<string>();

        static Host()
        {
            Console.SetOut(new LogWriter(Console.Out));
            // A content round runs a dozen blocking requests on the thread pool at once: they start together, rather than
            // wait for .NET to add a pool thread every half second until they time out.
            ThreadPool.SetMinThreads(64, 64);
            var display = (System.Environment.GetEnvironmentVariable("ANDROID_DISPLAY") ?? "1280x800@149").Split('x', '@');
            Display = (int.Parse(display[0]), int.Parse(display[1]), float.Parse(display[2], System.Globalization.CultureInfo.InvariantCulture));
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new MainThreadContext());
                foreach (var action in queue.GetConsumingEnumerable())
                {
                    try { action(); }
                    catch (Exception ex) { Console.WriteLine("Uncaught exception on the main thread: " + ex); }
                }
            }) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        public static string Storage { get; set; } = System.Environment.GetEnvironmentVariable("ANDROID_STORAGE") ?? Path.Combine(Path.GetTempPath(), "galvelio-device");
        public static string Model { get; set; } = System.Environment.GetEnvironmentVariable("ANDROID_MODEL") ?? "Galaxy Tab";
        public static (int Width, int Height, float Dpi) Display { get; set; }
        public static ScreenOrientation Orientation { get; set; } = ScreenOrientation.Unspecified;
        public static Activity Current { get; private set; }
        public static AlertDialog Dialog { get; internal set; }

        public static void Post(Action action) => queue.Add(action);

        // Runs the action on the main thread and waits for it.
        public static void Invoke(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { action(); } catch (Exception ex) { error = ex; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                throw new TargetInvocationException(error);
        }

        // Starts the activity as Android does: a new instance, OnCreate, then OnResume.
        public static void Launch(Type activityType, Intent intent) => Post(() =>
        {
            var activity = (Activity)System.Activator.CreateInstance(activityType);
            activity.Intent = intent;
            Current = activity;
            Console.WriteLine("Activity created: " + activityType.Name);
            activity.OnCreate(null);
            activity.OnResume();
        });

        // The lifecycle calls Android makes on the current activity.
        public static void Pause() => Invoke(() => Current.OnPause());
        public static void Resume() => Invoke(() => Current.OnResume());
        public static void BackPressed() => Invoke(() => Current.OnBackPressed());
        public static void NewIntent(Intent intent) => Invoke(() => Current.OnNewIntent(intent));

        // The device log, as logcat shows it.
        public static string[] LogLines() { lock (log) return log.ToArray(); }

        sealed class MainThreadContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Host.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Host.Invoke(() => d(state));
        }

        // What the app writes to standard output also goes to the log, as on Android.
        sealed class LogWriter : TextWriter
        {
            readonly TextWriter inner;
            readonly StringBuilder line = new StringBuilder();
            public LogWriter(TextWriter inner) { this.inner = inner; }
            public override Encoding Encoding => inner.Encoding;

            public override void Write(char value)
            {
                lock (log)
                {
                    inner.Write(value);
                    if (value == '\n')
                    {
                        log.Add(DateTime.Now.ToString("MM-dd HH:mm:ss.fff ") + line.ToString().TrimEnd('\r'));
                        line.Clear();
                    }
                    else
                        line.Append(value);
                }
            }

            public override void Write(string value) { lock (log) foreach (char c in value ?? "") Write(c); }
            public override void Flush() => inner.Flush();
        }

        // Maps a layout or id name to its value in the app's Resource class, and back.
        internal static Type Resources(Context context, string kind) =>
            context.GetType().Assembly.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType(kind) != null).GetNestedType(kind);

        internal static string NameOf(Context context, string kind, int value) =>
            Resources(context, kind).GetFields().First(f => f.IsLiteral && (int)f.GetRawConstantValue() == value).Name;

        public static int IdOf(Context context, string name) => (int)Resources(context, "Id").GetField(name).GetRawConstantValue();
    }
}
