/*
 * Wraps the Java Decoder class and its nested Info class so managed code can create decoders,
 * start them on a BufferReader, decode into short sample arrays and stop them, with every call
 * going through JNI. Each member looks up its Java field or method ID on first use and keeps it in
 * a static, and class_ref resolves each Java class the same way. Calls on Decoder either use
 * normal Java virtual dispatch or, for a managed subclass, call the Java class's own
 * implementation, while the n_ callbacks let Java reach managed overrides. Start and Decode return
 * Info objects, which expose integer getters and a short array read straight from the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spoledge.Aacdecoder {

	/// <summary>
	/// Binds this class to the Java class at this path; DoNotGenerateAcw means no extra Java
	/// wrapper class is produced for Decoder, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/spoledge/aacdecoder/Decoder", DoNotGenerateAcw=true)]
	public class Decoder : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the Java static int field STATE_IDLE through JNI on every access, so
		/// the value always comes from Java and is never held on the managed side.
		/// </summary>
		[Register ("STATE_IDLE")]
		protected static int StateIdle {
			get {
				// IntPtr.Zero marks a field ID that has not been looked up yet; the lookup with
				// signature "I" (a Java int) normally runs on first access, and later accesses
				// reuse the stored ID.
				if (STATE_IDLE_jfieldId == IntPtr.Zero)
					STATE_IDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_IDLE", "I");
				return JNIEnv.GetStaticIntField (class_ref, STATE_IDLE_jfieldId);
			}
			set {
				if (STATE_IDLE_jfieldId == IntPtr.Zero)
					STATE_IDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_IDLE", "I");
				JNIEnv.SetStaticField (class_ref, STATE_IDLE_jfieldId, value);
			}
		}
		static IntPtr STATE_IDLE_jfieldId;

		/// <summary>
		/// Same pattern as StateIdle, for the static Java int field STATE_RUNNING, with its own
		/// stored field ID.
		/// </summary>
		[Register ("STATE_RUNNING")]
		protected static int StateRunning {
			get {
				if (STATE_RUNNING_jfieldId == IntPtr.Zero)
					STATE_RUNNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_RUNNING", "I");
				return JNIEnv.GetStaticIntField (class_ref, STATE_RUNNING_jfieldId);
			}
			set {
				if (STATE_RUNNING_jfieldId == IntPtr.Zero)
					STATE_RUNNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_RUNNING", "I");
				JNIEnv.SetStaticField (class_ref, STATE_RUNNING_jfieldId, value);
			}
		}
		static IntPtr STATE_RUNNING_jfieldId;

		/// <summary>
		/// Instance field: unlike the statics above, it uses GetFieldID and this object's Handle,
		/// so each Decoder reads and writes its own Java value.
		/// </summary>
		[Register ("aacdw")]
		protected int Aacdw {
			get {
				if (aacdw_jfieldId == IntPtr.Zero)
					aacdw_jfieldId = JNIEnv.GetFieldID (class_ref, "aacdw", "I");
				return JNIEnv.GetIntField (Handle, aacdw_jfieldId);
			}
			set {
				if (aacdw_jfieldId == IntPtr.Zero)
					aacdw_jfieldId = JNIEnv.GetFieldID (class_ref, "aacdw", "I");
				JNIEnv.SetField (Handle, aacdw_jfieldId, value);
			}
		}
		static IntPtr aacdw_jfieldId;

		/// <summary>
		/// Java int field exposed as a 32-bit managed int; the value lives only on the Java object
		/// and is fetched again on each read.
		/// </summary>
		[Register ("decoderPointer")]
		protected int DecoderPointer {
			get {
				if (decoderPointer_jfieldId == IntPtr.Zero)
					decoderPointer_jfieldId = JNIEnv.GetFieldID (class_ref, "decoderPointer", "I");
				return JNIEnv.GetIntField (Handle, decoderPointer_jfieldId);
			}
			set {
				if (decoderPointer_jfieldId == IntPtr.Zero)
					decoderPointer_jfieldId = JNIEnv.GetFieldID (class_ref, "decoderPointer", "I");
				JNIEnv.SetField (Handle, decoderPointer_jfieldId, value);
			}
		}
		static IntPtr decoderPointer_jfieldId;

		/// <summary>
		/// Gets or sets the Java field holding this decoder's Info object; the field signature
		/// names the nested Decoder$Info class.
		/// </summary>
		[Register ("info")]
		protected global::Com.Spoledge.Aacdecoder.Decoder.Info InfoField {
			get {
				if (info_jfieldId == IntPtr.Zero)
					info_jfieldId = JNIEnv.GetFieldID (class_ref, "info", "Lcom/spoledge/aacdecoder/Decoder$Info;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the wrapper that GetObject returns, so this getter keeps no reference of its
				// own.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, info_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder.Info> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (info_jfieldId == IntPtr.Zero)
					info_jfieldId = JNIEnv.GetFieldID (class_ref, "info", "Lcom/spoledge/aacdecoder/Decoder$Info;");
				// SetField makes the Java field hold its own reference, so the temporary local
				// reference made from value can be deleted right after without affecting the
				// stored object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, info_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr info_jfieldId;

		/// <summary>
		/// Instance Java int field read and written on every access; the managed side never caches
		/// it.
		/// </summary>
		[Register ("state")]
		protected int State {
			get {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "I");
				return JNIEnv.GetIntField (Handle, state_jfieldId);
			}
			set {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "I");
				JNIEnv.SetField (Handle, state_jfieldId, value);
			}
		}
		static IntPtr state_jfieldId;

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; new hides the base class
		/// field of the same name, so Decoder and Info each keep their own.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the stored handle afterwards,
		/// so every ID lookup in Decoder resolves against the same jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/spoledge/aacdecoder/Decoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary for the call paths below: a call on
		/// an exact Decoder uses virtual dispatch, while a call on a managed subclass calls this
		/// Java class's implementation without virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Decoder); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java Decoder, for example the result of Create;
		/// transfer says whether this wrapper takes over the given reference.
		/// </summary>
		protected Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/constructor[@name='Decoder' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		protected Decoder (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, as when Java created the
			// object first and the runtime is building its managed peer, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, StartCreateInstance allocates the Java class registered
				// for that subclass and FinishCreateInstance then runs its (I)V constructor with
				// p0; setting the handle between the two steps lets Java constructor code that
				// calls back into managed overrides find this object.
				if (GetType () != typeof (Decoder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
					return;
				}

				// An exact Decoder instead builds the Java Decoder directly, using the stored
				// <init>(I)V method ID with p0 as its only argument.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Static factory: calls Java create() and wraps the returned local reference, taking
		/// ownership of it, so the caller gets a managed Decoder bound to the new Java object.
		/// </summary>
		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/spoledge/aacdecoder/Decoder;", "")]
		public static unsafe global::Com.Spoledge.Aacdecoder.Decoder Create ()
		{
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lcom/spoledge/aacdecoder/Decoder;");
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same as the parameterless Create, but passes p0 through unchanged as the single Java int
		/// argument.
		/// </summary>
		static IntPtr id_create_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='create' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("create", "(I)Lcom/spoledge/aacdecoder/Decoder;", "")]
		public static unsafe global::Com.Spoledge.Aacdecoder.Decoder Create (int p0)
		{
			if (id_create_I == IntPtr.Zero)
				id_create_I = JNIEnv.GetStaticMethodID (class_ref, "create", "(I)Lcom/spoledge/aacdecoder/Decoder;");
			try {

				return global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static factory that takes a string; p0 is copied into a new Java string for the call.
		/// </summary>
		static IntPtr id_createByName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='createByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createByName", "(Ljava/lang/String;)Lcom/spoledge/aacdecoder/Decoder;", "")]
		public static unsafe global::Com.Spoledge.Aacdecoder.Decoder CreateByName (string p0)
		{
			if (id_createByName_Ljava_lang_String_ == IntPtr.Zero)
				id_createByName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createByName", "(Ljava/lang/String;)Lcom/spoledge/aacdecoder/Decoder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is wrapped before the string's local reference is deleted; that deletion
			// frees only the argument, not the returned Decoder.
			global::Com.Spoledge.Aacdecoder.Decoder __ret = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createByName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_decode_arraySI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards;
		/// CreateDelegate wraps n_Decode_arraySI so it can serve as the native implementation Java
		/// calls.
		/// </summary>
		static Delegate GetDecode_arraySIHandler ()
		{
			if (cb_decode_arraySI == null)
				cb_decode_arraySI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Decode_arraySI);
			return cb_decode_arraySI;
		}

		/// <summary>
		/// Runs when Java calls decode on an object whose managed type overrides Decode: it finds
		/// the managed peer without taking over the borrowed references, copies the Java short
		/// array into a managed array, runs the override, then copies the array back so Java sees
		/// any samples written into it.
		/// </summary>
		static IntPtr n_Decode_arraySI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Spoledge.Aacdecoder.Decoder __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			short[] p0 = (short[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (short));
			// The returned Info becomes a new local reference, which passes to Java when this
			// method returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Decode (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Decode sends p0 and p1 to Java decode and returns the Info result; p0 is used as both
		/// input and output, since its contents are copied back after the call.
		/// </summary>
		static IntPtr id_decode_arraySI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='decode' and count(parameter)=2 and parameter[1][@type='short[]'] and parameter[2][@type='int']]"
		[Register ("decode", "([SI)Lcom/spoledge/aacdecoder/Decoder$Info;", "GetDecode_arraySIHandler")]
		public virtual unsafe global::Com.Spoledge.Aacdecoder.Decoder.Info Decode (short[] p0, int p1)
		{
			if (id_decode_arraySI == IntPtr.Zero)
				id_decode_arraySI = JNIEnv.GetMethodID (class_ref, "decode", "([SI)Lcom/spoledge/aacdecoder/Decoder$Info;");
			// p0 is copied into a fresh Java short array, so Java writes into that copy and not
			// into p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			global::Com.Spoledge.Aacdecoder.Decoder.Info __ret;
			// For a subclass, the nonvirtual call is needed because a virtual call would reach the
			// managed override again through n_Decode_arraySI and recurse without end.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder.Info> (JNIEnv.CallObjectMethod  (Handle, id_decode_arraySI, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder.Info> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "([SI)Lcom/spoledge/aacdecoder/Decoder$Info;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Copies the Java array back into p0 so the output reaches the caller, e.g. a
			// 2048-element p0 receives whatever Java left in those 2048 slots, then frees the
			// array's local reference.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Calls the static Java loadLibrary(); it returns nothing, and the managed side keeps no
		/// record of whether it has already run.
		/// </summary>
		static IntPtr id_loadLibrary;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='loadLibrary' and count(parameter)=0]"
		[Register ("loadLibrary", "()V", "")]
		public static unsafe void LoadLibrary ()
		{
			if (id_loadLibrary == IntPtr.Zero)
				id_loadLibrary = JNIEnv.GetStaticMethodID (class_ref, "loadLibrary", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_loadLibrary);
			} finally {
			}
		}

		/// <summary>
		/// Same callback pattern as decode, applied to nativeDecode; the int arguments pass through
		/// unchanged in both directions.
		/// </summary>
		static Delegate cb_nativeDecode_IarraySI;
#pragma warning disable 0169
		static Delegate GetNativeDecode_IarraySIHandler ()
		{
			if (cb_nativeDecode_IarraySI == null)
				cb_nativeDecode_IarraySI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int>) n_NativeDecode_IarraySI);
			return cb_nativeDecode_IarraySI;
		}

		/// <summary>
		/// Wraps the borrowed Java references without ownership, runs the managed NativeDecode
		/// override, and copies p1 back to the Java array so changes made in managed code reach
		/// Java.
		/// </summary>
		static int n_NativeDecode_IarraySI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Com.Spoledge.Aacdecoder.Decoder __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			short[] p1 = (short[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (short));
			int __ret = __this.NativeDecode (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected wrapper for Java nativeDecode: p1 goes out as a copied Java short array and is
		/// filled again from that array after the call, and the int result is returned as is.
		/// </summary>
		static IntPtr id_nativeDecode_IarraySI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='nativeDecode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='short[]'] and parameter[3][@type='int']]"
		[Register ("nativeDecode", "(I[SI)I", "GetNativeDecode_IarraySIHandler")]
		protected virtual unsafe int NativeDecode (int p0, short[] p1, int p2)
		{
			if (id_nativeDecode_IarraySI == IntPtr.Zero)
				id_nativeDecode_IarraySI = JNIEnv.GetMethodID (class_ref, "nativeDecode", "(I[SI)I");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			int __ret;
			// Same threshold choice as in Decode: virtual call for an exact Decoder, nonvirtual
			// call on the Java class for a subclass, to avoid looping back into a managed
			// override.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_nativeDecode_IarraySI, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeDecode", "(I[SI)I"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Static, so there is no dispatch choice to make; p0 travels as a temporary Java string
		/// that is deleted once the int result has been read.
		/// </summary>
		static IntPtr id_nativeDecoderGetByName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='nativeDecoderGetByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("nativeDecoderGetByName", "(Ljava/lang/String;)I", "")]
		protected static unsafe int NativeDecoderGetByName (string p0)
		{
			if (id_nativeDecoderGetByName_Ljava_lang_String_ == IntPtr.Zero)
				id_nativeDecoderGetByName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "nativeDecoderGetByName", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_nativeDecoderGetByName_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback store for nativeStart, so a managed override of NativeStart can be called from
		/// Java.
		/// </summary>
		static Delegate cb_nativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_;
#pragma warning disable 0169
		static Delegate GetNativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_Handler ()
		{
			if (cb_nativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_ == null)
				cb_nativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int>) n_NativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_);
			return cb_nativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_;
		}

		/// <summary>
		/// Both object arguments are wrapped without ownership because Java still owns the
		/// references it passed in; the int p0 passes through unchanged.
		/// </summary>
		static int n_NativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Spoledge.Aacdecoder.Decoder __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spoledge.Aacdecoder.BufferReader p1 = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.BufferReader> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Spoledge.Aacdecoder.Decoder.Info p2 = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder.Info> (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.NativeStart (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p1 and p2 as object references without copying them, so Java works on the same
		/// BufferReader and Info objects the caller holds, and any change Java makes to p2 shows
		/// through the caller's Info.
		/// </summary>
		static IntPtr id_nativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='nativeStart' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.spoledge.aacdecoder.BufferReader'] and parameter[3][@type='com.spoledge.aacdecoder.Decoder.Info']]"
		[Register ("nativeStart", "(ILcom/spoledge/aacdecoder/BufferReader;Lcom/spoledge/aacdecoder/Decoder$Info;)I", "GetNativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_Handler")]
		protected virtual unsafe int NativeStart (int p0, global::Com.Spoledge.Aacdecoder.BufferReader p1, global::Com.Spoledge.Aacdecoder.Decoder.Info p2)
		{
			if (id_nativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_ == IntPtr.Zero)
				id_nativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_ = JNIEnv.GetMethodID (class_ref, "nativeStart", "(ILcom/spoledge/aacdecoder/BufferReader;Lcom/spoledge/aacdecoder/Decoder$Info;)I");
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_nativeStart_ILcom_spoledge_aacdecoder_BufferReader_Lcom_spoledge_aacdecoder_Decoder_Info_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeStart", "(ILcom/spoledge/aacdecoder/BufferReader;Lcom/spoledge/aacdecoder/Decoder$Info;)I"), new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

		/// <summary>
		/// Callback store for nativeStop, used when Java calls nativeStop on an object whose
		/// managed type overrides it.
		/// </summary>
		static Delegate cb_nativeStop_I;
#pragma warning disable 0169
		static Delegate GetNativeStop_IHandler ()
		{
			if (cb_nativeStop_I == null)
				cb_nativeStop_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NativeStop_I);
			return cb_nativeStop_I;
		}

		/// <summary>
		/// Finds the managed peer for the borrowed Java reference and forwards p0 to its
		/// NativeStop; there is no return value to convert.
		/// </summary>
		static void n_NativeStop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Spoledge.Aacdecoder.Decoder __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NativeStop (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java nativeStop with p0 only, choosing the virtual or nonvirtual path by the same
		/// threshold test as the other instance methods.
		/// </summary>
		static IntPtr id_nativeStop_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='nativeStop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("nativeStop", "(I)V", "GetNativeStop_IHandler")]
		protected virtual unsafe void NativeStop (int p0)
		{
			if (id_nativeStop_I == IntPtr.Zero)
				id_nativeStop_I = JNIEnv.GetMethodID (class_ref, "nativeStop", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_nativeStop_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeStop", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Callback store for start, used when a managed subclass overrides Start and Java calls
		/// it.
		/// </summary>
		static Delegate cb_start_Lcom_spoledge_aacdecoder_BufferReader_;
#pragma warning disable 0169
		static Delegate GetStart_Lcom_spoledge_aacdecoder_BufferReader_Handler ()
		{
			if (cb_start_Lcom_spoledge_aacdecoder_BufferReader_ == null)
				cb_start_Lcom_spoledge_aacdecoder_BufferReader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Start_Lcom_spoledge_aacdecoder_BufferReader_);
			return cb_start_Lcom_spoledge_aacdecoder_BufferReader_;
		}

		static IntPtr n_Start_Lcom_spoledge_aacdecoder_BufferReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spoledge.Aacdecoder.Decoder __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spoledge.Aacdecoder.BufferReader p0 = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.BufferReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Info returned by the override is handed back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Start (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Start passes the BufferReader reference to Java start and wraps the Info it returns,
		/// taking ownership of that local reference.
		/// </summary>
		static IntPtr id_start_Lcom_spoledge_aacdecoder_BufferReader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='start' and count(parameter)=1 and parameter[1][@type='com.spoledge.aacdecoder.BufferReader']]"
		[Register ("start", "(Lcom/spoledge/aacdecoder/BufferReader;)Lcom/spoledge/aacdecoder/Decoder$Info;", "GetStart_Lcom_spoledge_aacdecoder_BufferReader_Handler")]
		public virtual unsafe global::Com.Spoledge.Aacdecoder.Decoder.Info Start (global::Com.Spoledge.Aacdecoder.BufferReader p0)
		{
			if (id_start_Lcom_spoledge_aacdecoder_BufferReader_ == IntPtr.Zero)
				id_start_Lcom_spoledge_aacdecoder_BufferReader_ = JNIEnv.GetMethodID (class_ref, "start", "(Lcom/spoledge/aacdecoder/BufferReader;)Lcom/spoledge/aacdecoder/Decoder$Info;");
			global::Com.Spoledge.Aacdecoder.Decoder.Info __ret;
			// A subclass goes through the Java class's own start with no virtual dispatch, so the
			// call cannot come back into a managed override of Start.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder.Info> (JNIEnv.CallObjectMethod  (Handle, id_start_Lcom_spoledge_aacdecoder_BufferReader_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder.Info> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Lcom/spoledge/aacdecoder/BufferReader;)Lcom/spoledge/aacdecoder/Decoder$Info;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback store for stop, so Java can reach a managed override of Stop.
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Finds the managed peer for the borrowed Java reference and calls its Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spoledge.Aacdecoder.Decoder __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Stop calls Java stop() with no arguments, using the same virtual or nonvirtual choice as
		/// the other instance methods.
		/// </summary>
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Sealed wrapper for the nested Java Info class; because it is sealed its calls use plain
		/// virtual JNI calls, with no threshold test.
		/// </summary>
		[global::Android.Runtime.Register ("com/spoledge/aacdecoder/Decoder$Info", DoNotGenerateAcw=true)]
		public sealed class Info : global::Java.Lang.Object {

			/// <summary>
			/// Each getter calls the Java method on every read and stores no value on the managed
			/// side, so two reads can differ if the Java object changes in between.
			/// </summary>
			static IntPtr id_getChannels;
			public int Channels {
				[Register ("getChannels", "()I", "GetGetChannelsHandler")] get {
					if (id_getChannels == IntPtr.Zero)
						id_getChannels = JNIEnv.GetMethodID (class_ref, "getChannels", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getChannels);
				}
			}

			/// <summary>
			/// Like Channels, a Java int getter whose method ID is looked up once and reused.
			/// </summary>
			static IntPtr id_getFrameMaxBytesConsumed;
			public int FrameMaxBytesConsumed {
				[Register ("getFrameMaxBytesConsumed", "()I", "GetGetFrameMaxBytesConsumedHandler")] get {
					if (id_getFrameMaxBytesConsumed == IntPtr.Zero)
						id_getFrameMaxBytesConsumed = JNIEnv.GetMethodID (class_ref, "getFrameMaxBytesConsumed", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getFrameMaxBytesConsumed);
				}
			}

			static IntPtr id_getFrameSamples;
			public int FrameSamples {
				[Register ("getFrameSamples", "()I", "GetGetFrameSamplesHandler")] get {
					if (id_getFrameSamples == IntPtr.Zero)
						id_getFrameSamples = JNIEnv.GetMethodID (class_ref, "getFrameSamples", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getFrameSamples);
				}
			}

			static IntPtr id_getRoundBytesConsumed;
			public int RoundBytesConsumed {
				[Register ("getRoundBytesConsumed", "()I", "GetGetRoundBytesConsumedHandler")] get {
					if (id_getRoundBytesConsumed == IntPtr.Zero)
						id_getRoundBytesConsumed = JNIEnv.GetMethodID (class_ref, "getRoundBytesConsumed", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getRoundBytesConsumed);
				}
			}

			static IntPtr id_getRoundFrames;
			public int RoundFrames {
				[Register ("getRoundFrames", "()I", "GetGetRoundFramesHandler")] get {
					if (id_getRoundFrames == IntPtr.Zero)
						id_getRoundFrames = JNIEnv.GetMethodID (class_ref, "getRoundFrames", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getRoundFrames);
				}
			}

			static IntPtr id_getRoundSamples;
			public int RoundSamples {
				[Register ("getRoundSamples", "()I", "GetGetRoundSamplesHandler")] get {
					if (id_getRoundSamples == IntPtr.Zero)
						id_getRoundSamples = JNIEnv.GetMethodID (class_ref, "getRoundSamples", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getRoundSamples);
				}
			}

			static IntPtr id_getSampleRate;
			public int SampleRate {
				[Register ("getSampleRate", "()I", "GetGetSampleRateHandler")] get {
					if (id_getSampleRate == IntPtr.Zero)
						id_getSampleRate = JNIEnv.GetMethodID (class_ref, "getSampleRate", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getSampleRate);
				}
			}
			/// <summary>
			/// Separate class reference for Info, because the method IDs below must come from
			/// Info's own jclass, not Decoder's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/spoledge/aacdecoder/Decoder$Info", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Info); }
			}

			/// <summary>
			/// Internal, so only this assembly and the runtime wrap existing Java Info objects
			/// through it; transfer says whether the given reference is taken over.
			/// </summary>
			internal Info (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The public constructor creates a new Java Info through its no-argument &lt;init&gt;,
			/// unless a Java object is already attached.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder.Info']/constructor[@name='Info' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Info () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java object already exists, so no second instance is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Info)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Looks up and stores the no-argument constructor ID, then allocates and
					// constructs the Java Info in two steps with the handle set in between.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// GetFirstSamples returns a new managed copy of the Java short array; GetArray takes
			/// over the local reference from the call, and changing the copy does not change Java's
			/// array.
			/// </summary>
			static IntPtr id_getFirstSamples;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder.Info']/method[@name='getFirstSamples' and count(parameter)=0]"
			[Register ("getFirstSamples", "()[S", "")]
			public unsafe short[] GetFirstSamples ()
			{
				if (id_getFirstSamples == IntPtr.Zero)
					id_getFirstSamples = JNIEnv.GetMethodID (class_ref, "getFirstSamples", "()[S");
				try {
					return (short[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getFirstSamples), JniHandleOwnership.TransferLocalRef, typeof (short));
				} finally {
				}
			}

			/// <summary>
			/// Sends a Java copy of p0 to setFirstSamples; after the call the finally block copies
			/// that Java array back into p0 and deletes its local reference, even if the call
			/// throws.
			/// </summary>
			static IntPtr id_setFirstSamples_arrayS;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='Decoder.Info']/method[@name='setFirstSamples' and count(parameter)=1 and parameter[1][@type='short[]']]"
			[Register ("setFirstSamples", "([S)V", "")]
			public unsafe void SetFirstSamples (short[] p0)
			{
				if (id_setFirstSamples_arrayS == IntPtr.Zero)
					id_setFirstSamples_arrayS = JNIEnv.GetMethodID (class_ref, "setFirstSamples", "([S)V");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {

					JNIEnv.CallVoidMethod (Handle, id_setFirstSamples_arrayS, new JValue (native_p0));
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

		}
	}
}
