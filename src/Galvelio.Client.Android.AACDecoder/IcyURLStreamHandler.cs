/*
 * Exposes the Java IcyURLStreamHandler class to managed code as a URLStreamHandler subclass,
 * looking up the Java class lazily and caching its handle. The public constructor either keeps an
 * existing handle, builds the Java object for a managed subclass, or calls the Java no-argument
 * constructor. OpenConnection passes calls on to the Java implementation, and n_OpenConnection
 * lets Java calls reach a managed override.
 */
using System;
using Android.Runtime;

namespace Com.Spoledge.Aacdecoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='IcyURLStreamHandler']"
	[global::Android.Runtime.Register ("com/spoledge/aacdecoder/IcyURLStreamHandler", DoNotGenerateAcw=true)]
	public class IcyURLStreamHandler : global::Java.Net.URLStreamHandler {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each get passes java_class_handle by ref, so FindClass stores the class on first use and
		/// returns the stored value after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/spoledge/aacdecoder/IcyURLStreamHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IcyURLStreamHandler); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// it.
		/// </summary>
		protected IcyURLStreamHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='IcyURLStreamHandler']/constructor[@name='IcyURLStreamHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IcyURLStreamHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so creating another one
			// would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass gets an instance of the Java type registered for that subclass,
			// so Java calls to its overridden methods can reach managed code.
			if (GetType () != typeof (IcyURLStreamHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// In the plain case the no-argument Java constructor is called, and its method ID is
			// cached in a static field.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_openConnection_Ljava_net_URL_;
#pragma warning disable 0169
		static Delegate GetOpenConnection_Ljava_net_URL_Handler ()
		{
			if (cb_openConnection_Ljava_net_URL_ == null)
				cb_openConnection_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenConnection_Ljava_net_URL_);
			return cb_openConnection_Ljava_net_URL_;
		}

		/// <summary>
		/// The returned connection becomes a local JNI handle that is handed back to the Java
		/// caller.
		/// </summary>
		static IntPtr n_OpenConnection_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IcyURLStreamHandler __this = global::Java.Lang.Object.GetObject<IcyURLStreamHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.URL p0 = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OpenConnection (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_openConnection_Ljava_net_URL_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='IcyURLStreamHandler']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
		[Register ("openConnection", "(Ljava/net/URL;)Ljava/net/URLConnection;", "GetOpenConnection_Ljava_net_URL_Handler")]
		protected override unsafe global::Java.Net.URLConnection OpenConnection (global::Java.Net.URL p0)
		{
			if (id_openConnection_Ljava_net_URL_ == IntPtr.Zero)
				id_openConnection_Ljava_net_URL_ = JNIEnv.GetMethodID (class_ref, "openConnection", "(Ljava/net/URL;)Ljava/net/URLConnection;");
			global::Java.Net.URLConnection __ret;
			// For the exact type, a virtual call is enough. For a subclass, the else branch makes
			// a nonvirtual call to this Java class's openConnection, because a virtual call would
			// reach the subclass's Java override and come back into the managed override again.
			// That branch looks up the method ID again on every call, and TransferLocalRef gives
			// the wrapper ownership of the returned reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URLConnection> (JNIEnv.CallObjectMethod (Handle, id_openConnection_Ljava_net_URL_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Net.URLConnection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openConnection", "(Ljava/net/URL;)Ljava/net/URLConnection;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
