/*
 * Wraps a Java object that implements the PlayerCallback interface so managed code can call it,
 * and provides static entry points that pass Java calls on to a managed IPlayerCallback. Each of
 * the six callbacks has two parts. One is an instance method that looks up its JNI method ID on
 * first use and calls the Java method through JNIEnv. The other is a static n_ method, reached
 * through a lazily cached delegate, that finds the managed object behind the Java `this` and calls
 * the interface method on it. The constructor checks the handle and keeps a global reference to
 * the object's class, which every method-ID lookup uses and Dispose releases.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Spoledge.Aacdecoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='PlayerCallback']"
	[Register ("com/spoledge/aacdecoder/PlayerCallback", DoNotGenerateAcw=true)]
	#region "Internal implementation"
	internal class IPlayerCallbackInvoker : Java.Lang.Object, global::Com.Spoledge.Aacdecoder.IPlayerCallback {

		/// <summary>
		/// Looked up once per process and used only by Validate to check incoming handles; method
		/// IDs are looked up against class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/spoledge/aacdecoder/PlayerCallback");
		/// <summary>
		/// Global reference to the actual runtime class of the wrapped object, so GetMethodID finds
		/// that class's implementations; this instance owns it until Dispose.
		/// </summary>
		global::System.IntPtr class_ref;  

		public static global::Com.Spoledge.Aacdecoder.IPlayerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IPlayerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object is not a
		/// PlayerCallback throws InvalidCastException before the wrapper is built or takes
		/// ownership of the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.spoledge.aacdecoder.PlayerCallback"));
			return handle;
		}
		
		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips the delete instead of
		/// releasing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPlayerCallbackInvoker); }
		}

		/// <summary>
		/// Holds the delegate built by the handler method below; each callback repeats this field,
		/// handler and n_ trio.
		/// </summary>
		static Delegate cb_playerAudioTrackCreated_Landroid_media_AudioTrack_;
		#pragma warning disable 0169
		/// <summary>
		/// Wraps n_PlayerAudioTrackCreated_Landroid_media_AudioTrack_ with
		/// JNINativeWrapper.CreateDelegate on the first call and returns the same cached delegate
		/// after that.
		/// </summary>
		static Delegate GetPlayerAudioTrackCreated_Landroid_media_AudioTrack_Handler ()
		{
			if (cb_playerAudioTrackCreated_Landroid_media_AudioTrack_ == null)
				cb_playerAudioTrackCreated_Landroid_media_AudioTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlayerAudioTrackCreated_Landroid_media_AudioTrack_);
			return cb_playerAudioTrackCreated_Landroid_media_AudioTrack_;
		}

		/// <summary>
		/// Entry point for a Java call: both references belong to the Java caller, so they are
		/// resolved with DoNotTransfer, and the call then goes to the managed implementation.
		/// </summary>
		static void n_PlayerAudioTrackCreated_Landroid_media_AudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spoledge.Aacdecoder.IPlayerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.AudioTrack p0 = global::Java.Lang.Object.GetObject<global::Android.Media.AudioTrack> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayerAudioTrackCreated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet, because it
		/// depends on this instance's class_ref.
		/// </summary>
		IntPtr id_playerAudioTrackCreated_Landroid_media_AudioTrack_;
		/// <summary>
		/// The signature string must match the Java parameter types exactly, or GetMethodID fails;
		/// the AudioTrack is passed through its JNI handle.
		/// </summary>
		public void PlayerAudioTrackCreated (global::Android.Media.AudioTrack p0)
		{
			if (id_playerAudioTrackCreated_Landroid_media_AudioTrack_ == IntPtr.Zero)
				id_playerAudioTrackCreated_Landroid_media_AudioTrack_ = JNIEnv.GetMethodID (class_ref, "playerAudioTrackCreated", "(Landroid/media/AudioTrack;)V");
			JNIEnv.CallVoidMethod  (Handle, id_playerAudioTrackCreated_Landroid_media_AudioTrack_, new JValue (p0));
		}

		static Delegate cb_playerException_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		static Delegate GetPlayerException_Ljava_lang_Throwable_Handler ()
		{
			if (cb_playerException_Ljava_lang_Throwable_ == null)
				cb_playerException_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlayerException_Ljava_lang_Throwable_);
			return cb_playerException_Ljava_lang_Throwable_;
		}

		static void n_PlayerException_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spoledge.Aacdecoder.IPlayerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Throwable is wrapped without taking ownership, like the `this` reference above
			// it.
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayerException (p0);
		}
#pragma warning restore 0169

		IntPtr id_playerException_Ljava_lang_Throwable_;
		public void PlayerException (global::Java.Lang.Throwable p0)
		{
			if (id_playerException_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_playerException_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "playerException", "(Ljava/lang/Throwable;)V");
			JNIEnv.CallVoidMethod  (Handle, id_playerException_Ljava_lang_Throwable_, new JValue (p0));
		}

		static Delegate cb_playerMetadata_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPlayerMetadata_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_playerMetadata_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_playerMetadata_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlayerMetadata_Ljava_lang_String_Ljava_lang_String_);
			return cb_playerMetadata_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_PlayerMetadata_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spoledge.Aacdecoder.IPlayerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java strings are copied into managed strings; the Java references stay owned by the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PlayerMetadata (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_playerMetadata_Ljava_lang_String_Ljava_lang_String_;
		public void PlayerMetadata (string p0, string p1)
		{
			if (id_playerMetadata_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_playerMetadata_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "playerMetadata", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new Java local reference made only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_playerMetadata_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			// Freeing both local references after the call keeps the JNI local-reference table
			// from filling when this method is called often from one native frame.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_playerPCMFeedBuffer_ZII;
		#pragma warning disable 0169
		static Delegate GetPlayerPCMFeedBuffer_ZIIHandler ()
		{
			if (cb_playerPCMFeedBuffer_ZII == null)
				cb_playerPCMFeedBuffer_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_PlayerPCMFeedBuffer_ZII);
			return cb_playerPCMFeedBuffer_ZII;
		}

		/// <summary>
		/// Primitive arguments arrive by value and need no conversion; only `this` must be
		/// resolved.
		/// </summary>
		static void n_PlayerPCMFeedBuffer_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
		{
			global::Com.Spoledge.Aacdecoder.IPlayerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayerPCMFeedBuffer (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_playerPCMFeedBuffer_ZII;
		public void PlayerPCMFeedBuffer (bool p0, int p1, int p2)
		{
			if (id_playerPCMFeedBuffer_ZII == IntPtr.Zero)
				id_playerPCMFeedBuffer_ZII = JNIEnv.GetMethodID (class_ref, "playerPCMFeedBuffer", "(ZII)V");
			JNIEnv.CallVoidMethod  (Handle, id_playerPCMFeedBuffer_ZII, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static Delegate cb_playerStarted;
		#pragma warning disable 0169
		static Delegate GetPlayerStartedHandler ()
		{
			if (cb_playerStarted == null)
				cb_playerStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PlayerStarted);
			return cb_playerStarted;
		}

		static void n_PlayerStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spoledge.Aacdecoder.IPlayerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayerStarted ();
		}
#pragma warning restore 0169

		IntPtr id_playerStarted;
		/// <summary>
		/// Takes no arguments, so the call passes only the handle and the method ID.
		/// </summary>
		public void PlayerStarted ()
		{
			if (id_playerStarted == IntPtr.Zero)
				id_playerStarted = JNIEnv.GetMethodID (class_ref, "playerStarted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_playerStarted);
		}

		static Delegate cb_playerStopped_I;
		#pragma warning disable 0169
		static Delegate GetPlayerStopped_IHandler ()
		{
			if (cb_playerStopped_I == null)
				cb_playerStopped_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_PlayerStopped_I);
			return cb_playerStopped_I;
		}

		static void n_PlayerStopped_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Spoledge.Aacdecoder.IPlayerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayerStopped (p0);
		}
#pragma warning restore 0169

		IntPtr id_playerStopped_I;
		public void PlayerStopped (int p0)
		{
			if (id_playerStopped_I == IntPtr.Zero)
				id_playerStopped_I = JNIEnv.GetMethodID (class_ref, "playerStopped", "(I)V");
			JNIEnv.CallVoidMethod  (Handle, id_playerStopped_I, new JValue (p0));
		}
	}
	#endregion
}
