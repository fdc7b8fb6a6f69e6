/*
 * Lets managed code call any Java object implementing the gallery settings builder interface, and
 * lets Java call a managed implementation. The constructor validates the handle against the
 * interface and keeps the object's runtime class as a global reference. Each setter lazily looks
 * up its method ID against that class and caches it, and Dispose frees the class reference.
 * Setters return the builder interface, so zoom and thumbnail size can be chained before Build
 * returns the settings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivelia.Scrollgalleryview.Builder {

	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/GallerySettingsBuilder", DoNotGenerateAcw=true)]
	internal class IGallerySettingsBuilderInvoker : global::Java.Lang.Object, global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder {
		/// <summary>
		/// Identifies the Java interface. Only the instance check in Validate and the base binding
		/// use it; the calls below go through class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/builder/GallerySettingsBuilder", typeof (IGallerySettingsBuilderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder> (handle, transfer);
		}

		/// <summary>
		/// Called before the base constructor runs, so a handle whose object does not implement the
		/// settings builder interface throws InvalidCastException and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.brivelia.scrollgalleryview.builder.GallerySettingsBuilder"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed once and zeroed, so calling Dispose twice does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public IGallerySettingsBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would not survive past the current JNI frame, so it is
			// promoted to a global one and then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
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
		/// Bridges build from Java to a managed implementation and returns a new local reference to
		/// the settings for Java.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		IntPtr id_build;
		public global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/brivelia/scrollgalleryview/builder/GallerySettings;");
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_enableZoom_Z;
#pragma warning disable 0169
		static Delegate GetEnableZoom_ZHandler ()
		{
			if (cb_enableZoom_Z == null)
				cb_enableZoom_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableZoom_Z);
			return cb_enableZoom_Z;
		}

		/// <summary>
		/// The Java boolean parameter arrives as bool and is passed on unchanged.
		/// </summary>
		static IntPtr n_EnableZoom_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableZoom (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first EnableZoom call on this instance and reused afterwards; each
		/// invoker keeps its own copy.
		/// </summary>
		IntPtr id_enableZoom_Z;
		public unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder EnableZoom (bool p0)
		{
			if (id_enableZoom_Z == IntPtr.Zero)
				id_enableZoom_Z = JNIEnv.GetMethodID (class_ref, "enableZoom", "(Z)Lcom/brivelia/scrollgalleryview/builder/GallerySettingsBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The wrapper built here owns the returned local reference through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder> (JNIEnv.CallObjectMethod (Handle, id_enableZoom_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_thumbnailSize_I;
#pragma warning disable 0169
		static Delegate GetThumbnailSize_IHandler ()
		{
			if (cb_thumbnailSize_I == null)
				cb_thumbnailSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ThumbnailSize_I);
			return cb_thumbnailSize_I;
		}

		/// <summary>
		/// Java's int reaches the managed ThumbnailSize unchanged; nothing on this path checks its
		/// range.
		/// </summary>
		static IntPtr n_ThumbnailSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ThumbnailSize (p0));
		}
#pragma warning restore 0169

		IntPtr id_thumbnailSize_I;
		/// <summary>
		/// This wrapper passes the int through without checks, so a value such as 0 or -1 reaches
		/// Java thumbnailSize unchanged.
		/// </summary>
		public unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder ThumbnailSize (int p0)
		{
			if (id_thumbnailSize_I == IntPtr.Zero)
				id_thumbnailSize_I = JNIEnv.GetMethodID (class_ref, "thumbnailSize", "(I)Lcom/brivelia/scrollgalleryview/builder/GallerySettingsBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder> (JNIEnv.CallObjectMethod (Handle, id_thumbnailSize_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
