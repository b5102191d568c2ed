/*
 * Exposes the Java player class `com/spoledge/aacdecoder/AACPlayer` to .NET on Android through
 * JNI, so managed code can construct players, read and change their settings, and call or override
 * their playback steps. A call from .NET first looks up a JNI method or field ID on `class_ref`
 * and caches it in a static field. It then dispatches virtually when the object is exactly
 * `AACPlayer`, or nonvirtually against `ThresholdClass` when it is a managed subclass. Calls from
 * Java into an overridable member enter through a static `n_` method. That method is wrapped once
 * by the handler named in the member's `Register` attribute, finds the managed wrapper for the
 * Java `this`, and calls the virtual C# member. Strings and streams are turned into JNI local
 * references before a call and deleted after it, while returned references are handed to wrappers
 * with `TransferLocalRef`. The ID caches, delegate caches and class handle are static, so they are
 * shared by every instance.
 */
using System;

using Android.Runtime;

namespace Com.Spoledge.Aacdecoder {
	/// <summary>
	/// A simple AAC+ player that can play ADTS over HTTP AAC+ files (via the ICY protocol).
	/// </summary>

	[Register ("com/spoledge/aacdecoder/AACPlayer", DoNotGenerateAcw=true)]
	public class AACPlayer : Java.Lang.Object {
		/// <summary>
		/// Mirrors the Java static field named in the attribute. Because it is a C# const, the
		/// value 1500 is compiled into every caller, so reading it never goes through JNI.
		/// </summary>
		[Register ("DEFAULT_AUDIO_BUFFER_CAPACITY_MS")]
		public const int DefaultAudioBufferCapacityMs = 1500;
		/// <summary>
		/// Another compile-time constant, 700. Code that reads it gets this literal, not the Java
		/// field's current value.
		/// </summary>
		[Register ("DEFAULT_DECODE_BUFFER_CAPACITY_MS")]
		public const int DefaultDecodeBufferCapacityMs = 700;
		/// <summary>
		/// Compile-time constant 64, mirrored from the registered Java field in the same way as the
		/// two buffer defaults.
		/// </summary>
		[Register ("DEFAULT_EXPECTED_KBITSEC_RATE")]
		public const int DefaultExpectedKbitsecRate = 64;

		/// <summary>
		/// Cached JNI field ID for the Java field `metadataCharEnc`, where `IntPtr.Zero` means not
		/// yet looked up. The getter and setter share it, and so does every instance, since a field
		/// ID belongs to the class rather than to an object.
		/// </summary>
		static IntPtr metadataCharEnc_jfieldId;

