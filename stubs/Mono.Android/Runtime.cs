// Stand-in for the Android host: the JNI layer of Mono.Android, with a handle table in place of the JVM.
// Classes, members, strings and arrays get handles; each call of a Java method is logged and returns the default.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; }
        public string Name { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public struct JValue
    {
        enum Kind : byte { Bool, Int, Handle }
        readonly long value;
        readonly Kind kind;
        JValue(long value, Kind kind) { this.value = value; this.kind = kind; }
        public JValue(bool value) : this(value ? 1 : 0, Kind.Bool) { }
        public JValue(int value) : this(value, Kind.Int) { }
        public JValue(IntPtr value) : this((long)value, Kind.Handle) { }
        public JValue(IJavaObject value) : this(value == null ? IntPtr.Zero : value.Handle) { }

        public override string ToString() =>
            kind == Kind.Handle ? JNIEnv.Describe((IntPtr)value) : kind == Kind.Bool ? (value != 0).ToString() : value.ToString();
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Hands the delegate back unchanged; in Mono.Android it is wrapped so that a managed
        /// exception thrown inside is passed on to Java rather than escaping the JNI call.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }

    public static class JNIEnv
    {
        sealed class JClass { public string Name; }
        sealed class JMember { public string Class, Name, Signature; }
        internal sealed class JObject
        {
            public string Class;
            public Java.Lang.Object Peer;
            public readonly Dictionary<IntPtr, object> Fields = new Dictionary<IntPtr, object>();
        }

        static readonly object sync = new object();
        static readonly List<object> table = new List<object> { null };
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();

        static IntPtr Add(object entry)
        {
            lock (sync)
            {
                table.Add(entry);
                return (IntPtr)(table.Count - 1);
            }
        }

        static object Get(IntPtr handle)
        {
            lock (sync)
            {
                long i = (long)handle;
                return i > 0 && i < table.Count ? table[(int)i] : null;
            }
        }

        internal static string Describe(IntPtr handle)
        {
            switch (Get(handle))
            {
                case string s: return "\"" + s + "\"";
                case JObject o: return o.Class + "@" + handle;
                case Array a: return "[" + string.Join(",", a.Cast<object>()) + "]";
                default: return handle == IntPtr.Zero ? "null" : handle.ToString();
            }
        }

        static string ClassOf(IntPtr handle) => (Get(handle) as JObject)?.Class ?? (Get(handle) as JClass)?.Name;

        static void Log(string kind, IntPtr target, IntPtr member, JValue[] args)
        {
            var m = (JMember)Get(member);
            Console.WriteLine("JNI {0} {1}.{2} {3} ({4})", kind, ClassOf(target) ?? m.Class, m.Name, m.Signature, string.Join(", ", args));
        }

        internal static IntPtr NewPeer(Java.Lang.Object peer) =>
            Add(new JObject { Class = JavaName(peer.GetType()), Peer = peer });

        internal static void Bind(IntPtr handle, Java.Lang.Object peer)
        {
            if (Get(handle) is JObject o && o.Peer == null)
                o.Peer = peer;
        }

        internal static Java.Lang.Object PeerOf(IntPtr handle) => (Get(handle) as JObject)?.Peer;

        static string JavaName(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg != null)
                    return reg.Name;
            }
            return type.FullName;
        }

        public static IntPtr FindClass(string className)
        {
            lock (sync)
            {
                if (!classes.TryGetValue(className, out IntPtr handle))
                    classes[className] = handle = Add(new JClass { Name = className });
                return handle;
            }
        }

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => FindClass(ClassOf(jobject));
        public static string GetClassNameFromInstance(IntPtr jobject) => ClassOf(jobject);
        /// <summary>
        /// Gives true for any object handle, whatever class is asked for; JNI IsInstanceOf checks
        /// the object's class against the given one.
        /// </summary>
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => Get(jobject) is JObject;
        /// <summary>
        /// Gives back the same handle, and DeleteGlobalRef and DeleteLocalRef do nothing; in JNI
        /// NewGlobalRef creates a new reference that must later be deleted.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        static IntPtr Member(IntPtr jclass, string name, string sig) =>
            Add(new JMember { Class = ClassOf(jclass), Name = name, Signature = sig });

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Member(kls, name, signature);
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => Member(jclass, name, sig);
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => Member(jclass, name, sig);
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => Member(jclass, name, sig);

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            Log("new", jclass, constructorId, constructorParameters);
            return Add(new JObject { Class = ClassOf(jclass) });
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            var jclass = FindClass(JavaName(type));
            return StartCreateInstance(jclass, GetMethodID(jclass, "<init>", jniCtorSignature), constructorParameters);
        }

        /// <summary>
        /// Does nothing, so no constructor body ever runs; in Mono.Android this step calls the Java
        /// constructor on the object allocated by StartCreateInstance.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Log("call", jobject, jmethod, parms);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Log("call", jobject, jmethod, Args(jmethod, parms));
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Log("call", jclass, jmethod, Args(jmethod, parms)); return 0; }

        // As many arguments as the method's signature names.
        static unsafe JValue[] Args(IntPtr jmethod, JValue* parms)
        {
            var sig = ((JMember)Get(jmethod)).Signature;
            int count = System.Text.RegularExpressions.Regex.Matches(sig.Substring(1, sig.IndexOf(')') - 1), @"\[*(L[^;]*;|[ZBCSIJFD])").Count;
            var args = new JValue[count];
            for (int i = 0; i < count; i++)
                args[i] = parms[i];
            return args;
        }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Log("call", jobject, jmethod, parms); return 0; }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Log("call", jobject, jmethod, parms); return false; }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Log("call", jobject, jmethod, parms); return IntPtr.Zero; }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Log("call", jobject, jmethod, parms);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Log("call", jobject, jmethod, parms); return 0; }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Log("call", jobject, jmethod, parms); return false; }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Log("call", jobject, jmethod, parms); return IntPtr.Zero; }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Log("call", jclass, jmethod, parms);
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Log("call", jclass, jmethod, parms); return 0; }
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Log("call", jclass, jmethod, parms); return IntPtr.Zero; }

        static T Field<T>(IntPtr target, IntPtr field)
        {
            var fields = (Get(target) as JObject)?.Fields ?? StaticFields;
            lock (sync)
                return fields.TryGetValue(field, out object v) ? (T)v : default(T);
        }

        static void Store(IntPtr target, IntPtr field, object value)
        {
            var fields = (Get(target) as JObject)?.Fields ?? StaticFields;
            lock (sync)
                fields[FieldKey(field)] = value;
        }

        // A field is kept by its class and name, whichever handle its ID has.
        static readonly Dictionary<IntPtr, object> StaticFields = new Dictionary<IntPtr, object>();
        static IntPtr FieldKey(IntPtr field)
        {
            var m = (JMember)Get(field);
            return FindClass(m.Class + "." + m.Name);
        }

        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => Field<int>(jobject, FieldKey(jfieldID));
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => Field<bool>(jobject, FieldKey(jfieldID));
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Field<IntPtr>(jobject, FieldKey(jfieldID));
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => Field<int>(jclass, FieldKey(jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => Store(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => Store(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => Store(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) => Store(jclass, jfieldID, val);

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : Add(text);
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => Get(value) as string;

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : Add(array.Clone());
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => (Get(array_ptr) as Array)?.Clone() as Array;
        public static void CopyArray<T>(IntPtr src, T[] dest) { if (Get(src) is T[] a) Array.Copy(a, dest, Math.Min(a.Length, dest.Length)); }
        public static void CopyArray<T>(T[] src, IntPtr dest) { if (Get(dest) is T[] a) Array.Copy(src, a, Math.Min(a.Length, src.Length)); }
    }

    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (T[])JNIEnv.GetArray(handle, transfer, typeof(T));
        public static IntPtr ToLocalJniHandle(IList<T> value) => JNIEnv.NewArray(value?.ToArray());
    }

    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(System.IO.Stream value) => value == null ? IntPtr.Zero : new Java.Lang.Object().Handle;
    }

    public static class InputStreamInvoker
    {
        /// <summary>
        /// Any non-null handle gives an empty stream that reads no bytes; Mono.Android wraps the
        /// Java stream, so reads return its data.
        /// </summary>
        public static System.IO.Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : System.IO.Stream.Null;
    }
}

