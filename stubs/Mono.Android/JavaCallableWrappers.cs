// Part of the stand-in for .NET for Android's Mono.Android assembly: Java callable wrappers. A managed
// class that implements a binding interface or derives from a binding class gets a Java peer class,
// written here at run time and compiled by the JDK's own compiler, whose registered methods call
// natives bound to the delegates that the [Register] connectors' handlers return.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Java.Interop {
	static unsafe class JavaCallableWrappers {
		static readonly Dictionary<Type, IntPtr> classes = new Dictionary<Type, IntPtr> ();
		static readonly List<Delegate> handlers = new List<Delegate> ();
		static IntPtr get_compiler, run;

		static RegisterAttribute Binding (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			return reg != null && reg.DoNotGenerateAcw ? reg : null;
		}

		internal static IntPtr PeerClass (Type type)
		{
			if (Binding (type) is RegisterAttribute reg)
				return JNIEnv.FindGlobalClass (reg.Name);
			lock (classes) {
				if (!classes.TryGetValue (type, out var kls))
					classes [type] = kls = Generate (type);
				return kls;
			}
		}

		static IntPtr Generate (Type type)
		{
			var bound = type.BaseType;
			while (Binding (bound) == null)
				bound = bound.BaseType;
			string name = "P" + Regex.Replace (type.FullName, @"\W", "_");
			var interfaces = type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null);
			var java = new StringBuilder ($"package mono;\n@SuppressWarnings(\"unchecked\")\npublic class {name} extends {JavaName (Binding (bound).Name)}");
			if (interfaces.Any ())
				java.Append (" implements ").Append (string.Join (", ", interfaces.Select (JavaName)));
			java.Append (" {\n");
			foreach (var ctor in bound.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				if (ctor.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r) {
					var (declared, passed) = Parameters (JavaTypes (r.Signature));
					java.Append ($"public {name}({declared}) {{ super({passed}); }}\n");
				}
			}
			var natives = new List<(string name, string signature, Delegate handler)> ();
			foreach (var (reg, declaring) in Overridden (type)) {
				if (natives.Any (n => n.name == reg.Name && n.signature == reg.Signature))
					continue;
				var types = JavaTypes (reg.Signature);
				var (declared, passed) = Parameters (types);
				string result = types [^1];
				java.Append ($"public {result} {reg.Name}({declared}) {{ {(result == "void" ? "" : "return ")}n_{reg.Name}({passed}); }}\n");
				java.Append ($"private native {result} n_{reg.Name}({declared});\n");
				natives.Add ((reg.Name, reg.Signature, Handler (reg.Connector, declaring)));
			}
			Compile (name, java.Append ("}\n").ToString ());
			// Java may still hold the peer after its managed object is disposed: it is wrapped anew.
			lock (TypeManager.types)
				TypeManager.types ["mono/" + name] = type;
			IntPtr kls = JNIEnv.FindGlobalClass ("mono/" + name);
			var methods = stackalloc IntPtr [natives.Count * 3];
			for (int i = 0; i < natives.Count; i++) {
				methods [3 * i] = Marshal.StringToCoTaskMemUTF8 ("n_" + natives [i].name);
				methods [3 * i + 1] = Marshal.StringToCoTaskMemUTF8 (natives [i].signature);
				methods [3 * i + 2] = Marshal.GetFunctionPointerForDelegate (natives [i].handler);
				handlers.Add (natives [i].handler);
			}
			try {
				JNIEnv.RegisterNatives (kls, methods, natives.Count);
			} finally {
				for (int i = 0; i < natives.Count; i++) {
					Marshal.FreeCoTaskMem (methods [3 * i]);
					Marshal.FreeCoTaskMem (methods [3 * i + 1]);
				}
			}
			return kls;
		}

		// The registered methods that the managed type overrides or implements in its own code, with
		// the type whose handler serves a connector that names none.
		static IEnumerable<(RegisterAttribute, Type)> Overridden (Type type)
		{
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var root = m.GetBaseDefinition ();
				if (Binding (m.DeclaringType) == null && root != m && root.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute reg)
					yield return (reg, root.DeclaringType);
			}
			foreach (var i in type.GetInterfaces ().Where (i => i.IsDefined (typeof (RegisterAttribute), false))) {
				var map = type.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++)
					if (Binding (map.TargetMethods [k].DeclaringType) == null && map.InterfaceMethods [k].GetCustomAttribute<RegisterAttribute> () is RegisterAttribute reg)
						yield return (reg, i);
			}
		}

		// "GetFooHandler" or "GetFooHandler:Type, Assembly", where / in a nested type name means +.
		static Delegate Handler (string connector, Type declaring)
		{
			string[] parts = connector.Split (':', 2);
			var type = parts.Length == 1 ? declaring : Type.GetType (parts [1].Replace ('/', '+'), true);
			return (Delegate) type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
		}

		static string JavaName (string jniName) => jniName.Replace ('/', '.').Replace ('$', '.');

		// "T0 p0, T1 p1" and "p0, p1", for the parameters of JavaTypes' result.
		static (string, string) Parameters (List<string> types)
		{
			var names = types.SkipLast (1).Select ((t, i) => $"p{i}").ToList ();
			return (string.Join (", ", names.Select ((n, i) => $"{types [i]} {n}")), string.Join (", ", names));
		}

		// The Java types of a JNI method signature: the parameters, then the result.
		static List<string> JavaTypes (string signature)
		{
			var types = new List<string> ();
			for (int i = 1; i < signature.Length; i++) {
				if (signature [i] == ')')
					continue;
				int dims = 0;
				for (; signature [i] == '['; i++)
					dims++;
				string t;
				if (signature [i] == 'L') {
					int end = signature.IndexOf (';', i);
					t = JavaName (signature.Substring (i + 1, end - i - 1));
					i = end;
				} else {
					t = signature [i] switch {
						'Z' => "boolean", 'B' => "byte", 'C' => "char", 'S' => "short", 'I' => "int", 'J' => "long", 'F' => "float", 'D' => "double",
						_ => "void",
					};
				}
				types.Add (t + string.Concat (Enumerable.Repeat ("[]", dims)));
			}
			return types;
		}

		// javac, run inside the JVM, writes the class into the folder on the JVM's class path.
		static void Compile (string name, string source)
		{
			IntPtr tools = JNIEnv.FindGlobalClass ("javax/tools/ToolProvider");
			IntPtr compiler = JNIEnv.CallStaticObject (tools, JNIEnv.Id (ref get_compiler, "javax/tools/ToolProvider", "getSystemJavaCompiler", "()Ljavax/tools/JavaCompiler;", true), null);
			string file = Path.Combine (JNIEnv.PeerClassDir, name + ".java");
			File.WriteAllText (file, source);
			IntPtr args = JNIEnv.NewArray (new[] { "-nowarn", "-d", JNIEnv.PeerClassDir, "-cp", JNIEnv.ClassPath, file });
			JValue* a = stackalloc JValue [4] { default, default, default, new JValue (args) };
			int status = JNIEnv.CallInt (compiler, IntPtr.Zero, JNIEnv.Id (ref run, "javax/tools/Tool", "run", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/io/OutputStream;[Ljava/lang/String;)I"), a);
			JNIEnv.DeleteLocalRef (args);
			JNIEnv.DeleteLocalRef (compiler);
			if (status != 0)
				throw new InvalidOperationException ($"javac could not compile the Java peer class:\n{source}");
		}
	}
}
