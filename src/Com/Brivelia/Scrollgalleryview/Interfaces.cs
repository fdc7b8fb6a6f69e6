/*
 * Binds the Java interfaces of an Android image-gallery library into .NET, so managed code can
 * call Java objects that implement them and can implement them itself. IMediaHelperInvoker wraps a
 * Java object implementing MediaHelper. Each managed method looks up its Java method ID once,
 * turns its arguments into JNI handles, calls into Java, wraps the returned handle as a managed
 * object and deletes the temporary argument references. Calls from Java go the other way: the
 * static Get...Handler methods named in each interface member's Register attribute build a cached
 * delegate to an n_ method. That method unwraps the Java arguments and calls the managed
 * implementation. The remaining interfaces only declare which Java method, JNI signature and
 * handler each managed member maps to.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Brivelia.Scrollgalleryview.Builder {
	/// <summary>
	/// Managed proxy for a Java object whose class implements MediaHelper. DoNotGenerateAcw stops
	/// the Android build from generating a Java wrapper class for this type, because it only calls
	/// into an existing Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/MediaHelper", DoNotGenerateAcw=true)]
	internal class IMediaHelperInvoker : global::Java.Lang.Object, global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper {
		 /// <summary>
		 /// Global reference to the runtime class of the wrapped instance, not to the interface. It
		 /// is created in the constructor, released in Dispose, and used for every GetMethodID
		 /// lookup.
		 /// </summary>
		 nint class_ref; 
		 /// <summary>
		 /// Cached JNI method IDs, one per overload, filled lazily on first call. IntPtr.Zero means
		 /// the ID has not been looked up yet for this instance.
		 /// </summary>
		 nint id_image_Ljava_lang_String_;
		/// <summary>
		/// Callback delegates are static, so they are shared by every instance and created at most
		/// once, on the first request for each handler.
		/// </summary>
		static global::System.Delegate cb_image_Ljava_lang_String_;
		 nint id_image_Ljava_lang_String_Ljava_lang_String_;
		static global::System.Delegate cb_image_Ljava_lang_String_Ljava_lang_String_;
		 nint id_images_arrayLjava_lang_String_;
		static global::System.Delegate cb_images_arrayLjava_lang_String_;
		 nint id_images_Ljava_util_List_;
		static global::System.Delegate cb_images_Ljava_util_List_;
		 nint id_video_Ljava_lang_String_I;
		static global::System.Delegate cb_video_Ljava_lang_String_I;

		/// <summary>
		/// Handle of the MediaHelper interface class taken from the shared member table. Validate
		/// tests incoming handles against it.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the member table bound to the Java interface name, shared by all instances
			// of this proxy.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Uses the concrete class of the wrapped object, so method lookups resolve against the
			// class that actually implements the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw JNI handle as IMediaHelper. The transfer argument decides whether the
		/// wrapper takes over and later frees the given reference.
		/// </summary>
		public static global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a Java object that does not implement the
		/// interface raises InvalidCastException, naming its real class, before any wrapper state
		/// is created.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.brivelia.scrollgalleryview.builder.MediaHelper"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes it. A second Dispose call then skips the
		/// delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
		/// promoted to a global reference so later calls can use it, and the local one is freed
		/// right away.
		/// </summary>
		public IMediaHelperInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Creates the delegate on first use and caches it. The delegate wraps
		/// n_Image_Ljava_lang_String_ so it can be registered as the native implementation of
		/// Java's image(String) on managed implementers.
		/// </summary>
		static Delegate GetImage_Ljava_lang_String_Handler ()
		{
			if (cb_image_Ljava_lang_String_ == null)
				cb_image_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Image_Ljava_lang_String_);
			return cb_image_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling image(String) on a managed implementation. It finds the
		/// managed object behind native__this without taking ownership of the reference. It then
		/// converts the Java string, calls Image, and returns the MediaInfo as a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_Image_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Image (p0));
		}

		/// <summary>
		/// Calls Java's image(String) on the wrapped object. For example, Image("a") creates one
		/// Java string, passes it as the only JValue, wraps the returned MediaInfo, then deletes
		/// the string reference.
		/// </summary>
		public unsafe global::Com.Brivelia.Scrollgalleryview.MediaInfo Image (string p0)
		{
			if (id_image_Ljava_lang_String_ == IntPtr.Zero)
				id_image_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "image", "(Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The argument array lives on the stack and holds exactly as many JValues as the JNI
			// signature has parameters. It is only valid during this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned local reference to the managed wrapper, which is
			// why no DeleteLocalRef follows for the result.
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (JNIEnv.CallObjectMethod (Handle, id_image_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The Java string is only needed during the call, so its local reference is freed once
			// Java returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Same lazy caching as the one-string handler, but for the two-string overload of image.
		/// </summary>
		static Delegate GetImage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_image_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_image_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Image_Ljava_lang_String_Ljava_lang_String_);
			return cb_image_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for image(String, String). Both strings are converted without
		/// taking ownership before the managed overload runs.
		/// </summary>
		static IntPtr n_Image_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Image (p0, p1));
		}

		/// <summary>
		/// Passes p0 then p1 in the order of the JNI signature (String, String). Both Java strings
		/// are freed after the call.
		/// </summary>
		public unsafe global::Com.Brivelia.Scrollgalleryview.MediaInfo Image (string p0, string p1)
		{
			if (id_image_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_image_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "image", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (JNIEnv.CallObjectMethod (Handle, id_image_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}

		/// <summary>
		/// Caches the delegate for the String[] overload of images.
		/// </summary>
		static Delegate GetImages_arrayLjava_lang_String_Handler ()
		{
			if (cb_images_arrayLjava_lang_String_ == null)
				cb_images_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Images_arrayLjava_lang_String_);
			return cb_images_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String[] into a managed array, then calls Images. It writes the array's
		/// elements back to the Java array afterwards, so changes the managed implementation made
		/// to elements are visible to the Java caller. It skips the copy when the array is null.
		/// </summary>
		static IntPtr n_Images_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.ToLocalJniHandle (__this.Images (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Calls Java's images(String...). For example, Images("a", "b") builds a two-element Java
		/// String[] and passes it as one argument. The returned java.util.List is wrapped as
		/// IList&lt;MediaInfo&gt;.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo> Images (params string[] p0)
		{
			if (id_images_arrayLjava_lang_String_ == IntPtr.Zero)
				id_images_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "images", "([Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = global::Android.Runtime.JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_images_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// After the call, elements are copied from the Java array back into p0, so edits made
			// on the Java side reach the caller's array. The array's local reference is then
			// freed.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rsval;
		}

		/// <summary>
		/// Caches the delegate for the List overload of images.
		/// </summary>
		static Delegate GetImages_Ljava_util_List_Handler ()
		{
			if (cb_images_Ljava_util_List_ == null)
				cb_images_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Images_Ljava_util_List_);
			return cb_images_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for images(List). The Java list is wrapped as IList&lt;string&gt;
		/// without taking ownership, and the returned managed list is turned into a Java List local
		/// reference.
		/// </summary>
		static IntPtr n_Images_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.ToLocalJniHandle (__this.Images (p0));
		}

		/// <summary>
		/// Converts the managed string list into a Java List local reference, passes it, and frees
		/// it once the call returns.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo> Images (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_images_Ljava_util_List_ == IntPtr.Zero)
				id_images_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "images", "(Ljava/util/List;)Ljava/util/List;");
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = global::Android.Runtime.JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_images_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Caches the delegate for video(String, int), using a marshal type whose last parameter is
		/// a plain int.
		/// </summary>
		static Delegate GetVideo_Ljava_lang_String_IHandler ()
		{
			if (cb_video_Ljava_lang_String_I == null)
				cb_video_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Video_Ljava_lang_String_I);
			return cb_video_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int arrives as a primitive and needs no conversion; only the string goes through
		/// JNIEnv.GetString.
		/// </summary>
		static IntPtr n_Video_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Video (p0, p1));
		}

		/// <summary>
		/// Calls Java's video(String, int). The int goes straight into its JValue, so only the
		/// string's local reference has to be deleted afterwards.
		/// </summary>
		public unsafe global::Com.Brivelia.Scrollgalleryview.MediaInfo Video (string p0, int p1)
		{
			if (id_video_Ljava_lang_String_I == IntPtr.Zero)
				id_video_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "video", "(Ljava/lang/String;I)Lcom/brivelia/scrollgalleryview/MediaInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (JNIEnv.CallObjectMethod (Handle, id_video_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// Member table keyed by the Java interface name. java_class_ref and JniPeerMembers both
		/// read it, and it is static, so all instances share one lookup context.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/builder/MediaHelper", typeof (IMediaHelperInvoker));
	}

	/// <summary>
	/// Managed view of Java's MediaHelper interface. The Register attribute names
	/// IMediaHelperInvoker as the type used to wrap Java objects that implement it.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/MediaHelper", "", "Com.Brivelia.Scrollgalleryview.Builder.IMediaHelperInvoker")]
	public interface IMediaHelper : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Each Register attribute gives the Java method name, its JNI signature, and the handler
		/// method and type that provide the callback when a managed class implements this
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("image", "(Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", "GetImage_Ljava_lang_String_Handler:Com.Brivelia.Scrollgalleryview.Builder.IMediaHelperInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.MediaInfo Image (string p0);

		/// <summary>
		/// Overload of image taking two strings; the JNI signature tells it apart from the
		/// one-string version.
		/// </summary>
		[global::Android.Runtime.Register ("image", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", "GetImage_Ljava_lang_String_Ljava_lang_String_Handler:Com.Brivelia.Scrollgalleryview.Builder.IMediaHelperInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.MediaInfo Image (string p0, string p1);

		/// <summary>
		/// The array and List overloads both map to Java's images and both return a java.util.List
		/// of MediaInfo.
		/// </summary>
		[global::Android.Runtime.Register ("images", "([Ljava/lang/String;)Ljava/util/List;", "GetImages_arrayLjava_lang_String_Handler:Com.Brivelia.Scrollgalleryview.Builder.IMediaHelperInvoker, ScrollGalleryView")]
		global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo> Images (params string[] p0);

		[global::Android.Runtime.Register ("images", "(Ljava/util/List;)Ljava/util/List;", "GetImages_Ljava_util_List_Handler:Com.Brivelia.Scrollgalleryview.Builder.IMediaHelperInvoker, ScrollGalleryView")]
		global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo> Images (global::System.Collections.Generic.IList<string> p0);

		/// <summary>
		/// Maps to Java's video(String, int), which returns a MediaInfo.
		/// </summary>
		[global::Android.Runtime.Register ("video", "(Ljava/lang/String;I)Lcom/brivelia/scrollgalleryview/MediaInfo;", "GetVideo_Ljava_lang_String_IHandler:Com.Brivelia.Scrollgalleryview.Builder.IMediaHelperInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.MediaInfo Video (string p0, int p1);
	}
}

namespace Com.Brivelia.Scrollgalleryview.Builder {
	/// <summary>
	/// Gallery builder: Add, the listener setters and Settings each return the builder so calls can
	/// be chained, and Build returns the finished ScrollGalleryView.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/GalleryBuilder", "", "Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilderInvoker")]
	public interface IGalleryBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Adds a single MediaInfo; the next overload adds a whole Java List of them.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(Lcom/brivelia/scrollgalleryview/MediaInfo;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetAdd_Lcom_brivelia_scrollgalleryview_MediaInfo_Handler:Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilderInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder Add (global::Com.Brivelia.Scrollgalleryview.MediaInfo p0);

		[global::Android.Runtime.Register ("add", "(Ljava/util/List;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetAdd_Ljava_util_List_Handler:Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilderInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder Add (global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo> p0);

		/// <summary>
		/// Ends the chain and returns the configured gallery view.
		/// </summary>
		[global::Android.Runtime.Register ("build", "()Lcom/brivelia/scrollgalleryview/ScrollGalleryView;", "GetBuildHandler:Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilderInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView Build ();

		/// <summary>
		/// Listener types are nested Java interfaces of ScrollGalleryView, marked by the $ in their
		/// JNI names.
		/// </summary>
		[global::Android.Runtime.Register ("onImageClickListener", "(Lcom/brivelia/scrollgalleryview/ScrollGalleryView$OnImageClickListener;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetOnImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_Handler:Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilderInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder OnImageClickListener (global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageClickListener p0);

		[global::Android.Runtime.Register ("onImageLongClickListener", "(Lcom/brivelia/scrollgalleryview/ScrollGalleryView$OnImageLongClickListener;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetOnImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_Handler:Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilderInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder OnImageLongClickListener (global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageLongClickListener p0);

		/// <summary>
		/// Accepts a GallerySettings object, such as the one produced by
		/// IGallerySettingsBuilder.Build.
		/// </summary>
		[global::Android.Runtime.Register ("settings", "(Lcom/brivelia/scrollgalleryview/builder/GallerySettings;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetSettings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_Handler:Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilderInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder Settings (global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings p0);
	}
}

namespace Com.Brivelia.Scrollgalleryview.Builder {
	/// <summary>
	/// Settings builder: EnableZoom and ThumbnailSize return the builder for chaining, and Build
	/// produces the GallerySettings passed to IGalleryBuilder.Settings.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/GallerySettingsBuilder", "", "Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilderInvoker")]
	public interface IGallerySettingsBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Returns the finished GallerySettings object.
		/// </summary>
		[global::Android.Runtime.Register ("build", "()Lcom/brivelia/scrollgalleryview/builder/GallerySettings;", "GetBuildHandler:Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilderInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings Build ();

		/// <summary>
		/// Z in the signature is a Java boolean, mapped to bool.
		/// </summary>
		[global::Android.Runtime.Register ("enableZoom", "(Z)Lcom/brivelia/scrollgalleryview/builder/GallerySettingsBuilder;", "GetEnableZoom_ZHandler:Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilderInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder EnableZoom (bool p0);

		[global::Android.Runtime.Register ("thumbnailSize", "(I)Lcom/brivelia/scrollgalleryview/builder/GallerySettingsBuilder;", "GetThumbnailSize_IHandler:Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilderInvoker, ScrollGalleryView")]
		global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder ThumbnailSize (int p0);
	}
}

namespace Com.Brivelia.Scrollgalleryview.Loader {
	/// <summary>
	/// Managed view of the nested Java interface MediaLoader.SuccessCallback, passed to the loader
	/// methods below.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/loader/MediaLoader$SuccessCallback", "", "Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallbackInvoker")]
	public interface IMediaLoaderSuccessCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		
		/// <summary>
		/// Takes no arguments and returns void, per the ()V signature.
		/// </summary>
		[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallbackInvoker, ScrollGalleryView")]
		void OnSuccess ();
	}

	/// <summary>
	/// Managed view of Java's MediaLoader interface, which loads media or a thumbnail into an
	/// ImageView and reports back through a SuccessCallback.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/loader/MediaLoader", "", "Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderInvoker")]
	public interface IMediaLoader : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		
		/// <summary>
		/// Java exposes isImage() as a method. The binding turns it into a read-only property and
		/// puts the Register attribute on the getter.
		/// </summary>
		bool IsImage {
			[global::Android.Runtime.Register ("isImage", "()Z", "GetIsImageHandler:Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderInvoker, ScrollGalleryView")]
			get;
		}

		/// <summary>
		/// Takes a Context, the target ImageView and the callback, and returns nothing, per the V
		/// in its signature.
		/// </summary>
		[global::Android.Runtime.Register ("loadMedia", "(Landroid/content/Context;Landroid/widget/ImageView;Lcom/brivelia/scrollgalleryview/loader/MediaLoader$SuccessCallback;)V", "GetLoadMedia_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_Handler:Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderInvoker, ScrollGalleryView")]
		void LoadMedia (global::Android.Content.Context p0, global::Android.Widget.ImageView p1, global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback p2);

		/// <summary>
		/// Same parameters and signature as LoadMedia, mapped to Java's loadThumbnail.
		/// </summary>
		[global::Android.Runtime.Register ("loadThumbnail", "(Landroid/content/Context;Landroid/widget/ImageView;Lcom/brivelia/scrollgalleryview/loader/MediaLoader$SuccessCallback;)V", "GetLoadThumbnail_Landroid_content_Context_Landroid_widget_ImageView_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_SuccessCallback_Handler:Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderInvoker, ScrollGalleryView")]
		void LoadThumbnail (global::Android.Content.Context p0, global::Android.Widget.ImageView p1, global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoaderSuccessCallback p2);
	}
}
