/*
 * Binds the Java class com/spoledge/aacdecoder/IcyInputStream, a java.io.FilterInputStream
 * subclass, to .NET so managed code can create, read and subclass it. The four protected
 * properties read and write Java instance fields by JNI field IDs. The constructors wrap a .NET
 * Stream as a Java InputStream and build the Java object around it. The methods forward calls to
 * Java through method IDs. For the virtual members, static n_ callbacks let Java reach managed
 * overrides. All JNI field and method IDs are held in static fields and looked up lazily on first
 * use, always against class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Spoledge.Aacdecoder
{
    [global::Android.Runtime.Register("com/spoledge/aacdecoder/IcyInputStream", DoNotGenerateAcw = true)]
    public partial class IcyInputStream : global::Java.IO.FilterInputStream
    {
        /// <summary>
        /// Cached JNI field ID for mbuffer. It stays IntPtr.Zero until the first get or set of
        /// Mbuffer resolves it, and both accessors share it after that.
        /// </summary>
        static IntPtr mbuffer_jfieldId;

        /// <summary>
        /// Exposes the Java byte[] field mbuffer. The "[B" signature must match the Java field's
        /// type, or GetFieldID fails.
        /// </summary>
        [global::Android.Runtime.Register("mbuffer")]
        protected global::System.Collections.Generic.IList<byte> Mbuffer
        {
            get
            {
                if (mbuffer_jfieldId == IntPtr.Zero)
                {
                    mbuffer_jfieldId = JNIEnv.GetFieldID(class_ref, "mbuffer", "[B");
                }

                // TransferLocalRef hands the local reference returned by GetObjectField to the
                // JavaArray wrapper, so this getter releases nothing itself.
                return JavaArray<byte>.FromJniHandle(JNIEnv.GetObjectField(Handle, mbuffer_jfieldId), JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (mbuffer_jfieldId == IntPtr.Zero)
                {
                    mbuffer_jfieldId = JNIEnv.GetFieldID(class_ref, "mbuffer", "[B");
                }

                // Converts the managed list into a new Java byte array held by a local reference.
                // The reference is freed once the field holds the array, because the Java field
                // keeps its own reference.
                var arr = JavaArray<byte>.ToLocalJniHandle(value);
                JNIEnv.SetField(Handle, mbuffer_jfieldId, arr);
                JNIEnv.DeleteLocalRef(arr);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the int field period, resolved lazily by the first get or set of
        /// Period.
        /// </summary>
        static IntPtr period_jfieldId;

        [global::Android.Runtime.Register("period")]
        protected int Period
        {
            get
            {
                if (period_jfieldId == IntPtr.Zero)
                {
                    period_jfieldId = JNIEnv.GetFieldID(class_ref, "period", "I");
                }

                // Each read goes to the Java object, so the value seen here is whatever Java last
                // stored.
                return JNIEnv.GetIntField(Handle, period_jfieldId);
            }

            set
            {
                if (period_jfieldId == IntPtr.Zero)
                {
                    period_jfieldId = JNIEnv.GetFieldID(class_ref, "period", "I");
                }

                JNIEnv.SetField(Handle, period_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for playerCallback. Its signature names the Java PlayerCallback
        /// interface, which is bound here as IPlayerCallback.
        /// </summary>
        static IntPtr playerCallback_jfieldId;

        [global::Android.Runtime.Register("playerCallback")]
        protected IPlayerCallback PlayerCallback
        {
            get
            {
                if (playerCallback_jfieldId == IntPtr.Zero)
                {
                    playerCallback_jfieldId = JNIEnv.GetFieldID(class_ref, "playerCallback", "Lcom/spoledge/aacdecoder/PlayerCallback;");
                }

                IntPtr __ret = JNIEnv.GetObjectField(Handle, playerCallback_jfieldId);
                // Wraps the returned object reference in a managed IPlayerCallback and takes
                // ownership of the local reference through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IPlayerCallback>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (playerCallback_jfieldId == IntPtr.Zero)
                {
                    playerCallback_jfieldId = JNIEnv.GetFieldID(class_ref, "playerCallback", "Lcom/spoledge/aacdecoder/PlayerCallback;");
                }

                // The value is cast to IJavaObject to get a local JNI handle. That handle is
                // deleted right after the field is set, and the Java field keeps its own
                // reference.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(((IJavaObject)value));
                JNIEnv.SetField(Handle, playerCallback_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the int field remaining. Its get and set follow the same lazy
        /// lookup as Period.
        /// </summary>
        static IntPtr remaining_jfieldId;

        [global::Android.Runtime.Register("remaining")]
        protected int Remaining
        {
            get
            {
                if (remaining_jfieldId == IntPtr.Zero)
                {
                    remaining_jfieldId = JNIEnv.GetFieldID(class_ref, "remaining", "I");
                }

                return JNIEnv.GetIntField(Handle, remaining_jfieldId);
            }

            set
            {
                if (remaining_jfieldId == IntPtr.Zero)
                {
                    remaining_jfieldId = JNIEnv.GetFieldID(class_ref, "remaining", "I");
                }

                JNIEnv.SetField(Handle, remaining_jfieldId, value);
            }
        }

        /// <summary>
        /// Holds the global class reference that FindClass caches on first use. Every GetFieldID
        /// and GetMethodID call in this type goes through it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Resolves the Java class on each access but reuses java_class_handle once it is set.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass("com/spoledge/aacdecoder/IcyInputStream", ref java_class_handle);
        /// <summary>
        /// ThresholdClass and ThresholdType mark this binding level. The virtual members compare
        /// GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;
        protected override global::System.Type ThresholdType => typeof(IcyInputStream);

        /// <summary>
        /// Used when a Java object already exists and only a managed peer must be attached to its
        /// handle, with transfer saying who owns that reference.
        /// </summary>
        protected IcyInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Cached method ID of the (InputStream, int) Java constructor. It is only used when the
        /// exact type being built is IcyInputStream.
        /// </summary>
        static IntPtr id_ctor_Ljava_io_InputStream_I;

        [global::Android.Runtime.Register(".ctor", "(Ljava/io/InputStream;I)V", "")]
        public unsafe IcyInputStream(global::System.IO.Stream p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached to this peer, construction is skipped, so no
            // second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // Wraps the .NET stream in a Java InputStream adapter and returns a local reference to
            // it. The Java object reads through that adapter.
            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(p0);
            // A managed subclass needs a Java instance of its own Java counterpart class, so
            // creation goes by the runtime type and signature rather than by the cached
            // constructor ID of this class.
            if (GetType() != typeof(IcyInputStream))
            {
                // StartCreateInstance allocates the Java object and SetHandle binds it to this
                // peer. FinishCreateInstance then runs the Java constructor with the same
                // arguments.
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Ljava/io/InputStream;I)V", new JValue(native_p0), new JValue(p1)), JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Ljava/io/InputStream;I)V", new JValue(native_p0), new JValue(p1));
                // The adapter's local reference is freed on this path as well, before the early
                // return.
                JNIEnv.DeleteLocalRef(native_p0);
                return;
            }

            if (id_ctor_Ljava_io_InputStream_I == IntPtr.Zero)
            {
                id_ctor_Ljava_io_InputStream_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/io/InputStream;I)V");
            }

            // The base-class path uses the cached constructor ID on class_ref, so the Java object
            // created is exactly IcyInputStream.
            SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_io_InputStream_I, new JValue(native_p0), new JValue(p1)), JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_io_InputStream_I, new JValue(native_p0), new JValue(p1));
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Cached method ID of the four-argument Java constructor that also takes a PlayerCallback
        /// and a String.
        /// </summary>
        static IntPtr id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_Ljava_lang_String_;

        [global::Android.Runtime.Register(".ctor", "(Ljava/io/InputStream;ILcom/spoledge/aacdecoder/PlayerCallback;Ljava/lang/String;)V", "")]
        public unsafe IcyInputStream(global::System.IO.Stream p0, int p1, global::Com.Spoledge.Aacdecoder.IPlayerCallback p2, string p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(p0);
            // Makes a Java String from p3 as a local reference. It has to be freed on both
            // construction paths below.
            IntPtr native_p3 = JNIEnv.NewString(p3);
            // p2 goes straight into a JValue, so no extra local reference is made for it. Only
            // native_p0 and native_p3 are deleted afterward.
            if (GetType() != typeof(IcyInputStream))
            {
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Ljava/io/InputStream;ILcom/spoledge/aacdecoder/PlayerCallback;Ljava/lang/String;)V", new JValue(native_p0), new JValue(p1), new JValue(p2), new JValue(native_p3)), JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Ljava/io/InputStream;ILcom/spoledge/aacdecoder/PlayerCallback;Ljava/lang/String;)V", new JValue(native_p0), new JValue(p1), new JValue(p2), new JValue(native_p3));
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p3);
                return;
            }

            if (id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/io/InputStream;ILcom/spoledge/aacdecoder/PlayerCallback;Ljava/lang/String;)V");
            }

            SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_Ljava_lang_String_, new JValue(native_p0), new JValue(p1), new JValue(p2), new JValue(native_p3)), JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_Ljava_lang_String_, new JValue(native_p0), new JValue(p1), new JValue(p2), new JValue(native_p3));
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p3);
        }

        /// <summary>
        /// Cached method ID of the three-argument Java constructor. It matches the four-argument
        /// one without the String.
        /// </summary>
        static IntPtr id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_;

        [global::Android.Runtime.Register(".ctor", "(Ljava/io/InputStream;ILcom/spoledge/aacdecoder/PlayerCallback;)V", "")]
        public unsafe IcyInputStream(global::System.IO.Stream p0, int p1, global::Com.Spoledge.Aacdecoder.IPlayerCallback p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(p0);
            if (GetType() != typeof(IcyInputStream))
            {
                // As in the other constructors, a managed subclass is built through its own Java
                // counterpart and a signature lookup.
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Ljava/io/InputStream;ILcom/spoledge/aacdecoder/PlayerCallback;)V", new JValue(native_p0), new JValue(p1), new JValue(p2)), JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Ljava/io/InputStream;ILcom/spoledge/aacdecoder/PlayerCallback;)V", new JValue(native_p0), new JValue(p1), new JValue(p2));
                JNIEnv.DeleteLocalRef(native_p0);
                return;
            }

            // The ID is looked up once and then reused by later constructions of this exact type.
            if (id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_ == IntPtr.Zero)
            {
                id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/io/InputStream;ILcom/spoledge/aacdecoder/PlayerCallback;)V");
            }

            SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_, new JValue(native_p0), new JValue(p1), new JValue(p2)), JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_io_InputStream_ILcom_spoledge_aacdecoder_PlayerCallback_, new JValue(native_p0), new JValue(p1), new JValue(p2));
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Holds the one delegate that Java calls for getCharacterEncoding, made on first request.
        /// </summary>
        static Delegate cb_getCharacterEncoding;
        /// <summary>
        /// Named in the Register attribute on the CharacterEncoding getter, so the runtime asks
        /// this method for the callback when it registers a managed subclass.
        /// </summary>
        static Delegate GetGetCharacterEncodingHandler()
        {
            if (cb_getCharacterEncoding == null)
                cb_getCharacterEncoding = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCharacterEncoding);
            return cb_getCharacterEncoding;
        }

        /// <summary>
        /// Runs when Java calls getCharacterEncoding on an instance whose managed type overrides
        /// CharacterEncoding.
        /// </summary>
        static IntPtr n_GetCharacterEncoding(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference to this belongs to the JNI caller and
            // must not be released here.
            global::Com.Spoledge.Aacdecoder.IcyInputStream __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IcyInputStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local String reference to Java, which owns it from then on.
            return JNIEnv.NewString(__this.CharacterEncoding);
        }

        /// <summary>
        /// Cached delegate for setCharacterEncoding, built the same lazy way as the getter's.
        /// </summary>
        static Delegate cb_setCharacterEncoding_Ljava_lang_String_;
        static Delegate GetSetCharacterEncoding_Ljava_lang_String_Handler()
        {
            if (cb_setCharacterEncoding_Ljava_lang_String_ == null)
                cb_setCharacterEncoding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCharacterEncoding_Ljava_lang_String_);
            return cb_setCharacterEncoding_Ljava_lang_String_;
        }

        static void n_SetCharacterEncoding_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Spoledge.Aacdecoder.IcyInputStream __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IcyInputStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without taking over the caller's
            // reference, then passes it to the possibly overridden setter.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CharacterEncoding = p0;
        }

        static IntPtr id_getCharacterEncoding;
        static IntPtr id_setCharacterEncoding_Ljava_lang_String_;
        /// <summary>
        /// When GetType() equals ThresholdType, a normal virtual Java call is made. For a managed
        /// subclass, a nonvirtual call reaches the Java implementation of this class, so calling
        /// base from an override does not loop back into the managed override through the callbacks
        /// above.
        /// </summary>
        public unsafe virtual string CharacterEncoding
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='IcyInputStream']/method[@name='getCharacterEncoding' and count(parameter)=0]"
            [global::Android.Runtime.Register("getCharacterEncoding", "()Ljava/lang/String;", "GetGetCharacterEncodingHandler")]
            get
            {
                // Only the virtual path uses the cached ID. The nonvirtual path looks the method
                // up again on ThresholdClass on each call.
                if (id_getCharacterEncoding == IntPtr.Zero)
                    id_getCharacterEncoding = JNIEnv.GetMethodID(class_ref, "getCharacterEncoding", "()Ljava/lang/String;");

                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCharacterEncoding), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCharacterEncoding", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='IcyInputStream']/method[@name='setCharacterEncoding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setCharacterEncoding", "(Ljava/lang/String;)V", "GetSetCharacterEncoding_Ljava_lang_String_Handler")]
            set
            {
                if (id_setCharacterEncoding_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCharacterEncoding_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setCharacterEncoding", "(Ljava/lang/String;)V");

                // The Java string made from value is a local reference, freed after either kind of
                // call.
                IntPtr native_value = JNIEnv.NewString(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setCharacterEncoding_Ljava_lang_String_, new JValue(native_value));
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCharacterEncoding", "(Ljava/lang/String;)V"), new JValue(native_value));
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cached delegate for fetchMetadata. Java calls it when a managed subclass overrides
        /// FetchMetadata.
        /// </summary>
        static Delegate cb_fetchMetadata;
        static Delegate GetFetchMetadataHandler()
        {
            if (cb_fetchMetadata == null)
                cb_fetchMetadata = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FetchMetadata);
            return cb_fetchMetadata;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so it only finds the managed peer and calls its
        /// FetchMetadata.
        /// </summary>
        static void n_FetchMetadata(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Spoledge.Aacdecoder.IcyInputStream __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IcyInputStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FetchMetadata();
        }

        /// <summary>
        /// Cached method ID for fetchMetadata, used only by the virtual-call branch below.
        /// </summary>
        static IntPtr id_fetchMetadata;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='IcyInputStream']/method[@name='fetchMetadata' and count(parameter)=0]"
        [global::Android.Runtime.Register("fetchMetadata", "()V", "GetFetchMetadataHandler")]
        protected virtual unsafe void FetchMetadata()
        {
            if (id_fetchMetadata == IntPtr.Zero)
                id_fetchMetadata = JNIEnv.GetMethodID(class_ref, "fetchMetadata", "()V");

            // Chooses the call form the same way as CharacterEncoding does: virtual for this exact
            // type, nonvirtual on ThresholdClass for subclasses.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_fetchMetadata);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchMetadata", "()V"));
        }

        /// <summary>
        /// Cached delegate for parseMetadata. Java calls it when a managed subclass overrides
        /// ParseMetadata.
        /// </summary>
        static Delegate cb_parseMetadata_Ljava_lang_String_;
        static Delegate GetParseMetadata_Ljava_lang_String_Handler()
        {
            if (cb_parseMetadata_Ljava_lang_String_ == null)
                cb_parseMetadata_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ParseMetadata_Ljava_lang_String_);
            return cb_parseMetadata_Ljava_lang_String_;
        }

        /// <summary>
        /// Changes the Java String argument to a managed string before calling the possibly
        /// overridden ParseMetadata.
        /// </summary>
        static void n_ParseMetadata_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Spoledge.Aacdecoder.IcyInputStream __this = global::Java.Lang.Object.GetObject<global::Com.Spoledge.Aacdecoder.IcyInputStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ParseMetadata(p0);
        }

        /// <summary>
        /// Cached method ID for parseMetadata, resolved on the first call through the virtual path.
        /// </summary>
        static IntPtr id_parseMetadata_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='IcyInputStream']/method[@name='parseMetadata' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("parseMetadata", "(Ljava/lang/String;)V", "GetParseMetadata_Ljava_lang_String_Handler")]
        protected virtual unsafe void ParseMetadata(string p0)
        {
            if (id_parseMetadata_Ljava_lang_String_ == IntPtr.Zero)
                id_parseMetadata_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "parseMetadata", "(Ljava/lang/String;)V");

            // The argument is copied into a new Java String, which is freed after the call
            // returns.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_parseMetadata_Ljava_lang_String_, new JValue(native_p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "parseMetadata", "(Ljava/lang/String;)V"), new JValue(native_p0));
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Cached method ID for readFully. Its Register attribute has no handler name, so Java
        /// cannot route this method to a managed override.
        /// </summary>
        static IntPtr id_readFully_arrayBII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.spoledge.aacdecoder']/class[@name='IcyInputStream']/method[@name='readFully' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("readFully", "([BII)I", "")]
        protected unsafe int ReadFully(byte[] p0, int p1, int p2)
        {
            // ReadFully is not virtual and always uses CallIntMethod, with no ThresholdType check.
            if (id_readFully_arrayBII == IntPtr.Zero)
                id_readFully_arrayBII = JNIEnv.GetMethodID(class_ref, "readFully", "([BII)I");
            // NewArray copies p0 into a new Java byte array, so the Java side works on a copy and
            // not on the managed buffer.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            int __ret = JNIEnv.CallIntMethod(Handle, id_readFully_arrayBII, new JValue(native_p0), new JValue(p1), new JValue(p2));
            // The Java array is copied back into p0 so that bytes written by the Java method show
            // up in the caller's buffer. When p0 is null, no copy back and no delete are done.
            if (p0 != null)
            {
                JNIEnv.CopyArray(native_p0, p0);
                JNIEnv.DeleteLocalRef(native_p0);
            }
            // Returns the int result of the Java readFully call unchanged.
            return __ret;
        }
    }
}
