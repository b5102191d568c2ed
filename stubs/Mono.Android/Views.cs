// Stand-in for the Android host: views made from the app's Resources/layout/*.axml, and a WebView that
// prints and keeps each URL it loads and lets the host call the page's JavaScript interfaces by export name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Webkit;
using Android.Widget;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Gone = 8 }

    public class View : Java.Lang.Object
    {
        ViewStates visibility;
        internal readonly List<View> Children = new List<View>();

        public int Id { get; internal set; }
        internal string Name { get; set; }
        public event EventHandler Click;

        public ViewStates Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                Console.WriteLine("View {0}: {1}", Name, value);
            }
        }

        public T FindViewById<T>(int id) where T : View =>
            Id == id ? this as T : Children.Select(c => c.FindViewById<T>(id)).FirstOrDefault(v => v != null);

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        /// <summary>
        /// Only Right and Bottom are set, to the whole display size; Left and Top stay as passed
        /// in, and no system bars are left out as on Android.
        /// </summary>
        public void GetWindowVisibleDisplayFrame(Rect outRect)
        {
            outRect.Right = Host.Display.Width;
            outRect.Bottom = Host.Display.Height;
        }
    }

    public class ViewGroup : View
    {
        public void AddView(View child) => Children.Add(child);
        public void RemoveAllViews() => Children.Clear();
        public int ChildCount => Children.Count;
    }

    public class Window
    {
        public View DecorView { get; } = new View();
        public void SetLayout(int width, int height) => Console.WriteLine("Window layout: {0}x{1}", width, height);
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    public class Display
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            outMetrics.WidthPixels = Host.Display.Width;
            outMetrics.HeightPixels = Host.Display.Height;
            outMetrics.Xdpi = outMetrics.Ydpi = Host.Display.Dpi;
        }
    }

    // Reads Resources/layout/<name>.axml from the app's output and makes the views it names, with their ids.
    public class LayoutInflater
    {
        readonly Context context;
        LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        /// <summary>
        /// The root argument is ignored and the views are never attached to it.
        /// </summary>
        public View Inflate(int resource, ViewGroup root)
        {
            var name = Host.NameOf(context, "Layout", resource);
            return Make(XElement.Load(System.IO.Path.Combine(AppContext.BaseDirectory, "Resources", "layout", name + ".axml")));
        }

        View Make(XElement element)
        {
            XNamespace android = "http://schemas.android.com/apk/res/android";
            View view;
            switch (element.Name.LocalName)
            {
                case "WebView": view = new WebView(); break;
                case "FrameLayout": view = new FrameLayout(); break;
                case "ImageButton": view = new ImageButton(); break;
                // Any other tag becomes a plain View, or ViewGroup when it has children, where
                // Android would build the named class or fail to inflate.
                default: view = element.HasElements ? new ViewGroup() : new View(); break;
            }
            var id = (string)element.Attribute(android + "id");
            if (id != null)
            {
                view.Name = id.Substring(id.IndexOf('/') + 1);
                view.Id = Host.IdOf(context, view.Name);
            }
            if ((string)element.Attribute(android + "visibility") == "gone")
                view.Visibility = ViewStates.Gone;
            view.Children.AddRange(element.Elements().Select(Make));
            return view;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class FrameLayout : ViewGroup { }
    public class ImageButton : View { }

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        /// <summary>
        /// The duration is ignored.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public void Show() => Console.WriteLine("Toast: " + text);
    }
}

namespace Android.Webkit
{
    using Android.Views;

    public class WebSettings
    {
        public bool JavaScriptEnabled { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool AllowContentAccess { get; set; }
        public bool PluginsEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public interface ICustomViewCallback
        {
            void OnCustomViewHidden();
        }

        public virtual void OnShowCustomView(View view, ICustomViewCallback callback) { }
        public virtual void OnHideCustomView() { }
    }

    public class WebView : ViewGroup
    {
        readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object>();
        readonly List<string> urls = new List<string>();
        WebChromeClient chromeClient;

        public WebSettings Settings { get; } = new WebSettings();

        public string[] Urls { get { lock (urls) return urls.ToArray(); } }

        /// <summary>
        /// No page is loaded and javascript: URLs are not run; the URL is only recorded and
        /// printed.
        /// </summary>
        public void LoadUrl(string url)
        {
            lock (urls) urls.Add(url);
            Console.WriteLine("WebView {0}: {1}", Name, url);
        }

        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName) => interfaces[interfaceName] = obj;
        public void SetWebChromeClient(WebChromeClient client) => chromeClient = client;
        /// <summary>
        /// The client is dropped, so ShouldOverrideUrlLoading is never called.
        /// </summary>
        public void SetWebViewClient(WebViewClient client) { }
        public void OnResume() => Console.WriteLine("WebView {0}: resumed", Name);
        public void OnPause() => Console.WriteLine("WebView {0}: paused", Name);
        public void StopLoading() => Console.WriteLine("WebView {0}: stopped loading", Name);

        // The page calling interfaceName.export(args): the [Export] method of that name, as the JavaScript bridge does.
        public object CallJavascriptInterface(string interfaceName, string export, params string[] args)
        {
            var obj = interfaces[interfaceName];
            var method = obj.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .First(m => m.GetCustomAttribute<Java.Interop.ExportAttribute>() is Java.Interop.ExportAttribute e && (e.Name ?? m.Name) == export);
            return method.Invoke(obj, args);
        }

        // A video on the page entering and leaving fullscreen.
        public void ShowCustomView() => chromeClient.OnShowCustomView(new View { Name = "video" }, new CustomViewCallback());
        public void HideCustomView() => chromeClient.OnHideCustomView();

        sealed class CustomViewCallback : WebChromeClient.ICustomViewCallback
        {
            public void OnCustomViewHidden() => Console.WriteLine("Custom view hidden");
        }
    }
}