		/// <summary>
		/// Reads and writes the Java instance field directly rather than through a Java method. No
		/// Java-side logic runs on access, and only subclasses can reach it because it is
		/// protected.
		/// </summary>
		[Register ("metadataCharEnc")]
		protected string MetadataCharEnc {
			get {
				// The lookup runs once, against `class_ref`, with the JNI descriptor for
				// `java.lang.String`. It fails if the Java field is renamed or retyped.
				if (metadataCharEnc_jfieldId == IntPtr.Zero)
					metadataCharEnc_jfieldId = JNIEnv.GetFieldID (class_ref, "metadataCharEnc", "Ljava/lang/String;");
				// `GetObjectField` returns a fresh local reference to the string object held in
				// the field.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, metadataCharEnc_jfieldId);
				// `TransferLocalRef` makes `GetString` delete that local reference after copying
				// the characters into a managed string, so repeated reads do not accumulate
				// references.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (metadataCharEnc_jfieldId == IntPtr.Zero)
					metadataCharEnc_jfieldId = JNIEnv.GetFieldID (class_ref, "metadataCharEnc", "Ljava/lang/String;");
				// `NewString` creates a Java string and a local reference to it. Once `SetField`
				// stores the object, the field keeps it reachable even after the local reference
				// is gone.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, metadataCharEnc_jfieldId, native_value);
				// Dropping the local reference at once keeps many writes from filling the current
				// JNI local-reference frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java boolean field `stopped`, resolved on first use like the one
		/// above.
		/// </summary>
		static IntPtr stopped_jfieldId;

		/// <summary>
		/// Direct field access again: setting this flips the Java flag without calling any Java
		/// method.
		/// </summary>
		[Register ("stopped")]
		protected bool Stopped {
			get {
				// `"Z"` is the JNI descriptor for a Java boolean, so the lookup only succeeds
				// while the Java field keeps that type.
				if (stopped_jfieldId == IntPtr.Zero)
					stopped_jfieldId = JNIEnv.GetFieldID (class_ref, "stopped", "Z");
				return JNIEnv.GetBooleanField (Handle, stopped_jfieldId);
			}
			set {
				if (stopped_jfieldId == IntPtr.Zero)
					stopped_jfieldId = JNIEnv.GetFieldID (class_ref, "stopped", "Z");
				// A boolean crosses JNI by value, so no local reference is created and none has to
				// be deleted.
				JNIEnv.SetField (Handle, stopped_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by `FindClass` on first use and passed by reference so later calls reuse it
		/// instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in this class goes through this property, so the class
		/// is always resolved before any method or field ID is requested.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/spoledge/aacdecoder/AACPlayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementations the nonvirtual calls run. When a managed
		/// subclass calls a base member, the code of this class executes rather than the subclass
		/// peer's override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with `GetType()` in each wrapper below. Equality means the object is a plain
		/// `AACPlayer`, and ordinary virtual JNI dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AACPlayer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. `transfer` decides whether this wrapper takes
		/// over the passed reference, and no Java constructor runs.
		/// </summary>
		protected AACPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the Java `&lt;init&gt;` that takes a `PlayerCallback`.
		/// </summary>
		static IntPtr id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/constructor[@name='AACPlayer' and count(parameter)=1 and parameter[1][@type='com.spoledge.aacdecoder.PlayerCallback']]"
		[Register (".ctor", "(Lcom/spoledge/aacdecoder/PlayerCallback;)V", "")]
		public unsafe AACPlayer (IPlayerCallback p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, for
			// instance when the object was created on the Java side. Returning here keeps a second
			// Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java peer class so its overrides can be called back. `StartCreateInstance` resolves
			// that class from the managed type and the descriptor.
			if (GetType () != typeof (AACPlayer)) {
				// `Start` allocates the object and attaches its handle to this wrapper before
				// `Finish` runs the Java constructor. Callbacks made during construction can
				// therefore already find the managed object.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/spoledge/aacdecoder/PlayerCallback;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/spoledge/aacdecoder/PlayerCallback;)V", new JValue (p0));
				return;
			}

			// Plain `AACPlayer` path: the constructor ID is looked up once, then an instance of
			// the Java class itself is allocated and constructed.
			if (id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_ == IntPtr.Zero)
				id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/spoledge/aacdecoder/PlayerCallback;)V");
			// `TransferLocalRef` lets `SetHandle` take the local reference from allocation and
			// turn it into the reference this wrapper keeps.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_, new JValue (p0));
		}

		/// <summary>
		/// Constructor ID for the three-argument form. The two ints are passed to Java unchanged as
		/// JNI ints.
		/// </summary>
		static IntPtr id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/constructor[@name='AACPlayer' and count(parameter)=3 and parameter[1][@type='com.spoledge.aacdecoder.PlayerCallback'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/spoledge/aacdecoder/PlayerCallback;II)V", "")]
		public unsafe AACPlayer (IPlayerCallback p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both `Start` and `Finish` receive the same three values. The first uses them to pick
			// the constructor for the peer class, the second to run it.
			if (GetType () != typeof (AACPlayer)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/spoledge/aacdecoder/PlayerCallback;II)V", new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/spoledge/aacdecoder/PlayerCallback;II)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			if (id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II == IntPtr.Zero)
				id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/spoledge/aacdecoder/PlayerCallback;II)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_spoledge_aacdecoder_PlayerCallback_II, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// ID for the parameterless Java constructor, descriptor `()V`.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/constructor[@name='AACPlayer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AACPlayer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The subclass path with no arguments; the allocate-then-construct order matches the
			// other constructors.
			if (GetType () != typeof (AACPlayer)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the Java-to-.NET path of `getAudioBufferCapacityMs`. It stays null
		/// until the handler below is first asked for it.
		/// </summary>
		static Delegate cb_getAudioBufferCapacityMs;
#pragma warning restore 0169

		/// <summary>
		/// Named as the third argument of the getter's `Register` attribute. The runtime calls it
		/// when registering native methods for a managed subclass, and it wraps
		/// `n_GetAudioBufferCapacityMs` only once.
		/// </summary>
		static Delegate GetGetAudioBufferCapacityMsHandler ()
		{
			// `JNINativeWrapper.CreateDelegate` wraps the target so a managed exception thrown
			// inside it is handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_getAudioBufferCapacityMs == null)
				cb_getAudioBufferCapacityMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAudioBufferCapacityMs);
			return cb_getAudioBufferCapacityMs;
		}

		/// <summary>
		/// Runs when Java calls `getAudioBufferCapacityMs` on a subclass peer. `jnienv` and
		/// `native__this` arrive as raw JNI values.
		/// </summary>
		static int n_GetAudioBufferCapacityMs (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer`: the `this` reference belongs to the Java caller, so finding the
			// wrapper must not delete it.
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so Java sees the C# override's value.
			return __this.AudioBufferCapacityMs;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the setter's callback path, filled lazily by the handler below.
		/// </summary>
		static Delegate cb_setAudioBufferCapacityMs_I;
#pragma warning restore 0169

		static Delegate GetSetAudioBufferCapacityMs_IHandler ()
		{
			if (cb_setAudioBufferCapacityMs_I == null)
				cb_setAudioBufferCapacityMs_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioBufferCapacityMs_I);
			return cb_setAudioBufferCapacityMs_I;
		}

		/// <summary>
		/// The Java setter arriving from a subclass peer. The int needs no conversion and is
		/// assigned through the virtual property.
		/// </summary>
		static void n_SetAudioBufferCapacityMs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AudioBufferCapacityMs = p0;
		}

		/// <summary>
		/// The getter and setter resolve separate Java methods, so each keeps its own ID cache.
		/// </summary>
		static IntPtr id_getAudioBufferCapacityMs;
		static IntPtr id_setAudioBufferCapacityMs_I;
		/// <summary>
		/// Virtual so a subclass can override it. Each accessor chooses virtual or nonvirtual JNI
		/// dispatch depending on whether the object is exactly `AACPlayer`.
		/// </summary>
		public virtual unsafe int AudioBufferCapacityMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='getAudioBufferCapacityMs' and count(parameter)=0]"
			[Register ("getAudioBufferCapacityMs", "()I", "GetGetAudioBufferCapacityMsHandler")]
			get {
				if (id_getAudioBufferCapacityMs == IntPtr.Zero)
					id_getAudioBufferCapacityMs = JNIEnv.GetMethodID (class_ref, "getAudioBufferCapacityMs", "()I");
				// If a subclass overrides this property and calls `base`, a virtual JNI call would
				// reach the Java override, which routes back into the C# override. Calling
				// nonvirtually on `ThresholdClass` runs the Java `AACPlayer` code instead, and
				// that branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAudioBufferCapacityMs);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioBufferCapacityMs", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='setAudioBufferCapacityMs' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAudioBufferCapacityMs", "(I)V", "GetSetAudioBufferCapacityMs_IHandler")]
			set {
				if (id_setAudioBufferCapacityMs_I == IntPtr.Zero)
					id_setAudioBufferCapacityMs_I = JNIEnv.GetMethodID (class_ref, "setAudioBufferCapacityMs", "(I)V");
				// The setter follows the same split, passing the new value as a JNI int.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAudioBufferCapacityMs_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioBufferCapacityMs", "(I)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the callback of `getDeclaredBitRate`.
		/// </summary>
		static Delegate cb_getDeclaredBitRate;
#pragma warning restore 0169

		static Delegate GetGetDeclaredBitRateHandler ()
		{
			if (cb_getDeclaredBitRate == null)
				cb_getDeclaredBitRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeclaredBitRate);
			return cb_getDeclaredBitRate;
		}

		/// <summary>
		/// Runs when Java invokes `getDeclaredBitRate` on a subclass peer, and returns the managed
		/// property's value as a plain int.
		/// </summary>
		static int n_GetDeclaredBitRate (IntPtr jnienv, IntPtr native__this)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeclaredBitRate;
		}

		/// <summary>
		/// Only the Java getter is bound for `DeclaredBitRate`, so from .NET it is read-only.
		/// </summary>
		static IntPtr id_getDeclaredBitRate;
		public virtual unsafe int DeclaredBitRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='getDeclaredBitRate' and count(parameter)=0]"
			[Register ("getDeclaredBitRate", "()I", "GetGetDeclaredBitRateHandler")]
			get {
				if (id_getDeclaredBitRate == IntPtr.Zero)
					id_getDeclaredBitRate = JNIEnv.GetMethodID (class_ref, "getDeclaredBitRate", "()I");
				// The usual exact-type check. For a subclass it calls Java's
				// `AACPlayer.getDeclaredBitRate` directly, whatever the subclass overrides.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDeclaredBitRate);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeclaredBitRate", "()I"));
			}
		}

#pragma warning disable 0169
		static Delegate cb_getDecodeBufferCapacityMs;
#pragma warning restore 0169

		static Delegate GetGetDecodeBufferCapacityMsHandler ()
		{
			if (cb_getDecodeBufferCapacityMs == null)
				cb_getDecodeBufferCapacityMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDecodeBufferCapacityMs);
			return cb_getDecodeBufferCapacityMs;
		}

		/// <summary>
		/// Java-side entry for the decode-buffer getter on a subclass peer. It forwards to the
		/// virtual property.
		/// </summary>
		static int n_GetDecodeBufferCapacityMs (IntPtr jnienv, IntPtr native__this)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeBufferCapacityMs;
		}

#pragma warning disable 0169
		static Delegate cb_setDecodeBufferCapacityMs_I;
#pragma warning restore 0169

		static Delegate GetSetDecodeBufferCapacityMs_IHandler ()
		{
			if (cb_setDecodeBufferCapacityMs_I == null)
				cb_setDecodeBufferCapacityMs_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDecodeBufferCapacityMs_I);
			return cb_setDecodeBufferCapacityMs_I;
		}

		static void n_SetDecodeBufferCapacityMs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DecodeBufferCapacityMs = p0;
		}

		/// <summary>
		/// Getter and setter ID caches for `DecodeBufferCapacityMs`, each resolved on the first use
		/// of its own accessor.
		/// </summary>
		static IntPtr id_getDecodeBufferCapacityMs;
		static IntPtr id_setDecodeBufferCapacityMs_I;
		public virtual unsafe int DecodeBufferCapacityMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='getDecodeBufferCapacityMs' and count(parameter)=0]"
			[Register ("getDecodeBufferCapacityMs", "()I", "GetGetDecodeBufferCapacityMsHandler")]
			get {
				if (id_getDecodeBufferCapacityMs == IntPtr.Zero)
					id_getDecodeBufferCapacityMs = JNIEnv.GetMethodID (class_ref, "getDecodeBufferCapacityMs", "()I");
				// Int round trip with the same dispatch rule as `AudioBufferCapacityMs`. Nothing
				// here checks the range; whatever int is given goes to Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDecodeBufferCapacityMs);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodeBufferCapacityMs", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='setDecodeBufferCapacityMs' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDecodeBufferCapacityMs", "(I)V", "GetSetDecodeBufferCapacityMs_IHandler")]
			set {
				if (id_setDecodeBufferCapacityMs_I == IntPtr.Zero)
					id_setDecodeBufferCapacityMs_I = JNIEnv.GetMethodID (class_ref, "setDecodeBufferCapacityMs", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDecodeBufferCapacityMs_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecodeBufferCapacityMs", "(I)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the callback of `getDecoder`.
		/// </summary>
		static Delegate cb_getDecoder;
#pragma warning restore 0169

		static Delegate GetGetDecoderHandler ()
		{
			if (cb_getDecoder == null)
				cb_getDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecoder);
			return cb_getDecoder;
		}

		/// <summary>
		/// Returns the managed override's decoder to Java. `ToLocalJniHandle` yields a new local
		/// reference to the Java object behind the returned wrapper.
		/// </summary>
		static IntPtr n_GetDecoder (IntPtr jnienv, IntPtr native__this)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Decoder);
		}

#pragma warning disable 0169
		static Delegate cb_setDecoder_Lcom_spoledge_aacdecoder_Decoder_;
#pragma warning restore 0169

		static Delegate GetSetDecoder_Lcom_spoledge_aacdecoder_Decoder_Handler ()
		{
			if (cb_setDecoder_Lcom_spoledge_aacdecoder_Decoder_ == null)
				cb_setDecoder_Lcom_spoledge_aacdecoder_Decoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDecoder_Lcom_spoledge_aacdecoder_Decoder_);
			return cb_setDecoder_Lcom_spoledge_aacdecoder_Decoder_;
		}

		static void n_SetDecoder_Lcom_spoledge_aacdecoder_Decoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming decoder reference without taking ownership, because the Java
			// caller still holds it.
			Decoder p0 = global::Java.Lang.Object.GetObject<Decoder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Decoder = p0;
		}

		static IntPtr id_getDecoder;
		static IntPtr id_setDecoder_Lcom_spoledge_aacdecoder_Decoder_;
		/// <summary>
		/// Decoder property. Both accessors pass `Decoder` objects by their Java handles, so the
		/// decoder that Java code sees is the same object.
		/// </summary>
		public virtual unsafe Decoder Decoder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='getDecoder' and count(parameter)=0]"
			[Register ("getDecoder", "()Lcom/spoledge/aacdecoder/Decoder;", "GetGetDecoderHandler")]
			get {
				if (id_getDecoder == IntPtr.Zero)
					id_getDecoder = JNIEnv.GetMethodID (class_ref, "getDecoder", "()Lcom/spoledge/aacdecoder/Decoder;");
				// `GetObject` with `TransferLocalRef` returns a managed wrapper for the returned
				// Java decoder and takes over the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Spoledge.Aacdecoder.Decoder> (JNIEnv.CallObjectMethod  (Handle, id_getDecoder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Spoledge.Aacdecoder.Decoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecoder", "()Lcom/spoledge/aacdecoder/Decoder;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='setDecoder' and count(parameter)=1 and parameter[1][@type='com.spoledge.aacdecoder.Decoder']]"
			[Register ("setDecoder", "(Lcom/spoledge/aacdecoder/Decoder;)V", "GetSetDecoder_Lcom_spoledge_aacdecoder_Decoder_Handler")]
			set {
				if (id_setDecoder_Lcom_spoledge_aacdecoder_Decoder_ == IntPtr.Zero)
					id_setDecoder_Lcom_spoledge_aacdecoder_Decoder_ = JNIEnv.GetMethodID (class_ref, "setDecoder", "(Lcom/spoledge/aacdecoder/Decoder;)V");
				// `new JValue(value)` carries the wrapped decoder's Java handle into the setter
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDecoder_Lcom_spoledge_aacdecoder_Decoder_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecoder", "(Lcom/spoledge/aacdecoder/Decoder;)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		static Delegate cb_getMetadataEnabled;
#pragma warning restore 0169

		static Delegate GetGetMetadataEnabledHandler ()
		{
			if (cb_getMetadataEnabled == null)
				cb_getMetadataEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMetadataEnabled);
			return cb_getMetadataEnabled;
		}

		/// <summary>
		/// A `jboolean` crosses as a `bool`. The delegate shape `Func&lt;IntPtr, IntPtr, bool&gt;`
		/// matches the `()Z` descriptor of the Java getter.
		/// </summary>
		static bool n_GetMetadataEnabled (IntPtr jnienv, IntPtr native__this)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MetadataEnabled;
		}

#pragma warning disable 0169
		static Delegate cb_setMetadataEnabled_Z;
#pragma warning restore 0169

		static Delegate GetSetMetadataEnabled_ZHandler ()
		{
			if (cb_setMetadataEnabled_Z == null)
				cb_setMetadataEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMetadataEnabled_Z);
			return cb_setMetadataEnabled_Z;
		}

		static void n_SetMetadataEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MetadataEnabled = p0;
		}

		static IntPtr id_getMetadataEnabled;
		static IntPtr id_setMetadataEnabled_Z;
		/// <summary>
		/// Boolean property backed by the Java methods `getMetadataEnabled` and
		/// `setMetadataEnabled`. Unlike the `Stopped` field accessor near the top, reads and writes
		/// here run Java code.
		/// </summary>
		public virtual unsafe bool MetadataEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='getMetadataEnabled' and count(parameter)=0]"
			[Register ("getMetadataEnabled", "()Z", "GetGetMetadataEnabledHandler")]
			get {
				if (id_getMetadataEnabled == IntPtr.Zero)
					id_getMetadataEnabled = JNIEnv.GetMethodID (class_ref, "getMetadataEnabled", "()Z");
				// Boolean result, with the same exact-type check deciding between virtual and
				// nonvirtual calls.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getMetadataEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetadataEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='setMetadataEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMetadataEnabled", "(Z)V", "GetSetMetadataEnabled_ZHandler")]
			set {
				if (id_setMetadataEnabled_Z == IntPtr.Zero)
					id_setMetadataEnabled_Z = JNIEnv.GetMethodID (class_ref, "setMetadataEnabled", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMetadataEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetadataEnabled", "(Z)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		static Delegate cb_getPlayerCallback;
#pragma warning restore 0169

		static Delegate GetGetPlayerCallbackHandler ()
		{
			if (cb_getPlayerCallback == null)
				cb_getPlayerCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerCallback);
			return cb_getPlayerCallback;
		}

		/// <summary>
		/// Hands the managed override's callback back to Java as a new local reference to its Java
		/// object.
		/// </summary>
		static IntPtr n_GetPlayerCallback (IntPtr jnienv, IntPtr native__this)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayerCallback);
		}

#pragma warning disable 0169
		static Delegate cb_setPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_;
#pragma warning restore 0169

		static Delegate GetSetPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_Handler ()
		{
			if (cb_setPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_ == null)
				cb_setPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_);
			return cb_setPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_;
		}

		static void n_SetPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `GetObject<IPlayerCallback>` gives a managed view of a Java object implementing the
			// interface. `DoNotTransfer` leaves that reference owned by Java.
			IPlayerCallback p0 = global::Java.Lang.Object.GetObject<IPlayerCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayerCallback = p0;
		}

		static IntPtr id_getPlayerCallback;
		static IntPtr id_setPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_;
		/// <summary>
		/// The callback the Java player holds. The getter returns whatever Java currently stores,
		/// wrapped as `IPlayerCallback`.
		/// </summary>
		public virtual unsafe IPlayerCallback PlayerCallback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='getPlayerCallback' and count(parameter)=0]"
			[Register ("getPlayerCallback", "()Lcom/spoledge/aacdecoder/PlayerCallback;", "GetGetPlayerCallbackHandler")]
			get {
				if (id_getPlayerCallback == IntPtr.Zero)
					id_getPlayerCallback = JNIEnv.GetMethodID (class_ref, "getPlayerCallback", "()Lcom/spoledge/aacdecoder/PlayerCallback;");
				// The returned local reference is handed to the wrapper with `TransferLocalRef`,
				// so it is released there rather than here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Spoledge.Aacdecoder.IPlayerCallback> (JNIEnv.CallObjectMethod  (Handle, id_getPlayerCallback), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Spoledge.Aacdecoder.IPlayerCallback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayerCallback", "()Lcom/spoledge/aacdecoder/PlayerCallback;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='setPlayerCallback' and count(parameter)=1 and parameter[1][@type='com.spoledge.aacdecoder.PlayerCallback']]"
			[Register ("setPlayerCallback", "(Lcom/spoledge/aacdecoder/PlayerCallback;)V", "GetSetPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_Handler")]
			set {
				if (id_setPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_ == IntPtr.Zero)
					id_setPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_ = JNIEnv.GetMethodID (class_ref, "setPlayerCallback", "(Lcom/spoledge/aacdecoder/PlayerCallback;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPlayerCallback_Lcom_spoledge_aacdecoder_PlayerCallback_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayerCallback", "(Lcom/spoledge/aacdecoder/PlayerCallback;)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		static Delegate cb_getResponseCodeCheckEnabled;
#pragma warning restore 0169

		static Delegate GetGetResponseCodeCheckEnabledHandler ()
		{
			if (cb_getResponseCodeCheckEnabled == null)
				cb_getResponseCodeCheckEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetResponseCodeCheckEnabled);
			return cb_getResponseCodeCheckEnabled;
		}

		static bool n_GetResponseCodeCheckEnabled (IntPtr jnienv, IntPtr native__this)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseCodeCheckEnabled;
		}

#pragma warning disable 0169
		static Delegate cb_setResponseCodeCheckEnabled_Z;
#pragma warning restore 0169

		static Delegate GetSetResponseCodeCheckEnabled_ZHandler ()
		{
			if (cb_setResponseCodeCheckEnabled_Z == null)
				cb_setResponseCodeCheckEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetResponseCodeCheckEnabled_Z);
			return cb_setResponseCodeCheckEnabled_Z;
		}

		/// <summary>
		/// Callback for `setResponseCodeCheckEnabled` from a subclass peer, passing the boolean to
		/// the virtual property.
		/// </summary>
		static void n_SetResponseCodeCheckEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseCodeCheckEnabled = p0;
		}

		static IntPtr id_getResponseCodeCheckEnabled;
		static IntPtr id_setResponseCodeCheckEnabled_Z;
		/// <summary>
		/// Boolean property backed by a Java getter and setter pair. The flag lives on the Java
		/// object, not in any managed field.
		/// </summary>
		public virtual unsafe bool ResponseCodeCheckEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='getResponseCodeCheckEnabled' and count(parameter)=0]"
			[Register ("getResponseCodeCheckEnabled", "()Z", "GetGetResponseCodeCheckEnabledHandler")]
			get {
				if (id_getResponseCodeCheckEnabled == IntPtr.Zero)
					id_getResponseCodeCheckEnabled = JNIEnv.GetMethodID (class_ref, "getResponseCodeCheckEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getResponseCodeCheckEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseCodeCheckEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='setResponseCodeCheckEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setResponseCodeCheckEnabled", "(Z)V", "GetSetResponseCodeCheckEnabled_ZHandler")]
			set {
				// The setter's ID is cached separately from the getter's, since each names a
				// distinct Java method.
				if (id_setResponseCodeCheckEnabled_Z == IntPtr.Zero)
					id_setResponseCodeCheckEnabled_Z = JNIEnv.GetMethodID (class_ref, "setResponseCodeCheckEnabled", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setResponseCodeCheckEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResponseCodeCheckEnabled", "(Z)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		static Delegate cb_checkResponseCode_Ljava_net_URLConnection_;
#pragma warning restore 0169

		static Delegate GetCheckResponseCode_Ljava_net_URLConnection_Handler ()
		{
			if (cb_checkResponseCode_Ljava_net_URLConnection_ == null)
				cb_checkResponseCode_Ljava_net_URLConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckResponseCode_Ljava_net_URLConnection_);
			return cb_checkResponseCode_Ljava_net_URLConnection_;
		}

		/// <summary>
		/// Entry from Java for `checkResponseCode`. It wraps the `URLConnection` without taking
		/// ownership and calls the virtual method.
		/// </summary>
		static void n_CheckResponseCode_Ljava_net_URLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Net.URLConnection p0 = global::Java.Lang.Object.GetObject<Java.Net.URLConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckResponseCode (p0);
		}

		/// <summary>
		/// Protected hook taking a Java `URLConnection`. A subclass can override it, and Java calls
		/// to `checkResponseCode` on a subclass peer reach that override through the handler named
		/// in the attribute.
		/// </summary>
		static IntPtr id_checkResponseCode_Ljava_net_URLConnection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='checkResponseCode' and count(parameter)=1 and parameter[1][@type='java.net.URLConnection']]"
		[Register ("checkResponseCode", "(Ljava/net/URLConnection;)V", "GetCheckResponseCode_Ljava_net_URLConnection_Handler")]
		protected virtual unsafe void CheckResponseCode (Java.Net.URLConnection p0)
		{
			if (id_checkResponseCode_Ljava_net_URLConnection_ == IntPtr.Zero)
				id_checkResponseCode_Ljava_net_URLConnection_ = JNIEnv.GetMethodID (class_ref, "checkResponseCode", "(Ljava/net/URLConnection;)V");
			// No value is returned. Whatever the Java method does with the connection happens on
			// the Java side.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_checkResponseCode_Ljava_net_URLConnection_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkResponseCode", "(Ljava/net/URLConnection;)V"), new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_computeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_;
#pragma warning restore 0169

		static Delegate GetComputeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_Handler ()
		{
			if (cb_computeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_ == null)
				cb_computeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ComputeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_);
			return cb_computeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_;
		}

		/// <summary>
		/// Returns the managed override's int result to Java unchanged.
		/// </summary>
		static int n_ComputeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `Decoder.Info` is the managed name for the nested Java class. The reference is
			// wrapped without transfer.
			Decoder.Info p0 = global::Java.Lang.Object.GetObject<Decoder.Info> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ComputeAvgKBitSecRate (p0);
			return __ret;
		}

		/// <summary>
		/// In the JNI descriptor the nested class is written `Decoder$Info`, the binary name Java
		/// uses. The lookup fails if it is written with a dot.
		/// </summary>
		static IntPtr id_computeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='computeAvgKBitSecRate' and count(parameter)=1 and parameter[1][@type='com.spoledge.aacdecoder.Decoder.Info']]"
		[Register ("computeAvgKBitSecRate", "(Lcom/spoledge/aacdecoder/Decoder$Info;)I", "GetComputeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_Handler")]
		protected virtual unsafe int ComputeAvgKBitSecRate (Decoder.Info p0)
		{
			if (id_computeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_ == IntPtr.Zero)
				id_computeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_ = JNIEnv.GetMethodID (class_ref, "computeAvgKBitSecRate", "(Lcom/spoledge/aacdecoder/Decoder$Info;)I");
			// The `Decoder.Info` argument is passed by its Java handle, and the int result comes
			// straight back.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_computeAvgKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeAvgKBitSecRate", "(Lcom/spoledge/aacdecoder/Decoder$Info;)I"), new JValue (p0));
		}

		/// <summary>
		/// Static Java method with an empty handler name, so it cannot be overridden from .NET. It
		/// is called on `class_ref` rather than on an instance, so it needs no player object.
		/// </summary>
		static IntPtr id_computeInputBufferSize_Lcom_spoledge_aacdecoder_Decoder_Info_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='computeInputBufferSize' and count(parameter)=2 and parameter[1][@type='com.spoledge.aacdecoder.Decoder.Info'] and parameter[2][@type='int']]"
		[Register ("computeInputBufferSize", "(Lcom/spoledge/aacdecoder/Decoder$Info;I)I", "")]
		protected static unsafe int ComputeInputBufferSize (Decoder.Info p0, int p1)
		{
			// Static methods need `GetStaticMethodID`; an ID from `GetMethodID` would not match
			// `CallStaticIntMethod`.
			if (id_computeInputBufferSize_Lcom_spoledge_aacdecoder_Decoder_Info_I == IntPtr.Zero)
				id_computeInputBufferSize_Lcom_spoledge_aacdecoder_Decoder_Info_I = JNIEnv.GetStaticMethodID (class_ref, "computeInputBufferSize", "(Lcom/spoledge/aacdecoder/Decoder$Info;I)I");
			try {
				// The arguments are laid out in a stack-allocated `JValue` array that lives only
				// for this call and needs no freeing.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_computeInputBufferSize_Lcom_spoledge_aacdecoder_Decoder_Info_I, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Three overloads share the Java name `computeInputBufferSize` and differ only by
		/// descriptor, so each keeps its own ID field.
		/// </summary>
		static IntPtr id_computeInputBufferSize_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='computeInputBufferSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("computeInputBufferSize", "(II)I", "")]
		protected static unsafe int ComputeInputBufferSize (int p0, int p1)
		{
			if (id_computeInputBufferSize_II == IntPtr.Zero)
				id_computeInputBufferSize_II = JNIEnv.GetStaticMethodID (class_ref, "computeInputBufferSize", "(II)I");
			try {
				// Two int slots, filled in parameter order, for the `(II)I` descriptor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_computeInputBufferSize_II, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// ID for the five-int overload, resolved with the `(IIIII)I` descriptor.
		/// </summary>
		static IntPtr id_computeInputBufferSize_IIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='computeInputBufferSize' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("computeInputBufferSize", "(IIIII)I", "")]
		protected static unsafe int ComputeInputBufferSize (int p0, int p1, int p2, int p3, int p4)
		{
			if (id_computeInputBufferSize_IIIII == IntPtr.Zero)
				id_computeInputBufferSize_IIIII = JNIEnv.GetStaticMethodID (class_ref, "computeInputBufferSize", "(IIIII)I");
			try {
				// Five slots, filled in parameter order. The Java method sees `p0` to `p4` as its
				// first to fifth arguments.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_computeInputBufferSize_IIIII, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Static and non-overridable like `computeInputBufferSize`. It takes a `Decoder.Info` and
		/// returns an int computed in Java.
		/// </summary>
		static IntPtr id_computeKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='computeKBitSecRate' and count(parameter)=1 and parameter[1][@type='com.spoledge.aacdecoder.Decoder.Info']]"
		[Register ("computeKBitSecRate", "(Lcom/spoledge/aacdecoder/Decoder$Info;)I", "")]
		protected static unsafe int ComputeKBitSecRate (Decoder.Info p0)
		{
			if (id_computeKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_ == IntPtr.Zero)
				id_computeKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_ = JNIEnv.GetStaticMethodID (class_ref, "computeKBitSecRate", "(Lcom/spoledge/aacdecoder/Decoder$Info;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_computeKBitSecRate_Lcom_spoledge_aacdecoder_Decoder_Info_, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The four-int overload of `computeKBitSecRate` has its own cached ID because its
		/// descriptor differs from the `Decoder.Info` form.
		/// </summary>
		static IntPtr id_computeKBitSecRate_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='computeKBitSecRate' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("computeKBitSecRate", "(IIII)I", "")]
		protected static unsafe int ComputeKBitSecRate (int p0, int p1, int p2, int p3)
		{
			if (id_computeKBitSecRate_IIII == IntPtr.Zero)
				id_computeKBitSecRate_IIII = JNIEnv.GetStaticMethodID (class_ref, "computeKBitSecRate", "(IIII)I");
			try {
				// The four values go into consecutive `JValue` slots in the same order as the
				// descriptor `(IIII)I`.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_computeKBitSecRate_IIII, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_createDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_;
#pragma warning restore 0169

		static Delegate GetCreateDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_Handler ()
		{
			if (cb_createDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_ == null)
				cb_createDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CreateDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_);
			return cb_createDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_;
		}

		/// <summary>
		/// Callback for `createDecodeBuffers`. It passes the int and the wrapped `Decoder.Info` to
		/// the managed override.
		/// </summary>
		static IntPtr n_CreateDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Decoder.Info p1 = global::Java.Lang.Object.GetObject<Decoder.Info> (native_p1, JniHandleOwnership.DoNotTransfer);
			// `NewArray` builds a Java array of short arrays from the managed `short[][]` and
			// returns a local reference to it, which Java receives as the method result.
			var __ret = JNIEnv.NewArray (__this.CreateDecodeBuffers (p0, p1));
			return __ret;
		}

		/// <summary>
		/// The descriptor `[[S` means the Java method returns `short[][]`, matching the managed
		/// return type.
		/// </summary>
		static IntPtr id_createDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='createDecodeBuffers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.spoledge.aacdecoder.Decoder.Info']]"
		[Register ("createDecodeBuffers", "(ILcom/spoledge/aacdecoder/Decoder$Info;)[[S", "GetCreateDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_Handler")]
		protected virtual unsafe short[][] CreateDecodeBuffers (int p0, Decoder.Info p1)
		{
			if (id_createDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_ == IntPtr.Zero)
				id_createDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_ = JNIEnv.GetMethodID (class_ref, "createDecodeBuffers", "(ILcom/spoledge/aacdecoder/Decoder$Info;)[[S");
			// `GetArray` turns the returned Java array into a managed `short[][]`.
			// `typeof(short[])` gives the element type, and `TransferLocalRef` releases the local
			// reference.
			if (GetType () == ThresholdType)
				return (short[][]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_createDecodeBuffers_ILcom_spoledge_aacdecoder_Decoder_Info_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (short[]));
			else
				return (short[][]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDecodeBuffers", "(ILcom/spoledge/aacdecoder/Decoder$Info;)[[S"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (short[]));
		}

#pragma warning disable 0169
		static Delegate cb_createDecoder;
#pragma warning restore 0169

		static Delegate GetCreateDecoderHandler ()
		{
			if (cb_createDecoder == null)
				cb_createDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDecoder);
			return cb_createDecoder;
		}

		/// <summary>
		/// Returns the decoder built by the managed override to Java as a local reference.
		/// </summary>
		static IntPtr n_CreateDecoder (IntPtr jnienv, IntPtr native__this)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDecoder ());
		}

		/// <summary>
		/// Factory hook with no arguments. Java calls to `createDecoder` on a subclass peer reach a
		/// C# override, whose returned `Decoder` goes back to Java by handle.
		/// </summary>
		static IntPtr id_createDecoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='createDecoder' and count(parameter)=0]"
		[Register ("createDecoder", "()Lcom/spoledge/aacdecoder/Decoder;", "GetCreateDecoderHandler")]
		protected virtual unsafe Decoder CreateDecoder ()
		{
			if (id_createDecoder == IntPtr.Zero)
				id_createDecoder = JNIEnv.GetMethodID (class_ref, "createDecoder", "()Lcom/spoledge/aacdecoder/Decoder;");
			// Wraps whatever `Decoder` object the Java method returns, taking over the local
			// reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Com.Spoledge.Aacdecoder.Decoder> (JNIEnv.CallObjectMethod  (Handle, id_createDecoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Com.Spoledge.Aacdecoder.Decoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDecoder", "()Lcom/spoledge/aacdecoder/Decoder;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_createPCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_;
#pragma warning restore 0169

		static Delegate GetCreatePCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_Handler ()
		{
			if (cb_createPCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_ == null)
				cb_createPCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_);
			return cb_createPCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_;
		}

		/// <summary>
		/// Entry from Java for `createPCMFeed`. It wraps the `Info` argument and returns the
		/// override's `PCMFeed` as a local reference.
		/// </summary>
		static IntPtr n_CreatePCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Decoder.Info p0 = global::Java.Lang.Object.GetObject<Decoder.Info> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreatePCMFeed (p0));
			return __ret;
		}

		/// <summary>
		/// Factory hook taking the `Decoder.Info`. The result must be a `PCMFeed` wrapper, since
		/// its Java handle is what Java receives.
		/// </summary>
		static IntPtr id_createPCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='createPCMFeed' and count(parameter)=1 and parameter[1][@type='com.spoledge.aacdecoder.Decoder.Info']]"
		[Register ("createPCMFeed", "(Lcom/spoledge/aacdecoder/Decoder$Info;)Lcom/spoledge/aacdecoder/PCMFeed;", "GetCreatePCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_Handler")]
		protected virtual unsafe PCMFeed CreatePCMFeed (Decoder.Info p0)
		{
			if (id_createPCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_ == IntPtr.Zero)
				id_createPCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_ = JNIEnv.GetMethodID (class_ref, "createPCMFeed", "(Lcom/spoledge/aacdecoder/Decoder$Info;)Lcom/spoledge/aacdecoder/PCMFeed;");
			// The returned Java `PCMFeed` is wrapped with `TransferLocalRef`, so the wrapper owns
			// the reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Com.Spoledge.Aacdecoder.PCMFeed> (JNIEnv.CallObjectMethod  (Handle, id_createPCMFeed_Lcom_spoledge_aacdecoder_Decoder_Info_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Com.Spoledge.Aacdecoder.PCMFeed> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createPCMFeed", "(Lcom/spoledge/aacdecoder/Decoder$Info;)Lcom/spoledge/aacdecoder/PCMFeed;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_dumpHeaders_Ljava_net_URLConnection_;
#pragma warning restore 0169

		static Delegate GetDumpHeaders_Ljava_net_URLConnection_Handler ()
		{
			if (cb_dumpHeaders_Ljava_net_URLConnection_ == null)
				cb_dumpHeaders_Ljava_net_URLConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DumpHeaders_Ljava_net_URLConnection_);
			return cb_dumpHeaders_Ljava_net_URLConnection_;
		}

		/// <summary>
		/// Java-side entry for `dumpHeaders` on a subclass peer. It forwards the wrapped connection
		/// to the virtual method.
		/// </summary>
		static void n_DumpHeaders_Ljava_net_URLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Net.URLConnection p0 = global::Java.Lang.Object.GetObject<Java.Net.URLConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DumpHeaders (p0);
		}

		/// <summary>
		/// Protected, overridable hook that takes a `URLConnection` and returns nothing.
		/// </summary>
		static IntPtr id_dumpHeaders_Ljava_net_URLConnection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='dumpHeaders' and count(parameter)=1 and parameter[1][@type='java.net.URLConnection']]"
		[Register ("dumpHeaders", "(Ljava/net/URLConnection;)V", "GetDumpHeaders_Ljava_net_URLConnection_Handler")]
		protected virtual unsafe void DumpHeaders (Java.Net.URLConnection p0)
		{
			if (id_dumpHeaders_Ljava_net_URLConnection_ == IntPtr.Zero)
				id_dumpHeaders_Ljava_net_URLConnection_ = JNIEnv.GetMethodID (class_ref, "dumpHeaders", "(Ljava/net/URLConnection;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dumpHeaders_Ljava_net_URLConnection_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dumpHeaders", "(Ljava/net/URLConnection;)V"), new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_getInputStream_Ljava_net_URLConnection_;
#pragma warning restore 0169

		static Delegate GetGetInputStream_Ljava_net_URLConnection_Handler ()
		{
			if (cb_getInputStream_Ljava_net_URLConnection_ == null)
				cb_getInputStream_Ljava_net_URLConnection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInputStream_Ljava_net_URLConnection_);
			return cb_getInputStream_Ljava_net_URLConnection_;
		}

		/// <summary>
		/// `InputStreamAdapter.ToLocalJniHandle` presents the managed `Stream` returned by the
		/// override as a Java `InputStream`, so Java reads go to the .NET stream.
		/// </summary>
		static IntPtr n_GetInputStream_Ljava_net_URLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Net.URLConnection p0 = global::Java.Lang.Object.GetObject<Java.Net.URLConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetInputStream (p0));
			return __ret;
		}

		/// <summary>
		/// Bridges a Java `InputStream` result to `System.IO.Stream`, so overrides work with .NET
		/// streams and Java callers still get an `InputStream`.
		/// </summary>
		static IntPtr id_getInputStream_Ljava_net_URLConnection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='getInputStream' and count(parameter)=1 and parameter[1][@type='java.net.URLConnection']]"
		[Register ("getInputStream", "(Ljava/net/URLConnection;)Ljava/io/InputStream;", "GetGetInputStream_Ljava_net_URLConnection_Handler")]
		protected virtual unsafe global::System.IO.Stream GetInputStream (Java.Net.URLConnection p0)
		{
			if (id_getInputStream_Ljava_net_URLConnection_ == IntPtr.Zero)
				id_getInputStream_Ljava_net_URLConnection_ = JNIEnv.GetMethodID (class_ref, "getInputStream", "(Ljava/net/URLConnection;)Ljava/io/InputStream;");
			// `InputStreamInvoker.FromJniHandle` wraps the returned Java stream as a
			// `System.IO.Stream`, and reads on it go through JNI to the Java object.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInputStream_Ljava_net_URLConnection_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputStream", "(Ljava/net/URLConnection;)Ljava/io/InputStream;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_openConnection_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetOpenConnection_Ljava_lang_String_Handler ()
		{
			if (cb_openConnection_Ljava_lang_String_ == null)
				cb_openConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenConnection_Ljava_lang_String_);
			return cb_openConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without taking ownership, then returns the override's
		/// connection as a local reference.
		/// </summary>
		static IntPtr n_OpenConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OpenConnection (p0));
			return __ret;
		}

		/// <summary>
		/// Protected hook that takes a string and returns a Java `URLConnection`, which subclasses
		/// can replace.
		/// </summary>
		static IntPtr id_openConnection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openConnection", "(Ljava/lang/String;)Ljava/net/URLConnection;", "GetOpenConnection_Ljava_lang_String_Handler")]
		protected virtual unsafe Java.Net.URLConnection OpenConnection (string p0)
		{
			if (id_openConnection_Ljava_lang_String_ == IntPtr.Zero)
				id_openConnection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openConnection", "(Ljava/lang/String;)Ljava/net/URLConnection;");
			// A Java string is created for the argument because JNI cannot take a managed string
			// directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			Java.Net.URLConnection __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<Java.Net.URLConnection> (JNIEnv.CallObjectMethod  (Handle, id_openConnection_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<Java.Net.URLConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openConnection", "(Ljava/lang/String;)Ljava/net/URLConnection;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deleted after use. The returned connection was already wrapped, so it does not
			// depend on this reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_play_Ljava_io_InputStream_;
#pragma warning restore 0169

		static Delegate GetPlay_Ljava_io_InputStream_Handler ()
		{
			if (cb_play_Ljava_io_InputStream_ == null)
				cb_play_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Play_Ljava_io_InputStream_);
			return cb_play_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java hands in an `InputStream`. `InputStreamInvoker` wraps it as a `Stream` without
		/// taking ownership before calling the virtual `Play`.
		/// </summary>
		static void n_Play_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Play (p0);
		}

		/// <summary>
		/// Four ID caches for the `play` overloads, told apart by descriptor. Each is filled by the
		/// first call to its own overload.
		/// </summary>
		static IntPtr id_play_Ljava_io_InputStream_;
		static IntPtr id_play_Ljava_io_InputStream_I;
		static IntPtr id_play_Ljava_lang_String_;
		static IntPtr id_play_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='play' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("play", "(Ljava/io/InputStream;)V", "GetPlay_Ljava_io_InputStream_Handler")]
		public virtual unsafe void Play (global::System.IO.Stream p0)
		{
			if (id_play_Ljava_io_InputStream_ == IntPtr.Zero)
				id_play_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "play", "(Ljava/io/InputStream;)V");
			// The managed stream is exposed to Java through an adapter. The local reference made
			// here is deleted once the call returns.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_play_Ljava_io_InputStream_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "(Ljava/io/InputStream;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='play' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register ("play", "(Ljava/io/InputStream;I)V", "")]
		public unsafe void Play (global::System.IO.Stream p0, int p1)
		{
			// Not virtual and with no callback handler, so it makes one plain JNI call on
			// `Handle`, with no exact-type check or nonvirtual branch.
			if (id_play_Ljava_io_InputStream_I == IntPtr.Zero)
				id_play_Ljava_io_InputStream_I = JNIEnv.GetMethodID (class_ref, "play", "(Ljava/io/InputStream;I)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			// `try`/`finally` deletes the adapter's local reference even when the Java call
			// throws, which surfaces as a managed exception.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_play_Ljava_io_InputStream_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_play_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetPlay_Ljava_lang_String_Handler ()
		{
			if (cb_play_Ljava_lang_String_ == null)
				cb_play_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Play_Ljava_lang_String_);
			return cb_play_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for `play(String)` from a subclass peer. It copies the Java string into a
		/// managed one before calling the virtual overload.
		/// </summary>
		static void n_Play_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Play (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='play' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("play", "(Ljava/lang/String;)V", "GetPlay_Ljava_lang_String_Handler")]
		public virtual unsafe void Play (string p0)
		{
			if (id_play_Ljava_lang_String_ == IntPtr.Zero)
				id_play_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "play", "(Ljava/lang/String;)V");
			// Converts the managed argument into a Java string local reference that lives only for
			// this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_play_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate cb_play_Ljava_lang_String_I;
#pragma warning restore 0169

		static Delegate GetPlay_Ljava_lang_String_IHandler ()
		{
			if (cb_play_Ljava_lang_String_I == null)
				cb_play_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Play_Ljava_lang_String_I);
			return cb_play_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry for `play(String, int)`. The string is converted without taking ownership and the
		/// int is passed through.
		/// </summary>
		static void n_Play_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Play (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='play' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("play", "(Ljava/lang/String;I)V", "GetPlay_Ljava_lang_String_IHandler")]
		public virtual unsafe void Play (string p0, int p1)
		{
			// Overload taking a string and an int. It uses its own cached ID and the same
			// virtual-or-nonvirtual split as the string-only form.
			if (id_play_Ljava_lang_String_I == IntPtr.Zero)
				id_play_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "play", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_play_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "(Ljava/lang/String;I)V"), new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate cb_playAsync_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetPlayAsync_Ljava_lang_String_Handler ()
		{
			if (cb_playAsync_Ljava_lang_String_ == null)
				cb_playAsync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlayAsync_Ljava_lang_String_);
			return cb_playAsync_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for `playAsync(String)` on a subclass peer.
		/// </summary>
		static void n_PlayAsync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayAsync (p0);
		}

		/// <summary>
		/// Separate ID caches for the two `playAsync` overloads, one per descriptor.
		/// </summary>
		static IntPtr id_playAsync_Ljava_lang_String_;
		static IntPtr id_playAsync_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='playAsync' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("playAsync", "(Ljava/lang/String;)V", "GetPlayAsync_Ljava_lang_String_Handler")]
		public virtual unsafe void PlayAsync (string p0)
		{
			if (id_playAsync_Ljava_lang_String_ == IntPtr.Zero)
				id_playAsync_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "playAsync", "(Ljava/lang/String;)V");
			// The string argument becomes a Java local reference, and it is deleted after the call
			// on both dispatch paths.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_playAsync_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playAsync", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate cb_playAsync_Ljava_lang_String_I;
#pragma warning restore 0169

		static Delegate GetPlayAsync_Ljava_lang_String_IHandler ()
		{
			if (cb_playAsync_Ljava_lang_String_I == null)
				cb_playAsync_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_PlayAsync_Ljava_lang_String_I);
			return cb_playAsync_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry for `playAsync(String, int)`. It converts the string and forwards both values to
		/// the virtual overload.
		/// </summary>
		static void n_PlayAsync_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayAsync (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='playAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("playAsync", "(Ljava/lang/String;I)V", "GetPlayAsync_Ljava_lang_String_IHandler")]
		public virtual unsafe void PlayAsync (string p0, int p1)
		{
			if (id_playAsync_Ljava_lang_String_I == IntPtr.Zero)
				id_playAsync_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "playAsync", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_playAsync_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playAsync", "(Ljava/lang/String;I)V"), new JValue (native_p0), new JValue (p1));
			// Deleted only after the call returns, because the Java method receives this reference
			// as its argument.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate cb_playImpl_Ljava_io_InputStream_I;
#pragma warning restore 0169

		static Delegate GetPlayImpl_Ljava_io_InputStream_IHandler ()
		{
			if (cb_playImpl_Ljava_io_InputStream_I == null)
				cb_playImpl_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_PlayImpl_Ljava_io_InputStream_I);
			return cb_playImpl_Ljava_io_InputStream_I;
		}

		/// <summary>
		/// Java calls `playImpl` with an `InputStream` and an int. The stream is wrapped for the
		/// override without taking ownership.
		/// </summary>
		static void n_PlayImpl_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayImpl (p0, p1);
		}

		/// <summary>
		/// Protected, overridable step that takes a `Stream` and an int. A subclass override is
		/// reached from Java through the handler named in the attribute.
		/// </summary>
		static IntPtr id_playImpl_Ljava_io_InputStream_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='playImpl' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register ("playImpl", "(Ljava/io/InputStream;I)V", "GetPlayImpl_Ljava_io_InputStream_IHandler")]
		protected virtual unsafe void PlayImpl (global::System.IO.Stream p0, int p1)
		{
			if (id_playImpl_Ljava_io_InputStream_I == IntPtr.Zero)
				id_playImpl_Ljava_io_InputStream_I = JNIEnv.GetMethodID (class_ref, "playImpl", "(Ljava/io/InputStream;I)V");
			// The managed stream is adapted to a Java `InputStream` local reference, which is
			// released after the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_playImpl_Ljava_io_InputStream_I, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playImpl", "(Ljava/io/InputStream;I)V"), new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate cb_prepareConnection_Ljava_net_URLConnection_;
#pragma warning restore 0169

		static Delegate GetPrepareConnection_Ljava_net_URLConnection_Handler ()
		{
			if (cb_prepareConnection_Ljava_net_URLConnection_ == null)
				cb_prepareConnection_Ljava_net_URLConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrepareConnection_Ljava_net_URLConnection_);
			return cb_prepareConnection_Ljava_net_URLConnection_;
		}

		/// <summary>
		/// Java-side entry for `prepareConnection` on a subclass peer, wrapping the connection
		/// before the virtual call.
		/// </summary>
		static void n_PrepareConnection_Ljava_net_URLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Net.URLConnection p0 = global::Java.Lang.Object.GetObject<Java.Net.URLConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrepareConnection (p0);
		}

		/// <summary>
		/// Overridable hook receiving the `URLConnection`. It returns nothing, so any effect has to
		/// happen on the connection object itself.
		/// </summary>
		static IntPtr id_prepareConnection_Ljava_net_URLConnection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='prepareConnection' and count(parameter)=1 and parameter[1][@type='java.net.URLConnection']]"
		[Register ("prepareConnection", "(Ljava/net/URLConnection;)V", "GetPrepareConnection_Ljava_net_URLConnection_Handler")]
		protected virtual unsafe void PrepareConnection (Java.Net.URLConnection p0)
		{
			if (id_prepareConnection_Ljava_net_URLConnection_ == IntPtr.Zero)
				id_prepareConnection_Ljava_net_URLConnection_ = JNIEnv.GetMethodID (class_ref, "prepareConnection", "(Ljava/net/URLConnection;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_prepareConnection_Ljava_net_URLConnection_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareConnection", "(Ljava/net/URLConnection;)V"), new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_processFileType_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetProcessFileType_Ljava_lang_String_Handler ()
		{
			if (cb_processFileType_Ljava_lang_String_ == null)
				cb_processFileType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessFileType_Ljava_lang_String_);
			return cb_processFileType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for `processFileType`. It copies the Java string into a managed string for the
		/// override.
		/// </summary>
		static void n_ProcessFileType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessFileType (p0);
		}

		/// <summary>
		/// Protected hook taking a string. The wrapper below converts it to a Java string and frees
		/// that reference afterwards.
		/// </summary>
		static IntPtr id_processFileType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='processFileType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("processFileType", "(Ljava/lang/String;)V", "GetProcessFileType_Ljava_lang_String_Handler")]
		protected virtual unsafe void ProcessFileType (string p0)
		{
			if (id_processFileType_Ljava_lang_String_ == IntPtr.Zero)
				id_processFileType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processFileType", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_processFileType_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processFileType", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate cb_processHeaders_Ljava_net_URLConnection_;
#pragma warning restore 0169

		static Delegate GetProcessHeaders_Ljava_net_URLConnection_Handler ()
		{
			if (cb_processHeaders_Ljava_net_URLConnection_ == null)
				cb_processHeaders_Ljava_net_URLConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessHeaders_Ljava_net_URLConnection_);
			return cb_processHeaders_Ljava_net_URLConnection_;
		}

		/// <summary>
		/// Java-side entry for `processHeaders`, forwarding the wrapped connection to the virtual
		/// method.
		/// </summary>
		static void n_ProcessHeaders_Ljava_net_URLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Net.URLConnection p0 = global::Java.Lang.Object.GetObject<Java.Net.URLConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessHeaders (p0);
		}

		/// <summary>
		/// Overridable hook over the `URLConnection`, dispatched like the other connection hooks.
		/// </summary>
		static IntPtr id_processHeaders_Ljava_net_URLConnection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='processHeaders' and count(parameter)=1 and parameter[1][@type='java.net.URLConnection']]"
		[Register ("processHeaders", "(Ljava/net/URLConnection;)V", "GetProcessHeaders_Ljava_net_URLConnection_Handler")]
		protected virtual unsafe void ProcessHeaders (Java.Net.URLConnection p0)
		{
			if (id_processHeaders_Ljava_net_URLConnection_ == IntPtr.Zero)
				id_processHeaders_Ljava_net_URLConnection_ = JNIEnv.GetMethodID (class_ref, "processHeaders", "(Ljava/net/URLConnection;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_processHeaders_Ljava_net_URLConnection_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processHeaders", "(Ljava/net/URLConnection;)V"), new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_setMetadataCharEnc_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetMetadataCharEnc_Ljava_lang_String_Handler ()
		{
			if (cb_setMetadataCharEnc_Ljava_lang_String_ == null)
				cb_setMetadataCharEnc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMetadataCharEnc_Ljava_lang_String_);
			return cb_setMetadataCharEnc_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for `setMetadataCharEnc`. It converts the string and calls the public
		/// virtual method.
		/// </summary>
		static void n_SetMetadataCharEnc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMetadataCharEnc (p0);
		}

		/// <summary>
		/// Calls the Java setter method, unlike the protected `MetadataCharEnc` property near the
		/// top, which writes the field directly. Any logic in the Java setter runs only through
		/// this path.
		/// </summary>
		static IntPtr id_setMetadataCharEnc_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='setMetadataCharEnc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMetadataCharEnc", "(Ljava/lang/String;)V", "GetSetMetadataCharEnc_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMetadataCharEnc (string p0)
		{
			if (id_setMetadataCharEnc_Ljava_lang_String_ == IntPtr.Zero)
				id_setMetadataCharEnc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMetadataCharEnc", "(Ljava/lang/String;)V");
			// The encoding name becomes a Java string local reference, which is deleted after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMetadataCharEnc_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetadataCharEnc", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate cb_stop;
#pragma warning restore 0169

		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Runs when Java calls `stop` on a subclass peer, so a C# override of `Stop` also handles
		/// Java-side callers.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			AACPlayer __this = global::Java.Lang.Object.GetObject<AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		/// <summary>
		/// ID for the Java `stop` method, which takes no arguments and returns nothing (`()V`).
		/// </summary>
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='AACPlayer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// The exact-type check again. For a subclass, a `base.Stop()` call reaches Java's
			// `AACPlayer.stop` directly instead of looping back through the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}
	}
}
