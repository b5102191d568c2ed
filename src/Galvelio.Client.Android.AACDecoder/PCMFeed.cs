/*
 * Exposes the Java class com/spoledge/aacdecoder/PCMFeed to C# through JNI. Managed code can
 * construct it, call its methods and static helpers, and read or write its protected fields, while
 * Java code can call back into C# overrides. Each virtual method caches a JNI method ID in a
 * static field on first use. It then calls virtually for a plain PCMFeed, or nonvirtually against
 * the Java class for a managed subclass. Each method registered with a handler name also has a
 * static n_ trampoline that Java invokes; it finds the managed peer and forwards to the virtual C#
 * method. Fields go through cached field IDs, and any local reference made during a write is
 * released.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Spoledge.Aacdecoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']"
	[global::Android.Runtime.Register ("com/spoledge/aacdecoder/PCMFeed", DoNotGenerateAcw=true)]
	public class PCMFeed : global::Java.Lang.Object, global::Android.Media.AudioTrack.IOnPlaybackPositionUpdateListener, global::Java.Lang.IRunnable {

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It starts as IntPtr.Zero
		/// and is shared by every instance and every static helper in the class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass look the class up on first access and
		/// reuse the stored handle afterwards. Every method ID and field ID below is resolved
		/// against this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/spoledge/aacdecoder/PCMFeed", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class that nonvirtual calls target when the runtime type is a managed
		/// subclass. A base call therefore reaches the Java PCMFeed body instead of dispatching
		/// back into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each virtual method compares this with GetType(). Equality means the object is a plain
		/// PCMFeed, so an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PCMFeed); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. transfer says
		/// whether this wrapper takes over the reference it is given.
		/// </summary>
		protected PCMFeed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_IIILcom_spoledge_aacdecoder_PlayerCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/constructor[@name='PCMFeed' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.spoledge.aacdecoder.PlayerCallback']]"
		[Register (".ctor", "(IIILcom/spoledge/aacdecoder/PlayerCallback;)V", "")]
		protected PCMFeed (int p0, int p1, int p2, global::Com.Spoledge.Aacdecoder.IPlayerCallback p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so
			// constructing a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the instance is created from GetType(), so the Java class
			// paired with that subclass is constructed and its overrides can receive calls from
			// Java.
			if (GetType () != typeof (PCMFeed)) {
				// StartCreateInstance returns a local reference, which SetHandle takes over. The
				// handle is set before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can already find this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIILcom/spoledge/aacdecoder/PlayerCallback;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IIILcom/spoledge/aacdecoder/PlayerCallback;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}

			// The constructor's method ID is looked up once and kept in a static field, so later
			// plain PCMFeed constructions skip the lookup.
			if (id_ctor_IIILcom_spoledge_aacdecoder_PlayerCallback_ == IntPtr.Zero)
				id_ctor_IIILcom_spoledge_aacdecoder_PlayerCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIILcom/spoledge/aacdecoder/PlayerCallback;)V");
			// Same Start-then-Finish order as the subclass branch, but against the PCMFeed class
			// itself with the cached constructor ID. The four arguments are passed in the same
			// order to both calls.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIILcom_spoledge_aacdecoder_PlayerCallback_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIILcom_spoledge_aacdecoder_PlayerCallback_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// Stores the delegate handed to the runtime for Java calls to acquireSamples. It is built
		/// on first request and reused for the life of the process.
		/// </summary>
		static Delegate cb_acquireSamples;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AcquireSamples names this method, which is how the runtime
		/// obtains the callback when a subclass overrides it. CreateDelegate wraps n_AcquireSamples
		/// so it can be called from native code.
		/// </summary>
		static Delegate GetAcquireSamplesHandler ()
		{
			if (cb_acquireSamples == null)
				cb_acquireSamples = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_AcquireSamples);
			return cb_acquireSamples;
		}

		/// <summary>
		/// Java invokes this with the Java object in native__this. DoNotTransfer is used because
		/// that reference belongs to the JNI caller, so the wrapper must not release it.
		/// </summary>
		static int n_AcquireSamples (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spoledge.Aacdecoder.PCMFeed __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.PCMFeed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a subclass override runs instead of the
			// JNI call in the base body.
			return __this.AcquireSamples ();
		}
#pragma warning restore 0169

		static IntPtr id_acquireSamples;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='acquireSamples' and count(parameter)=0]"
		[Register ("acquireSamples", "()I", "GetAcquireSamplesHandler")]
		protected virtual int AcquireSamples ()
		{
			// Method IDs are resolved lazily and then reused. The cache is static, so every
			// instance shares one lookup.
			if (id_acquireSamples == IntPtr.Zero)
				id_acquireSamples = JNIEnv.GetMethodID (class_ref, "acquireSamples", "()I");
			// An exact type match calls virtually. For a subclass the call is nonvirtual, because
			// a virtual call would reach the subclass's Java override, re-enter the managed
			// override, call base again and never end. That branch looks up its method ID on every
			// call rather than caching it.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_acquireSamples);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acquireSamples", "()I"));
		}

		static IntPtr id_bytesToMs_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='bytesToMs' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("bytesToMs", "(III)I", "")]
		public static int BytesToMs (int p0, int p1, int p2)
		{
			// Static Java methods cannot be overridden, so there is no ThresholdType branch. p0,
			// p1 and p2 are passed in order and the int result is returned unchanged.
			if (id_bytesToMs_III == IntPtr.Zero)
				id_bytesToMs_III = JNIEnv.GetStaticMethodID (class_ref, "bytesToMs", "(III)I");
			return  JNIEnv.CallStaticIntMethod  (class_ref, id_bytesToMs_III, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static Delegate cb_feed_arraySI;
#pragma warning disable 0169
		static Delegate GetFeed_arraySIHandler ()
		{
			// Built once and cached like the other handlers. Its Func signature must match the
			// parameters and bool result of n_Feed_arraySI.
			if (cb_feed_arraySI == null)
				cb_feed_arraySI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_Feed_arraySI);
			return cb_feed_arraySI;
		}

		static bool n_Feed_arraySI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Spoledge.Aacdecoder.PCMFeed __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.PCMFeed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray turns the Java short[] into a managed short[], so the override works on
			// ordinary C# data.
			short[] p0 = (short[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (short));
			bool __ret = __this.Feed (p0, p1);
			// Whatever the override left in the managed array is copied back into the Java array,
			// so the Java caller sees the changes. When p0 is null the copy is skipped and only
			// the result is returned.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_feed_arraySI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='feed' and count(parameter)=2 and parameter[1][@type='short[]'] and parameter[2][@type='int']]"
		[Register ("feed", "([SI)Z", "GetFeed_arraySIHandler")]
		public virtual bool Feed (short[] p0, int p1)
		{
			if (id_feed_arraySI == IntPtr.Zero)
				id_feed_arraySI = JNIEnv.GetMethodID (class_ref, "feed", "([SI)Z");
			// NewArray builds a Java short[] from p0 and returns a local reference that this call
			// owns until it is deleted below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_feed_arraySI, new JValue (native_p0), new JValue (p1));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "feed", "([SI)Z"), new JValue (native_p0), new JValue (p1));
			// After the call, the Java array's contents are copied element by element back into
			// p0, and then the local reference is released. For example, a 4-element p0 travels as
			// a Java short[4] and all 4 slots are copied back. With a null p0 nothing is copied or
			// deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static IntPtr id_msToBytes_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='msToBytes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("msToBytes", "(III)I", "")]
		public static int MsToBytes (int p0, int p1, int p2)
		{
			// Same lazy static lookup as BytesToMs but under the name msToBytes. The three ints
			// are forwarded untouched and no instance handle is involved.
			if (id_msToBytes_III == IntPtr.Zero)
				id_msToBytes_III = JNIEnv.GetStaticMethodID (class_ref, "msToBytes", "(III)I");
			return  JNIEnv.CallStaticIntMethod  (class_ref, id_msToBytes_III, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_msToSamples_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='msToSamples' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("msToSamples", "(III)I", "")]
		public static int MsToSamples (int p0, int p1, int p2)
		{
			// Resolves the static msToSamples method once and passes p0, p1 and p2 straight
			// through, returning Java's int result.
			if (id_msToSamples_III == IntPtr.Zero)
				id_msToSamples_III = JNIEnv.GetStaticMethodID (class_ref, "msToSamples", "(III)I");
			return  JNIEnv.CallStaticIntMethod  (class_ref, id_msToSamples_III, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static Delegate cb_onMarkerReached_Landroid_media_AudioTrack_;
#pragma warning disable 0169
		static Delegate GetOnMarkerReached_Landroid_media_AudioTrack_Handler ()
		{
			// The Action signature carries the JNI environment, the Java object and the AudioTrack
			// argument, with no return value.
			if (cb_onMarkerReached_Landroid_media_AudioTrack_ == null)
				cb_onMarkerReached_Landroid_media_AudioTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerReached_Landroid_media_AudioTrack_);
			return cb_onMarkerReached_Landroid_media_AudioTrack_;
		}

		static void n_OnMarkerReached_Landroid_media_AudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spoledge.Aacdecoder.PCMFeed __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.PCMFeed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The AudioTrack reference is mapped to its managed wrapper with DoNotTransfer, since
			// the reference still belongs to the JNI caller.
			global::Android.Media.AudioTrack p0 = global::Java.Lang.Object.GetObject<global::Android.Media.AudioTrack> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Reaches OnMarkerReached virtually, so this is the path by which an
			// IOnPlaybackPositionUpdateListener callback from Java arrives in a C# override.
			__this.OnMarkerReached (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onMarkerReached_Landroid_media_AudioTrack_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='onMarkerReached' and count(parameter)=1 and parameter[1][@type='android.media.AudioTrack']]"
		[Register ("onMarkerReached", "(Landroid/media/AudioTrack;)V", "GetOnMarkerReached_Landroid_media_AudioTrack_Handler")]
		public virtual void OnMarkerReached (global::Android.Media.AudioTrack p0)
		{
			if (id_onMarkerReached_Landroid_media_AudioTrack_ == IntPtr.Zero)
				id_onMarkerReached_Landroid_media_AudioTrack_ = JNIEnv.GetMethodID (class_ref, "onMarkerReached", "(Landroid/media/AudioTrack;)V");
			// new JValue(p0) passes the Java handle behind the managed AudioTrack. The dispatch
			// branch follows the same recursion-avoiding rule as AcquireSamples.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onMarkerReached_Landroid_media_AudioTrack_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMarkerReached", "(Landroid/media/AudioTrack;)V"), new JValue (p0));
		}

		static Delegate cb_onPeriodicNotification_Landroid_media_AudioTrack_;
#pragma warning disable 0169
		static Delegate GetOnPeriodicNotification_Landroid_media_AudioTrack_Handler ()
		{
			if (cb_onPeriodicNotification_Landroid_media_AudioTrack_ == null)
				cb_onPeriodicNotification_Landroid_media_AudioTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPeriodicNotification_Landroid_media_AudioTrack_);
			return cb_onPeriodicNotification_Landroid_media_AudioTrack_;
		}

		static void n_OnPeriodicNotification_Landroid_media_AudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spoledge.Aacdecoder.PCMFeed __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.PCMFeed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same mapping as the marker callback: the Java AudioTrack becomes its managed wrapper
			// without taking ownership of the reference.
			global::Android.Media.AudioTrack p0 = global::Java.Lang.Object.GetObject<global::Android.Media.AudioTrack> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPeriodicNotification (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onPeriodicNotification_Landroid_media_AudioTrack_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='onPeriodicNotification' and count(parameter)=1 and parameter[1][@type='android.media.AudioTrack']]"
		[Register ("onPeriodicNotification", "(Landroid/media/AudioTrack;)V", "GetOnPeriodicNotification_Landroid_media_AudioTrack_Handler")]
		public virtual void OnPeriodicNotification (global::Android.Media.AudioTrack p0)
		{
			if (id_onPeriodicNotification_Landroid_media_AudioTrack_ == IntPtr.Zero)
				id_onPeriodicNotification_Landroid_media_AudioTrack_ = JNIEnv.GetMethodID (class_ref, "onPeriodicNotification", "(Landroid/media/AudioTrack;)V");
			// Virtual call for an exact PCMFeed, nonvirtual call for a subclass, as with every
			// other instance method here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPeriodicNotification_Landroid_media_AudioTrack_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPeriodicNotification", "(Landroid/media/AudioTrack;)V"), new JValue (p0));
		}

		static Delegate cb_releaseSamples;
#pragma warning disable 0169
		static Delegate GetReleaseSamplesHandler ()
		{
			if (cb_releaseSamples == null)
				cb_releaseSamples = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseSamples);
			return cb_releaseSamples;
		}

		static void n_ReleaseSamples (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spoledge.Aacdecoder.PCMFeed __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.PCMFeed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the protected ReleaseSamples, so a subclass override handles Java's
			// call.
			__this.ReleaseSamples ();
		}
#pragma warning restore 0169

		static IntPtr id_releaseSamples;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='releaseSamples' and count(parameter)=0]"
		[Register ("releaseSamples", "()V", "GetReleaseSamplesHandler")]
		protected virtual void ReleaseSamples ()
		{
			if (id_releaseSamples == IntPtr.Zero)
				id_releaseSamples = JNIEnv.GetMethodID (class_ref, "releaseSamples", "()V");
			// Takes no arguments and returns nothing, so only the object handle and method ID
			// travel across JNI.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_releaseSamples);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseSamples", "()V"));
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spoledge.Aacdecoder.PCMFeed __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.PCMFeed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// run is the IRunnable member, so any Java caller of run() on this object lands here
			// and then in the C# Run.
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// For a subclass that overrides Run and calls base, the nonvirtual branch executes the
			// Java PCMFeed run body exactly once.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
		}

		static IntPtr id_samplesToMs_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='samplesToMs' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("samplesToMs", "(III)I", "")]
		public static int SamplesToMs (int p0, int p1, int p2)
		{
			// Static like the other conversion helpers: looked up once, called with the three ints
			// in order, and the result passed back.
			if (id_samplesToMs_III == IntPtr.Zero)
				id_samplesToMs_III = JNIEnv.GetStaticMethodID (class_ref, "samplesToMs", "(III)I");
			return  JNIEnv.CallStaticIntMethod  (class_ref, id_samplesToMs_III, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the zero-argument stop. The boolean overload has a separate delegate, ID and
		/// handler because its JNI signature differs.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spoledge.Aacdecoder.PCMFeed __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.PCMFeed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// The "()V" signature selects the zero-argument stop; the overload below uses "(Z)V".
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

		static Delegate cb_stop_Z;
#pragma warning disable 0169
		static Delegate GetStop_ZHandler ()
		{
			// The Action includes a bool, matching the Z in the "(Z)V" signature this handler
			// serves.
			if (cb_stop_Z == null)
				cb_stop_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Stop_Z);
			return cb_stop_Z;
		}

		static void n_Stop_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Spoledge.Aacdecoder.PCMFeed __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.PCMFeed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to Stop(bool), so overriding one overload in C# leaves Java calls to the
			// other one unaffected.
			__this.Stop (p0);
		}
#pragma warning restore 0169

		static IntPtr id_stop_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("stop", "(Z)V", "GetStop_ZHandler")]
		public virtual void Stop (bool p0)
		{
			if (id_stop_Z == IntPtr.Zero)
				id_stop_Z = JNIEnv.GetMethodID (class_ref, "stop", "(Z)V");
			// new JValue(p0) carries the boolean as the JNI Z argument.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stop_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "(Z)V"), new JValue (p0));
		}

		static Delegate cb_waitForLastTone;
#pragma warning disable 0169
		static Delegate GetWaitForLastToneHandler ()
		{
			if (cb_waitForLastTone == null)
				cb_waitForLastTone = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WaitForLastTone);
			return cb_waitForLastTone;
		}

		static void n_WaitForLastTone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spoledge.Aacdecoder.PCMFeed __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.PCMFeed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the protected WaitForLastTone, so a subclass override receives Java's
			// call.
			__this.WaitForLastTone ();
		}
#pragma warning restore 0169

		static IntPtr id_waitForLastTone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='waitForLastTone' and count(parameter)=0]"
		[Register ("waitForLastTone", "()V", "GetWaitForLastToneHandler")]
		protected virtual void WaitForLastTone ()
		{
			if (id_waitForLastTone == IntPtr.Zero)
				id_waitForLastTone = JNIEnv.GetMethodID (class_ref, "waitForLastTone", "()V");
			// The same ThresholdType test decides between virtual and nonvirtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_waitForLastTone);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForLastTone", "()V"));
		}

		/// <summary>
		/// The getter has no ThresholdType branch and always calls virtually, so the result comes
		/// from whichever Java getBufferSizeInBytes the object resolves to.
		/// </summary>
		public int BufferSizeInBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='getBufferSizeInBytes' and count(parameter)=0]"
			[Register ("getBufferSizeInBytes", "()I", "GetGetBufferSizeInBytesHandler")]
			get {
				if (id_getBufferSizeInBytes == IntPtr.Zero)
					id_getBufferSizeInBytes = JNIEnv.GetMethodID (class_ref, "getBufferSizeInBytes", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBufferSizeInBytes);
			}
		}
		/// <summary>
		/// The static ID sits after the property that uses it; static fields are initialised before
		/// any access, so the order makes no difference.
		/// </summary>
		static IntPtr id_getBufferSizeInBytes;

		public int BufferSizeInMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='getBufferSizeInMs' and count(parameter)=0]"
			[Register ("getBufferSizeInMs", "()I", "GetGetBufferSizeInMsHandler")]
			get {
				if (id_getBufferSizeInMs == IntPtr.Zero)
					id_getBufferSizeInMs = JNIEnv.GetMethodID (class_ref, "getBufferSizeInMs", "()I");
				// Virtual call to getBufferSizeInMs, with the method ID cached in the field just
				// below.
				return JNIEnv.CallIntMethod (Handle, id_getBufferSizeInMs);
			}
		}
		static IntPtr id_getBufferSizeInMs;

		public int Channels {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='getChannels' and count(parameter)=0]"
			[Register ("getChannels", "()I", "GetGetChannelsHandler")]
			get {
				if (id_getChannels == IntPtr.Zero)
					id_getChannels = JNIEnv.GetMethodID (class_ref, "getChannels", "()I");
				// Reads getChannels through a lazily cached method ID, with no subclass branch.
				return JNIEnv.CallIntMethod (Handle, id_getChannels);
			}
		}
		static IntPtr id_getChannels;

		public int SampleRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/method[@name='getSampleRate' and count(parameter)=0]"
			[Register ("getSampleRate", "()I", "GetGetSampleRateHandler")]
			get {
				if (id_getSampleRate == IntPtr.Zero)
					id_getSampleRate = JNIEnv.GetMethodID (class_ref, "getSampleRate", "()I");
				// Reads getSampleRate the same way; each call crosses JNI, so repeated reads are
				// not stored on the C# side.
				return JNIEnv.CallIntMethod (Handle, id_getSampleRate);
			}
		}
		static IntPtr id_getSampleRate;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='MARKER_REACHED_ACTION_IGNORE']"
		[Register ("MARKER_REACHED_ACTION_IGNORE")]
		public const int MarkerReachedActionIgnore = -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='MARKER_REACHED_ACTION_PAUSE']"
		[Register ("MARKER_REACHED_ACTION_PAUSE")]
		public const int MarkerReachedActionPause = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='audioTrack']"
		[Register ("audioTrack")]
		protected global::Android.Media.AudioTrack AudioTrack {
			// GetObjectField returns a local reference. TransferLocalRef hands it to GetObject,
			// which takes ownership, so the reference is not left open.
			get {
				if (audioTrack_jfieldId == IntPtr.Zero)
					audioTrack_jfieldId = JNIEnv.GetFieldID (class_ref, "audioTrack", "Landroid/media/AudioTrack;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, audioTrack_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Media.AudioTrack> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (audioTrack_jfieldId == IntPtr.Zero)
					audioTrack_jfieldId = JNIEnv.GetFieldID (class_ref, "audioTrack", "Landroid/media/AudioTrack;");
				// ToLocalJniHandle makes a local reference to the value's Java object. After
				// SetField stores it in the field, the local reference is deleted, because the
				// field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, audioTrack_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// A single field ID serves both the getter and the setter and is looked up by whichever
		/// runs first.
		/// </summary>
		static IntPtr audioTrack_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='isPlaying']"
		[Register ("isPlaying")]
		protected bool IsPlaying {
			// A boolean field is read and written directly, so there are no references to create
			// or release.
			get {
				if (isPlaying_jfieldId == IntPtr.Zero)
					isPlaying_jfieldId = JNIEnv.GetFieldID (class_ref, "isPlaying", "Z");
				return JNIEnv.GetBooleanField (Handle, isPlaying_jfieldId);
			}
			set {
				if (isPlaying_jfieldId == IntPtr.Zero)
					isPlaying_jfieldId = JNIEnv.GetFieldID (class_ref, "isPlaying", "Z");
				JNIEnv.SetField (Handle, isPlaying_jfieldId, value);
			}
		}
		static IntPtr isPlaying_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='lsamples']"
		[Register ("lsamples")]
		protected global::System.Collections.Generic.IList<short> Lsamples {
			// The Java short[] is wrapped as an IList<short> through JavaArray<short>, and the
			// wrapper takes over the local reference.
			get {
				if (lsamples_jfieldId == IntPtr.Zero)
					lsamples_jfieldId = JNIEnv.GetFieldID (class_ref, "lsamples", "[S");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, lsamples_jfieldId);
				return global::Android.Runtime.JavaArray<short>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (lsamples_jfieldId == IntPtr.Zero)
					lsamples_jfieldId = JNIEnv.GetFieldID (class_ref, "lsamples", "[S");
				// The list becomes a Java array local reference, is stored in the field, and the
				// local reference is then released.
				IntPtr native_value = global::Android.Runtime.JavaArray<short>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, lsamples_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr lsamples_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='markerReachedAction']"
		[Register ("markerReachedAction")]
		protected int MarkerReachedAction {
			// MarkerReachedActionIgnore (-1) and MarkerReachedActionPause (1) share this field's
			// name prefix. The accessor itself stores any int without checking it.
			get {
				if (markerReachedAction_jfieldId == IntPtr.Zero)
					markerReachedAction_jfieldId = JNIEnv.GetFieldID (class_ref, "markerReachedAction", "I");
				return JNIEnv.GetIntField (Handle, markerReachedAction_jfieldId);
			}
			set {
				if (markerReachedAction_jfieldId == IntPtr.Zero)
					markerReachedAction_jfieldId = JNIEnv.GetFieldID (class_ref, "markerReachedAction", "I");
				JNIEnv.SetField (Handle, markerReachedAction_jfieldId, value);
			}
		}
		static IntPtr markerReachedAction_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='playerCallback']"
		[Register ("playerCallback")]
		protected global::Com.Spoledge.Aacdecoder.IPlayerCallback PlayerCallback {
			// Returns the Java playerCallback object as a managed IPlayerCallback, taking
			// ownership of the local reference returned by GetObjectField.
			get {
				if (playerCallback_jfieldId == IntPtr.Zero)
					playerCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "playerCallback", "Lcom/spoledge/aacdecoder/PlayerCallback;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, playerCallback_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IPlayerCallback> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (playerCallback_jfieldId == IntPtr.Zero)
					playerCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "playerCallback", "Lcom/spoledge/aacdecoder/PlayerCallback;");
				// Uses the same pattern as the AudioTrack setter: make a local reference, store
				// it, then delete the local reference once the field holds it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, playerCallback_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr playerCallback_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='samples']"
		[Register ("samples")]
		protected global::System.Collections.Generic.IList<short> Samples {
			// Same array wrapping as Lsamples, but bound to the separate samples field with its
			// own cached field ID.
			get {
				if (samples_jfieldId == IntPtr.Zero)
					samples_jfieldId = JNIEnv.GetFieldID (class_ref, "samples", "[S");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, samples_jfieldId);
				return global::Android.Runtime.JavaArray<short>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (samples_jfieldId == IntPtr.Zero)
					samples_jfieldId = JNIEnv.GetFieldID (class_ref, "samples", "[S");
				// Converts the managed list to a Java short[] local reference before storing it,
				// and releases the reference afterwards.
				IntPtr native_value = global::Android.Runtime.JavaArray<short>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, samples_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr samples_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='samplesCount']"
		[Register ("samplesCount")]
		protected int SamplesCount {
			// Plain int field access through a cached field ID. Nothing here ties its value to the
			// length of Samples.
			get {
				if (samplesCount_jfieldId == IntPtr.Zero)
					samplesCount_jfieldId = JNIEnv.GetFieldID (class_ref, "samplesCount", "I");
				return JNIEnv.GetIntField (Handle, samplesCount_jfieldId);
			}
			set {
				if (samplesCount_jfieldId == IntPtr.Zero)
					samplesCount_jfieldId = JNIEnv.GetFieldID (class_ref, "samplesCount", "I");
				JNIEnv.SetField (Handle, samplesCount_jfieldId, value);
			}
		}
		static IntPtr samplesCount_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='stopped']"
		[Register ("stopped")]
		protected bool Stopped {
			// Boolean field read and written directly through JNI, with its ID resolved on first
			// access.
			get {
				if (stopped_jfieldId == IntPtr.Zero)
					stopped_jfieldId = JNIEnv.GetFieldID (class_ref, "stopped", "Z");
				return JNIEnv.GetBooleanField (Handle, stopped_jfieldId);
			}
			set {
				if (stopped_jfieldId == IntPtr.Zero)
					stopped_jfieldId = JNIEnv.GetFieldID (class_ref, "stopped", "Z");
				JNIEnv.SetField (Handle, stopped_jfieldId, value);
			}
		}
		static IntPtr stopped_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='stoppedByEOF']"
		[Register ("stoppedByEOF")]
		protected bool StoppedByEOF {
			// Separate boolean field from Stopped, with its own cached ID. The accessors keep no
			// link between the two fields.
			get {
				if (stoppedByEOF_jfieldId == IntPtr.Zero)
					stoppedByEOF_jfieldId = JNIEnv.GetFieldID (class_ref, "stoppedByEOF", "Z");
				return JNIEnv.GetBooleanField (Handle, stoppedByEOF_jfieldId);
			}
			set {
				if (stoppedByEOF_jfieldId == IntPtr.Zero)
					stoppedByEOF_jfieldId = JNIEnv.GetFieldID (class_ref, "stoppedByEOF", "Z");
				JNIEnv.SetField (Handle, stoppedByEOF_jfieldId, value);
			}
		}
		static IntPtr stoppedByEOF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PCMFeed']/field[@name='writtenTotal']"
		[Register ("writtenTotal")]
		protected int WrittenTotal {
			// Int field accessed like SamplesCount. Reads and writes go straight to the Java
			// object with no caching of the value.
			get {
				if (writtenTotal_jfieldId == IntPtr.Zero)
					writtenTotal_jfieldId = JNIEnv.GetFieldID (class_ref, "writtenTotal", "I");
				return JNIEnv.GetIntField (Handle, writtenTotal_jfieldId);
			}
			set {
				if (writtenTotal_jfieldId == IntPtr.Zero)
					writtenTotal_jfieldId = JNIEnv.GetFieldID (class_ref, "writtenTotal", "I");
				JNIEnv.SetField (Handle, writtenTotal_jfieldId, value);
			}
		}
		static IntPtr writtenTotal_jfieldId;
	}
}
