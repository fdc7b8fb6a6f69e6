// Stand-in for the Android.Runtime types of .NET for Android's Mono.Android assembly that the
// binding uses: registration, ownership, argument values, native handlers and Java lists.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Only two members here. Mono.Android also has TransferGlobalRef, with which a caller hands
	/// over a global reference to be released.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	// A JNI jvalue.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] readonly byte z;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly IntPtr l;

		/// <summary>
		/// Only IntPtr, int, bool and IJavaObject constructors here. Mono.Android's JValue also has
		/// constructors for the other primitive types.
		/// </summary>
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JniMarshal"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JniMarshal");

		// Wraps a handler so that JNI can call it: bool crosses as a one-byte jboolean, and a managed
		// exception becomes a pending Java exception instead of ending the process.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			var invoke = dlg.GetType ().GetMethod ("Invoke");
			var types = invoke.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var ps = types.Select (t => Expression.Parameter (t == typeof (bool) ? typeof (byte) : t)).ToArray ();
			Expression call = Expression.Invoke (Expression.Constant (dlg), ps.Select ((p, i) => types [i] == typeof (bool) ? Expression.NotEqual (p, Expression.Constant ((byte) 0)) : (Expression) p));
			if (call.Type == typeof (bool))
				call = Expression.Condition (call, Expression.Constant ((byte) 1), Expression.Constant ((byte) 0));
			var ex = Expression.Parameter (typeof (Exception));
			var thrown = Expression.Block (Expression.Call (typeof (JNIEnv).GetMethod ("Throw", BindingFlags.Static | BindingFlags.NonPublic), ex), Expression.Default (call.Type));
			return Expression.Lambda (DelegateType (call.Type, ps.Select (p => p.Type).ToArray ()), Expression.TryCatch (call, Expression.Catch (ex, thrown)), ps).Compile ();
		}

		// A non-generic delegate type, which a function pointer can be made from.
		static Type DelegateType (Type result, Type[] parameters)
		{
			lock (module) {
				var t = module.DefineType ("JniMarshal" + module.GetTypes ().Length, TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
				t.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName | MethodAttributes.SpecialName, CallingConventions.Standard, new[] { typeof (object), typeof (IntPtr) })
					.SetImplementationFlags (MethodImplAttributes.Runtime);
				t.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, result, parameters)
					.SetImplementationFlags (MethodImplAttributes.Runtime);
				return t.CreateType ();
			}
		}
	}

	// java.util.List across JNI: a copy of its elements either way.
	public static unsafe class JavaList<T> where T : class {
		static IntPtr size, get, array_list, add;

		/// <summary>
		/// Returns a List&lt;T&gt; copy and releases the handle as transfer says. Mono.Android's
		/// FromJniHandle returns a JavaList&lt;T&gt; that wraps the Java list, so a change made
		/// through one side shows on the other. Here the copy stays apart from the Java list.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var items = new List<T> ();
			for (int i = 0, n = JNIEnv.CallInt (handle, IntPtr.Zero, JNIEnv.Id (ref size, "java/util/List", "size", "()I"), null); i < n; i++) {
				var index = new JValue (i);
				IntPtr item = JNIEnv.CallObject (handle, IntPtr.Zero, JNIEnv.Id (ref get, "java/util/List", "get", "(I)Ljava/lang/Object;"), &index);
				items.Add (typeof (T) == typeof (string)
					? (T) (object) JNIEnv.GetString (item, JniHandleOwnership.TransferLocalRef)
					: Java.Lang.Object.GetObject<T> (item, JniHandleOwnership.TransferLocalRef));
			}
			JNIEnv.Release (handle, transfer);
			return items;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			var kls = JNIEnv.FindGlobalClass ("java/util/ArrayList");
			IntPtr result = JNIEnv.AllocObject (kls);
			JNIEnv.CallVoid (result, kls, JNIEnv.Id (ref array_list, "java/util/ArrayList", "<init>", "()V"), null);
			foreach (var item in items) {
				IntPtr element = item is string s ? JNIEnv.NewString (s) : JNIEnv.ToLocalJniHandle ((IJavaObject) item);
				var value = new JValue (element);
				JNIEnv.CallBoolean (result, IntPtr.Zero, JNIEnv.Id (ref add, "java/util/ArrayList", "add", "(Ljava/lang/Object;)Z"), &value);
				JNIEnv.DeleteLocalRef (element);
			}
			return result;
		}
	}
}
