/*
 * Lets managed code use a Java object that implements the loader interface as an IMediaLoader. It
 * also routes Java calls on managed implementations back to C#. The constructor first checks that
 * the handle is an instance of the interface. It then keeps a global reference to the object's own
 * runtime class, and Dispose releases it. IsImage, LoadMedia and LoadThumbnail look up their JNI
 * method IDs on that class the first time they are used, cache them on the instance, and call
 * through JNIEnv. The static n_ methods handle the reverse path. They convert the JNI arguments
 * and forward them to the managed implementation, each through a delegate that the matching
 * Get…Handler creates once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivelia.Scrollgalleryview.Loader {
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/loader/MediaLoader", DoNotGenerateAcw=true)]
	internal class IMediaLoaderInvoker : global::Java.Lang.Object, global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader {

		/// <summary>
		/// Shared peer members keyed to the interface's Java name; java_class_ref comes from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/loader/MediaLoader", typeof (IMediaLoaderInvoker));

		/// <summary>
		/// Class reference for the interface itself, used only to check instances in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance's own runtime class, not the interface, and is zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance and set in the constructor; method IDs are
		/// looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle; transfer decides whether the caller's reference
		/// is taken over.
		/// </summary>
		public static new global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong type is rejected before any
		/// wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message carries the Java class name of the object that failed the
			// check.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.brivelia.scrollgalleryview.loader.MediaLoader"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then sets the field to zero, so a second Dispose
		/// does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base initializer; the body then pins the object's class.
		/// </summary>
		public IMediaLoaderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference is made before the local one is deleted, so the class stays valid
			// for later calls.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and reused for the isImage callback.
		/// </summary>
		static Delegate? cb_isImage;
#pragma warning disable 0169
		static Delegate GetIsImageHandler ()
		{
			if (cb_isImage == null)
				cb_isImage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsImage));
			return cb_isImage;
		}

		/// <summary>
		/// Java entry point: it finds the managed implementation for the receiver and returns its
		/// IsImage value.
		/// </summary>
		static bool n_IsImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsImage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; zero until IsImage is first read.
		/// </summary>
		IntPtr id_isImage;
		public unsafe bool IsImage {
			get {
				// Looked up on the object's own class with signature ()Z, the same ID being reused
				// afterwards.
				if (id_isImage == IntPtr.Zero)
					id_isImage = JNIEnv.GetMethodID (class_ref, "isImage", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isImage);
			}
		}

		/// <summary>
		/// Delegate cache for the loadMedia callback.
		/// </summary>
		static Delegate? cb_loadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_;
#pragma warning disable 0169
		static Delegate GetLoadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_Handler ()
		{
			if (cb_loadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ == null)
				cb_loadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LoadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_);
			return cb_loadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_;
		}

		/// <summary>
		/// Converts the context, image view and callback to managed peers without taking ownership;
		/// a null handle yields null, which is passed on as it is.
		/// </summary>
		static void n_LoadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView? p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LoadMedia (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for loadMedia; zero until the first call.
		/// </summary>
		IntPtr id_loadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_;
		public unsafe void LoadMedia (global::Android.Content.Context? p0, global::Android.Widget.ImageView? p1, global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback? p2)
		{
			if (id_loadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ == IntPtr.Zero)
				id_loadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ = JNIEnv.GetMethodID (class_ref, "loadMedia", "(Landroid/content/Context;Landroid/widget/ImageView;Lcom/brivelia/scrollgalleryview/loader/MediaLoader$SuccessCallback;)V");
			// Arguments follow the Java signature order: Context, ImageView, SuccessCallback.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Void call on the wrapped Java object; any result reaches the caller only through the
			// callback object.
			JNIEnv.CallVoidMethod (Handle, id_loadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_, __args);
		}

		/// <summary>
		/// Delegate cache for the loadThumbnail callback.
		/// </summary>
		static Delegate? cb_loadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_;
#pragma warning disable 0169
		static Delegate GetLoadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_Handler ()
		{
			if (cb_loadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ == null)
				cb_loadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LoadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_);
			return cb_loadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_;
		}

		/// <summary>
		/// Same conversion as the loadMedia entry point, forwarding instead to LoadThumbnail.
		/// </summary>
		static void n_LoadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView? p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LoadThumbnail (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for loadThumbnail, looked up lazily.
		/// </summary>
		IntPtr id_loadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_;
		public unsafe void LoadThumbnail (global::Android.Content.Context? p0, global::Android.Widget.ImageView? p1, global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback? p2)
		{
			// Uses the same parameter signature as loadMedia; only the method name differs.
			if (id_loadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ == IntPtr.Zero)
				id_loadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_ = JNIEnv.GetMethodID (class_ref, "loadThumbnail", "(Landroid/content/Context;Landroid/widget/ImageView;Lcom/brivelia/scrollgalleryview/loader/MediaLoader$SuccessCallback;)V");
			// Same argument order as in LoadMedia.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_loadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_, __args);
		}

	}
}