namespace Java.Lang
{
    using Android.Runtime;

    [Register("java/lang/Object")]
    public class Object : IJavaObject
    {
        public Object() { Handle = JNIEnv.NewPeer(this); }

        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle { get; private set; }
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JNIEnv.Bind(value, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            if (JNIEnv.PeerOf(handle) is T peer)
                return peer;
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T>(handle, transfer);

        public void Dispose() { Dispose(true); }
        /// <summary>
        /// Releases nothing; in Mono.Android disposing a peer frees its JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }

    [Register("java/lang/Throwable")]
    public class Throwable : Object
    {
        /// <summary>
        /// Always null; in Java getMessage returns the detail message the throwable was created
        /// with.
        /// </summary>
        public string Message => null;
    }

    [Register("java/lang/Runnable")]
    public interface IRunnable : IJavaObject
    {
    }

    public class Runtime : Object
    {
        /// <summary>
        /// A new instance on each call; in Java getRuntime always returns the same single Runtime
        /// object.
        /// </summary>
        public static Runtime GetRuntime() => new Runtime();

        // Runs nothing: prints the command; "logcat ... -f FILE" writes the log kept so far into FILE.
        public void Exec(string prog)
        {
            Console.WriteLine("Runtime.Exec: " + prog);
            var parts = prog.Split(' ');
            int f = Array.IndexOf(parts, "-f");
            if (parts[0] == "logcat" && f > 0 && f + 1 < parts.Length)
            {
                // logcat is a process of its own: another process writes the file, whatever handles this one holds on it.
                var dump = System.IO.Path.GetTempFileName();
                System.IO.File.WriteAllLines(dump, global::Android.App.Host.LogLines());
                System.Diagnostics.Process.Start("cp", new[] { dump, parts[f + 1] }).WaitForExit();
            }
        }
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace Java.IO
{
    using Android.Runtime;

    [Register("java/io/File")]
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }
        public string Path { get; }
        /// <summary>
        /// Path.GetFullPath also removes "." and ".." segments; Java's getAbsolutePath only
        /// resolves the path against the working directory and leaves them in place.
        /// </summary>
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
    }

    [Register("java/io/FilterInputStream")]
    public class FilterInputStream : Java.Lang.Object
    {
        protected FilterInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Net
{
    using Android.Runtime;

    [Register("java/net/URL")]
    public sealed class URL : Java.Lang.Object
    {

        /// <summary>
        /// Only prints the factory's type and may be called any number of times; in Java a second
        /// call throws an Error because the factory can be set only once per JVM.
        /// </summary>
        public static void SetURLStreamHandlerFactory(IURLStreamHandlerFactory factory)
        {
            Console.WriteLine("URL.SetURLStreamHandlerFactory: " + factory.GetType().Name);
        }
    }

    [Register("java/net/URLConnection")]
    public class URLConnection : Java.Lang.Object
    {
    }

    [Register("java/net/URLStreamHandler")]
    public abstract class URLStreamHandler : Java.Lang.Object
    {
        protected URLStreamHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected abstract URLConnection OpenConnection(URL u);
    }

    [Register("java/net/URLStreamHandlerFactory")]
    public interface IURLStreamHandlerFactory : IJavaObject
    {
        URLStreamHandler CreateURLStreamHandler(string protocol);
    }
}
