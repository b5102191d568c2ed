/*
 * Binds the Java class com/spoledge/aacdecoder/BufferReader so that Java instances of it can be
 * wrapped in .NET; it adds no members, only the class handles the binding runtime asks for.
 */
using System;
using Android.Runtime;

namespace Com.Spoledge.Aacdecoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='BufferReader']"
	[Register ("com/spoledge/aacdecoder/BufferReader", DoNotGenerateAcw=true)]
	public class BufferReader : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass fills java_class_handle on first use, and later reads hand back that
		/// same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/spoledge/aacdecoder/BufferReader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BufferReader); }
		}

		protected BufferReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
