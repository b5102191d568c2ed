/*
 * Binds the Java class MultiPlayer, a subclass of AACPlayer, so .NET code can wrap an existing
 * Java instance or create a new one through the no-argument constructor.
 */
using System;
using Android.Runtime;

namespace Com.Spoledge.Aacdecoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='MultiPlayer']"
	[Register ("com/spoledge/aacdecoder/MultiPlayer", DoNotGenerateAcw=true)]
	public class MultiPlayer : global::Com.Spoledge.Aacdecoder.AACPlayer {
		/// <summary>
		/// The new modifier hides AACPlayer's cached handle, so this class keeps the handle of its
		/// own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/spoledge/aacdecoder/MultiPlayer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultiPlayer); }
		}

		protected MultiPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='MultiPlayer']/constructor[@name='MultiPlayer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MultiPlayer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass, the Java object is created from that subclass's own Java type
			// with signature "()V", not from MultiPlayer.
			if (GetType () != typeof (MultiPlayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor's method id is looked up once and then kept in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		static IntPtr id_ctor;
	}
}
