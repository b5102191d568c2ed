/*
 * Wraps the Java class com/spoledge/aacdecoder/MP3Player for managed code through JNI, as a
 * subclass of the AACPlayer binding. Every constructor first returns if a handle already exists.
 * Otherwise it builds the Java object by one of two routes: a managed subclass is created from its
 * own runtime type and signature, while MP3Player itself uses a constructor method ID that is
 * looked up once and cached in a static field. The Java class handle is found lazily through
 * class_ref.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Media;
using Java.Lang;
using Java.IO;
using Com.Spoledge.Aacdecoder;

namespace Com.Spoledge.Aacdecoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='MP3Player']"
	[Register ("com/spoledge/aacdecoder/MP3Player", DoNotGenerateAcw=true)]
	public class MP3Player : global::Com.Spoledge.Aacdecoder.AACPlayer {
		/// <summary>
		/// Hides AACPlayer's field so this class caches its own Java class; passing it by ref lets
		/// FindClass keep the lookup result for later calls.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/spoledge/aacdecoder/MP3Player", ref java_class_handle);
			}
		}

		/// <summary>
		/// Replaces AACPlayer's values so the runtime works with MP3Player's own Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MP3Player); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether ownership of that handle
		/// passes to this object.
		/// </summary>
		protected MP3Player (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='MP3Player']/constructor[@name='MP3Player' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MP3Player () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a handle here means one is already attached, and
			// creating another would make a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is built from its own type, so its Java counterpart is the object
			// created, not a plain MP3Player.
			if (GetType () != typeof (MP3Player)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Zero means the constructor ID has not been looked up yet; it is fetched once and
			// reused by later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes this object take over the local reference returned for the
			// new instance.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the instance allocated above; both steps must use the
			// same class and method ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='MP3Player']/constructor[@name='MP3Player' and count(parameter)=1 and parameter[1][@type='com.spoledge.aacdecoder.PlayerCallback']]"
		[Register (".ctor", "(Lcom/spoledge/aacdecoder/PlayerCallback;)V", "")]
		public MP3Player (global::Com.Spoledge.Aacdecoder.IPlayerCallback p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (MP3Player)) {
				// The callback is passed to Java wrapped in a JValue, together with the exact
				// signature the Java constructor expects.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/spoledge/aacdecoder/PlayerCallback;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/spoledge/aacdecoder/PlayerCallback;)V", new JValue (p0));
				return;
			}

			// Each constructor signature keeps its own cached ID, because IDs differ by signature.
			if (id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_ == IntPtr.Zero)
				id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/spoledge/aacdecoder/PlayerCallback;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_, new JValue (p0));
		}
		static IntPtr id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='MP3Player']/constructor[@name='MP3Player' and count(parameter)=3 and parameter[1][@type='com.spoledge.aacdecoder.PlayerCallback'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/spoledge/aacdecoder/PlayerCallback;II)V", "")]
		public MP3Player (global::Com.Spoledge.Aacdecoder.IPlayerCallback p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (MP3Player)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/spoledge/aacdecoder/PlayerCallback;II)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/spoledge/aacdecoder/PlayerCallback;II)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			// Same caching as above, for the constructor taking a callback and two ints.
			if (id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II == IntPtr.Zero)
				id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/spoledge/aacdecoder/PlayerCallback;II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II, new JValue (p0), new JValue (p1), new JValue (p2));
		}
		static IntPtr id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II;
	}
}
