// Stand-in for the Java.Interop types of .NET for Android's Mono.Android assembly that the binding
// uses: peer members (method lookup, calls and object creation), argument values and the type map.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// A JNI jvalue, as JValue is.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly byte z;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly IntPtr l;

		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
	}

	public sealed class JniType {
		readonly string name;
		IntPtr peer;

		internal JniType (string name)
		{
			this.name = name;
		}

		// A global reference to the class, looked up on first use.
		public JniObjectReference PeerReference => new JniObjectReference (peer != IntPtr.Zero ? peer : peer = JNIEnv.FindGlobalClass (name));
	}

	public class JniPeerMembers {
		readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		// encodedMember is "name.signature".
		internal IntPtr MethodId (string encodedMember, bool isStatic)
		{
			lock (ids) {
				if (!ids.TryGetValue (encodedMember, out var id)) {
					int dot = encodedMember.IndexOf ('.');
					ids [encodedMember] = id = JNIEnv.GetMethodID (JniPeerType.PeerReference.Handle, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1), isStatic);
				}
				return id;
			}
		}
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		// The Java object of the declaring class, or of the Java peer class of a managed subclass.
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.AllocObject (declaringType == members.ManagedPeerType ? members.JniPeerType.PeerReference.Handle : JavaCallableWrappers.PeerClass (declaringType)));

		// Runs the declaring class's constructor on the object that StartCreateInstance made.
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallVoid (self.PeerReference.Handle, members.JniPeerType.PeerReference.Handle, members.MethodId ("<init>." + constructorSignature, false), (JValue*) parameters);

		// Virtual for an instance of the binding type itself; for a managed subclass, the declaring
		// class's own implementation, so that an override can call its base.
		IntPtr Nonvirtual (IJavaPeerable self) => self.GetType () == members.ManagedPeerType ? IntPtr.Zero : members.JniPeerType.PeerReference.Handle;

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.CallObject (self.PeerReference.Handle, Nonvirtual (self), members.MethodId (encodedMember, false), (JValue*) parameters));

		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallInt (self.PeerReference.Handle, Nonvirtual (self), members.MethodId (encodedMember, false), (JValue*) parameters);

		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallBoolean (self.PeerReference.Handle, Nonvirtual (self), members.MethodId (encodedMember, false), (JValue*) parameters);

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallVoid (self.PeerReference.Handle, Nonvirtual (self), members.MethodId (encodedMember, false), (JValue*) parameters);

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.CallObject (self.PeerReference.Handle, IntPtr.Zero, members.MethodId (encodedMember, false), (JValue*) parameters));
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.CallStaticObject (members.JniPeerType.PeerReference.Handle, members.MethodId (encodedMember, true), (JValue*) parameters));
	}

	// Which managed type stands for a Java class: the [Register]ed binding classes of every loaded
	// assembly, and the packages that the assemblies' __TypeRegistrations add.
	public static class TypeManager {
		internal static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();
		static readonly Dictionary<string, Converter<string, Type>[]> packages = new Dictionary<string, Converter<string, Type>[]> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (types)
				foreach (var package in packages)
					TypeManager.packages [package] = lookups;
		}

		// mappings hold "java/Type:Managed.Type" entries.
		public static string LookupTypeMapping (string[] mappings, string javaType) =>
			mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal))?.Substring (javaType.Length + 1);

		internal static void Start ()
		{
			lock (types)
				Scan ();
		}

		static void Scan ()
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (a.IsDynamic || !scanned.Add (a) || (a != typeof (TypeManager).Assembly && !a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android")))
					continue;
				foreach (var t in a.GetTypes ()) {
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.DoNotGenerateAcw && !t.IsInterface && (!types.TryGetValue (r.Name, out var other) || other.IsAbstract))
						types [r.Name] = t;
				}
				a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			}
		}

		static Type Lookup (string jniName)
		{
			lock (types) {
				Scan ();
				int slash = jniName.LastIndexOf ('/');
				if (slash > 0 && packages.TryGetValue (jniName.Substring (0, slash), out var lookups))
					foreach (var lookup in lookups)
						if (lookup (jniName) is Type t)
							return t;
				return types.TryGetValue (jniName, out var type) ? type : null;
			}
		}

		// The type to wrap a Java object with, for a caller that wants a target: the type registered
		// for its class or nearest registered superclass when that fits, else the target's invoker.
		internal static Type PeerType (IntPtr handle, Type target)
		{
			for (IntPtr kls = JNIEnv.GetObjectClass (handle), next; kls != IntPtr.Zero; kls = next) {
				var t = Lookup (JNIEnv.GetClassName (kls).Replace ('.', '/'));
				next = JNIEnv.GetSuperclass (kls);
				JNIEnv.DeleteLocalRef (kls);
				if (t != null && target.IsAssignableFrom (t) && !t.IsAbstract) {
					JNIEnv.DeleteLocalRef (next);
					return t;
				}
			}
			var reg = target.GetCustomAttribute<RegisterAttribute> (false);
			if (target.IsInterface && !string.IsNullOrEmpty (reg?.Connector))
				return target.Assembly.GetType (reg.Connector.Replace ('/', '+'), true);
			return target.IsAbstract ? target.Assembly.GetType (target.FullName + "Invoker", true) : target;
		}
	}
}
