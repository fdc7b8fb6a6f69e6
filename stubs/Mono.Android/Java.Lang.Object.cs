// Stand-in for Java.Lang.Object of .NET for Android's Mono.Android assembly: the managed peer of a
// Java object, which holds a global reference to it, and the table of live peers.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		// Live peers by the Java object's identity hash code.
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();

		IntPtr handle;
		int identity;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		// A managed subclass gets its Java peer here.
		public unsafe Object ()
		{
			var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			identity = JNIEnv.IdentityHash (handle);
			lock (peers) {
				if (!peers.TryGetValue (identity, out var list))
					peers [identity] = list = new List<Object> ();
				list.Add (this);
			}
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [identity].Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class =>
			GetObject<T> (handle, transfer);

		// The live peer of the same Java object when there is one, else a new wrapper.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers)
				if (peers.TryGetValue (JNIEnv.IdentityHash (handle), out var list))
					foreach (var peer in list)
						if (peer is T found && JNIEnv.IsSameObject (peer.handle, handle)) {
							JNIEnv.Release (handle, transfer);
							return found;
						}
			return (T) Activator.CreateInstance (TypeManager.PeerType (handle, typeof (T)),
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, new object[] { handle, transfer }, null);
		}
	}
}
