/*
 * Wraps a Java object that implements the gallery builder interface so managed code can drive it,
 * and lets Java reach managed implementations of the same interface. Construction checks the
 * handle against the Java interface, then keeps the object's actual runtime class as a global
 * reference for every method-ID lookup. Each managed method resolves its JNI method ID on first
 * use, caches it per instance, packs arguments into a stack buffer and takes ownership of the
 * returned reference. The static n_ methods carry calls the other way, from Java into managed
 * code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivelia.Scrollgalleryview.Builder {

	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/GalleryBuilder", DoNotGenerateAcw=true)]
	internal class IGalleryBuilderInvoker : global::Java.Lang.Object, global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder {
		/// <summary>
		/// Keyed to the Java interface, not to the object's concrete class; Validate uses its class
		/// reference for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/builder/GalleryBuilder", typeof (IGalleryBuilderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class held in class_ref, which is zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw handle into the interface type; the transfer flag decides who releases the
		/// handle.
		/// </summary>
		public static global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a mismatched handle throws before any wrapper
		/// state exists. The message names the object's actual class and the expected Java
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.brivelia.scrollgalleryview.builder.GalleryBuilder"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only once: zeroing it afterwards makes a repeated
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. Method
		/// IDs are looked up against it so the concrete implementation's methods are found.
		/// </summary>
		IntPtr class_ref;

		public IGalleryBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that becomes invalid when the current
			// native frame ends. It is therefore promoted to a global reference, and the local one
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_add_Lcom_brivelia_scrollgalleryview_MediaInfo_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_brivelia_scrollgalleryview_MediaInfo_Handler ()
		{
			if (cb_add_Lcom_brivelia_scrollgalleryview_MediaInfo_ == null)
				cb_add_Lcom_brivelia_scrollgalleryview_MediaInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lcom_brivelia_scrollgalleryview_MediaInfo_);
			return cb_add_Lcom_brivelia_scrollgalleryview_MediaInfo_;
		}

		/// <summary>
		/// Entry point for Java calling add(MediaInfo) on a managed implementation. The receiver
		/// and the argument both stay owned by Java (DoNotTransfer), and a new local reference to
		/// the returned builder is handed back.
		/// </summary>
		static IntPtr n_Add_Lcom_brivelia_scrollgalleryview_MediaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivelia.Scrollgalleryview.MediaInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per wrapper instance and zero until the first Add call; the ID remains usable
		/// while class_ref keeps the class referenced.
		/// </summary>
		IntPtr id_add_Lcom_brivelia_scrollgalleryview_MediaInfo_;
		public unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder Add (global::Com.Brivelia.Scrollgalleryview.MediaInfo p0)
		{
			if (id_add_Lcom_brivelia_scrollgalleryview_MediaInfo_ == IntPtr.Zero)
				id_add_Lcom_brivelia_scrollgalleryview_MediaInfo_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/brivelia/scrollgalleryview/MediaInfo;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;");
			JValue* __args = stackalloc JValue [1];
			// A null MediaInfo is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// TransferLocalRef hands the result's local reference to the new wrapper, which
			// becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (JNIEnv.CallObjectMethod (Handle, id_add_Lcom_brivelia_scrollgalleryview_MediaInfo_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_add_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_util_List_Handler ()
		{
			if (cb_add_Ljava_util_List_ == null)
				cb_add_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_util_List_);
			return cb_add_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming java.util.List is wrapped through JavaList with DoNotTransfer, leaving Java
		/// as the owner of the list reference.
		/// </summary>
		static IntPtr n_Add_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo> p0 = global::Android.Runtime.JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		IntPtr id_add_Ljava_util_List_;
		/// <summary>
		/// Both Add overloads share the Java name add and differ only by signature, so each caches
		/// its own method ID.
		/// </summary>
		public unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder Add (global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo> p0)
		{
			if (id_add_Ljava_util_List_ == IntPtr.Zero)
				id_add_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/util/List;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;");
			// The managed list is converted to a Java list reference owned here. It is deleted
			// only after CallObjectMethod returns: deleting it earlier would hand Java a dead
			// reference, and skipping the delete would use up one local reference slot per call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Java calls this for build on a managed implementation; the returned gallery view gets a
		/// fresh local reference for Java.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		IntPtr id_build;
		/// <summary>
		/// Takes no arguments, so it calls the CallObjectMethod overload without an argument
		/// buffer.
		/// </summary>
		public global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/brivelia/scrollgalleryview/ScrollGalleryView;");
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_;
#pragma warning disable 0169
		static Delegate GetOnImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_Handler ()
		{
			if (cb_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_ == null)
				cb_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_);
			return cb_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_;
		}

		/// <summary>
		/// Bridges onImageClickListener from Java. The listener is wrapped by its Java interface
		/// type without taking ownership of its reference.
		/// </summary>
		static IntPtr n_OnImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnImageClickListener (p0));
		}
#pragma warning restore 0169

		IntPtr id_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_;
		public unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder OnImageClickListener (global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageClickListener p0)
		{
			if (id_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_ == IntPtr.Zero)
				id_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_ = JNIEnv.GetMethodID (class_ref, "onImageClickListener", "(Lcom/brivelia/scrollgalleryview/ScrollGalleryView$OnImageClickListener;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The listener is cast to Java.Lang.Object to read its handle, so a listener that is
			// not a Java.Lang.Object makes the cast throw InvalidCastException; null is sent as
			// Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (JNIEnv.CallObjectMethod (Handle, id_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_;
#pragma warning disable 0169
		static Delegate GetOnImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_Handler ()
		{
			if (cb_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_ == null)
				cb_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_);
			return cb_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_;
		}

		/// <summary>
		/// Same bridge for the long-click listener; only the listener type and the Java method name
		/// differ from the click variant.
		/// </summary>
		static IntPtr n_OnImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageLongClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnImageLongClickListener (p0));
		}
#pragma warning restore 0169

		IntPtr id_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_;
		public unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder OnImageLongClickListener (global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageLongClickListener p0)
		{
			if (id_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_ == IntPtr.Zero)
				id_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_ = JNIEnv.GetMethodID (class_ref, "onImageLongClickListener", "(Lcom/brivelia/scrollgalleryview/ScrollGalleryView$OnImageLongClickListener;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;");
			JValue* __args = stackalloc JValue [1];
			// Same cast as the click listener: a non-null listener that is not a Java.Lang.Object
			// throws, and null is sent as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (JNIEnv.CallObjectMethod (Handle, id_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_;
#pragma warning disable 0169
		static Delegate GetSettings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_Handler ()
		{
			if (cb_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_ == null)
				cb_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_);
			return cb_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_;
		}

		/// <summary>
		/// Bridges settings from Java, wrapping the GallerySettings argument without taking
		/// ownership of its reference.
		/// </summary>
		static IntPtr n_Settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings p0 = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Settings (p0));
		}
#pragma warning restore 0169

		IntPtr id_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_;
		/// <summary>
		/// Passes a GallerySettings object, such as one from IGallerySettingsBuilder.Build, through
		/// to Java; null is sent as a zero handle.
		/// </summary>
		public unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder Settings (global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings p0)
		{
			if (id_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_ == IntPtr.Zero)
				id_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_ = JNIEnv.GetMethodID (class_ref, "settings", "(Lcom/brivelia/scrollgalleryview/builder/GallerySettings;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (JNIEnv.CallObjectMethod (Handle, id_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
