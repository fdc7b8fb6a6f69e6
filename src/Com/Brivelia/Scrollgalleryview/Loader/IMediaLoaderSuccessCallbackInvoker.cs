/*
 * Lets managed code call onSuccess on a Java object that implements MediaLoader$SuccessCallback,
 * and lets Java reach a managed implementation's OnSuccess through n_OnSuccess. The constructor
 * checks the handle against the interface, then keeps a global reference to the object's own class
 * in class_ref. OnSuccess looks its method ID up on that class once and caches it. Dispose drops
 * the global reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivelia.Scrollgalleryview.Loader {
	/// <summary>
	/// Wraps a Java object that implements MediaLoader.SuccessCallback, such as the callback that
	/// the gallery hands to a loader.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/loader/MediaLoader$SuccessCallback", DoNotGenerateAcw=true)]
	internal class IMediaLoaderSuccessCallbackInvoker : global::Java.Lang.Object, global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback {

		/// <summary>
		/// Names the Java interface, so java_class_ref, which Validate uses, is the interface class
		/// and not the object's concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/loader/MediaLoader$SuccessCallback", typeof (IMediaLoaderSuccessCallbackInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.brivelia.scrollgalleryview.loader.MediaLoader.SuccessCallback"));
			return handle;
		}

		/// <summary>
		/// class_ref is deleted before base disposal and then zeroed, so a second Dispose does not
		/// delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong class throws
		/// InvalidCastException before any peer exists. The local class reference is made global
		/// and then freed.
		/// </summary>
		public IMediaLoaderSuccessCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnSuccess));
			return cb_onSuccess;
		}

		/// <summary>
		/// Java calls this with its own object, which is wrapped without taking over the reference
		/// and forwarded to the managed OnSuccess.
		/// </summary>
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		/// <summary>
		/// The ID is zero only until the first call, and later calls reuse it.
		/// </summary>
		public unsafe void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSuccess);
		}

	}
}
