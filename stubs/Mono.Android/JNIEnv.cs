// Stand-in for Android.Runtime.JNIEnv of .NET for Android's Mono.Android assembly. The same static
// API, backed by the JDK's JVM, which is started in-process through the JNI invocation API on first
// use, with every jar beside this assembly on its class path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static IntPtr to_string, get_name, identity_hash;

		internal static string ClassPath, PeerClassDir;

		// Each thread gets its own JNIEnv: the first thread starts the JVM, later ones attach to it.
		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				bool start = false;
				lock (classes) {
					IntPtr e;
					if (vm == IntPtr.Zero) {
						e = CreateJavaVM ();
						start = true;
					} else if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7]) (vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("The thread could not attach to the JVM.");
					env = e;
				}
				if (start)
					TypeManager.Start ();
				return env;
			}
		}

		struct JavaVMInitArgs {
			public int version, nOptions;
			public IntPtr* options;
			public byte ignoreUnrecognized;
		}

		static IntPtr CreateJavaVM ()
		{
			PeerClassDir = Directory.CreateTempSubdirectory ("jcw-").FullName;
			AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete (PeerClassDir, true);
			string dir = Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location);
			ClassPath = string.Join (":", Directory.GetFiles (dir, "*.jar").Append (PeerClassDir));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
			IntPtr* option = stackalloc IntPtr [2] { Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + ClassPath), IntPtr.Zero };
			var args = new JavaVMInitArgs { version = 0x00010008, nOptions = 1, options = option };
			IntPtr jvm, e;
			int r = create (&jvm, &e, &args);
			Marshal.FreeCoTaskMem (option [0]);
			if (r != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed with {r}.");
			vm = jvm;
			return e;
		}

		// libjvm of JAVA_HOME, or of the JDK whose java is on PATH.
		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':').Select (p => Path.Combine (p, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put java on PATH.");
				home = Path.GetDirectoryName (Path.GetDirectoryName (new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java));
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		// The function table entry at index (jni.h), and the JNIEnv it belongs to.
		static IntPtr F (int index, out IntPtr e)
		{
			e = Env;
			return (*(IntPtr**) e) [index];
		}

		/// <summary>
		/// A pending Java exception is cleared and rethrown as a plain System.Exception carrying
		/// its toString text. Mono.Android instead throws the managed peer of the Java throwable, a
		/// Java.Lang.Throwable subclass, so a catch for that type never fires here.
		/// </summary>
		static T Checked<T> (T value)
		{
			if (((delegate* unmanaged<IntPtr, byte>) F (228, out var e)) (e) == 0)
				return value;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) F (15, out e)) (e);
			((delegate* unmanaged<IntPtr, void>) F (17, out e)) (e);
			string text = GetString (CallObject (t, IntPtr.Zero, Id (ref to_string, "java/lang/Object", "toString", "()Ljava/lang/String;"), null), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (t);
			throw new Exception (text);
		}

		internal static IntPtr Id (ref IntPtr cache, string cls, string name, string sig, bool isStatic = false) =>
			cache != IntPtr.Zero ? cache : cache = GetMethodID (FindGlobalClass (cls), name, sig, isStatic);

		// A managed exception thrown by a handler that Java called: it becomes a pending Java exception.
		internal static void Throw (Exception ex)
		{
			// The handler's exception reaches Java as a new java.lang.RuntimeException whose
			// message is the exception's ToString text. Mono.Android raises the Java throwable
			// itself when the exception is a Java.Lang.Throwable, and otherwise raises a proxy
			// throwable.
			fixed (byte* m = Encoding.UTF8.GetBytes (ex + "\0"))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) F (14, out var e)) (e, FindGlobalClass ("java/lang/RuntimeException"), m);
		}

		internal static IntPtr FindGlobalClass (string name)
		{
			lock (classes) {
				if (classes.TryGetValue (name, out var c))
					return c;
				IntPtr local;
				fixed (byte* n = Encoding.UTF8.GetBytes (name + "\0"))
					local = Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) F (6, out var e)) (e, n));
				classes [name] = c = NewGlobalRef (local);
				DeleteLocalRef (local);
				return c;
			}
		}

		internal static IntPtr GetMethodID (IntPtr kls, string name, string signature, bool isStatic)
		{
			fixed (byte* n = Encoding.UTF8.GetBytes (name + "\0"))
			fixed (byte* s = Encoding.UTF8.GetBytes (signature + "\0"))
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) F (isStatic ? 113 : 33, out var e)) (e, kls, n, s));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature, false);

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (21, out var e)) (e, jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) F (22, out var e)) (e, jobject);

		public static void DeleteLocalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) F (23, out var e)) (e, jobject);

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F (24, out var e)) (e, a, b) != 0;

		internal static IntPtr GetSuperclass (IntPtr kls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (10, out var e)) (e, kls);

		internal static IntPtr AllocObject (IntPtr kls) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (27, out var e)) (e, kls));

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (31, out var e)) (e, jobject);

		public static bool IsInstanceOf (IntPtr jobject, IntPtr kls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F (32, out var e)) (e, jobject, kls) != 0;

		internal static int IdentityHash (IntPtr jobject) =>
			CallStaticInt (FindGlobalClass ("java/lang/System"), Id (ref identity_hash, "java/lang/System", "identityHashCode", "(Ljava/lang/Object;)I", true), jobject);

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr kls = GetObjectClass (jobject);
			try {
				return GetClassName (kls);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		internal static string GetClassName (IntPtr kls) =>
			GetString (CallObject (kls, IntPtr.Zero, Id (ref get_name, "java/lang/Class", "getName", "()Ljava/lang/String;"), null), JniHandleOwnership.TransferLocalRef);

		// Calls: a non-zero kls makes the call non-virtual, on that class's implementation.
		internal static IntPtr CallObject (IntPtr jobject, IntPtr kls, IntPtr jmethod, JValue* args) => Checked (kls == IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F (36, out var e)) (e, jobject, jmethod, args)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F (66, out e)) (e, jobject, kls, jmethod, args));

		internal static bool CallBoolean (IntPtr jobject, IntPtr kls, IntPtr jmethod, JValue* args) => Checked (kls == IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) F (39, out var e)) (e, jobject, jmethod, args)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) F (69, out e)) (e, jobject, kls, jmethod, args)) != 0;

		internal static int CallInt (IntPtr jobject, IntPtr kls, IntPtr jmethod, JValue* args) => Checked (kls == IntPtr.Zero
			? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) F (51, out var e)) (e, jobject, jmethod, args)
			: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) F (81, out e)) (e, jobject, kls, jmethod, args));

		internal static void CallVoid (IntPtr jobject, IntPtr kls, IntPtr jmethod, JValue* args)
		{
			if (kls == IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) F (63, out var e)) (e, jobject, jmethod, args);
			else
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) F (93, out var e)) (e, jobject, kls, jmethod, args);
			Checked (0);
		}

		internal static IntPtr CallStaticObject (IntPtr kls, IntPtr jmethod, JValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F (116, out var e)) (e, kls, jmethod, args));

		static int CallStaticInt (IntPtr kls, IntPtr jmethod, IntPtr arg) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr*, int>) F (131, out var e)) (e, kls, jmethod, &arg));

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObject (jobject, IntPtr.Zero, jmethod, null);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallObject (jobject, IntPtr.Zero, jmethod, parms);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBoolean (jobject, IntPtr.Zero, jmethod, null);

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallInt (jobject, IntPtr.Zero, jmethod, null);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => CallVoid (jobject, IntPtr.Zero, jmethod, parms);

		internal static void RegisterNatives (IntPtr kls, IntPtr* methods, int count)
		{
			if (((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) F (215, out var e)) (e, kls, methods, count) != 0)
				Checked (0);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) =>
			value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (25, out var e)) (e, value.Handle);

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* s = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) F (163, out var e)) (e, s, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var chars = new char [((delegate* unmanaged<IntPtr, IntPtr, int>) F (164, out var e)) (e, value)];
			fixed (char* c = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) F (220, out e)) (e, value, 0, chars.Length, c);
			Release (value, transfer);
			return new string (chars);
		}

		// Arrays: string arrays, the only kind that the binding passes.
		public static IntPtr NewArray (string[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr result = Checked (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) F (172, out var e)) (e, array.Length, FindGlobalClass ("java/lang/String"), IntPtr.Zero));
			CopyArray (array, result);
			return result;
		}

		/// <summary>
		/// element_type is ignored and the result is always a string[]. Mono.Android's GetArray
		/// builds an array of element_type.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var result = new string [((delegate* unmanaged<IntPtr, IntPtr, int>) F (171, out var e)) (e, array_ptr)];
			CopyArray (array_ptr, result);
			Release (array_ptr, transfer);
			return result;
		}

		public static void CopyArray (string[] src, IntPtr dest)
		{
			for (int i = 0; i < src.Length; i++) {
				IntPtr s = NewString (src [i]);
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) F (174, out var e)) (e, dest, i, s);
				DeleteLocalRef (s);
			}
		}

		public static void CopyArray (IntPtr src, string[] dest)
		{
			for (int i = 0; i < dest.Length; i++)
				dest [i] = GetString (Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) F (173, out var e)) (e, src, i)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
