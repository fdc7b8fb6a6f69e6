/*
 * Exposes a Java abstract class to managed code so that media entries can be built from URLs, and
 * Java calls can reach overrides written in C#. Calls from Java arrive at the static n_ methods.
 * Each of them is reached through a cached delegate that the matching Get…Handler method creates,
 * and whose name is given in a Register attribute. The n_ method turns the JNI handles into
 * managed objects, calls the virtual or abstract member, and hands the result back as a local JNI
 * handle. Video is virtual and calls into Java itself. BasicMediaHelperInvoker is the concrete
 * wrapper for Java instances that have no managed subclass; its overrides forward each abstract
 * member to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivelia.Scrollgalleryview.Builder {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='BasicMediaHelper']"
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/BasicMediaHelper", DoNotGenerateAcw=true)]
	public abstract class BasicMediaHelper : global::Java.Lang.Object, global::Com.Brivelia.Scrollgalleryview.Builder.IMediaHelper {
		/// <summary>
		/// Handle of the Java class reference that _members resolved for this binding's Java class
		/// name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Interop resolves and caches method and constructor IDs for this type through these
		/// peer members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this binding is declared for; the interop layer compares it with the
		/// instance's runtime class when deciding how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass; a managed subclass has a different runtime type
		/// than this.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this peer takes ownership of the
		/// given reference or must leave it to the caller.
		/// </summary>
		protected BasicMediaHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every instance and by the static callbacks; it keys Java members by
		/// "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brivelia/scrollgalleryview/builder/BasicMediaHelper", typeof (BasicMediaHelper));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='BasicMediaHelper']/constructor[@name='BasicMediaHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BasicMediaHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass be created as its own Java class
				// rather than as the abstract base.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer takes over the local reference, so the Handle is in place before the
				// Java constructor runs in the next step.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object reserved by
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created on first request and then reused, so each callback has only one delegate.
		/// </summary>
		static Delegate? cb_video_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in Video's Register attribute; the runtime calls it when it binds the Java method
		/// to managed code.
		/// </summary>
		static Delegate GetVideo_Ljava_lang_String_IHandler ()
		{
			if (cb_video_Ljava_lang_String_I == null)
				cb_video_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Video_Ljava_lang_String_I);
			return cb_video_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java entry point: it finds the managed peer for the receiver, converts the URL to a
		/// string, runs the possibly overridden Video and returns its result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Video_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_url, int placeholderViewId)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Video (url, placeholderViewId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='BasicMediaHelper']/method[@name='video' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("video", "(Ljava/lang/String;I)Lcom/brivelia/scrollgalleryview/MediaInfo;", "GetVideo_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.MediaInfo Video (string url, int placeholderViewId)
		{
			// The Java string is a local reference that the finally block deletes on every path,
			// including when the Java call throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Arguments are placed in the order of the signature (String, int).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (placeholderViewId);
				// A virtual invocation runs a managed override of video when this instance is a
				// subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("video.(Ljava/lang/String;I)Lcom/brivelia/scrollgalleryview/MediaInfo;", this, __args);
				// The returned local reference is handed to the wrapper, so no separate delete is
				// needed.
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='BasicMediaHelper']/method[@name='image' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("image", "(Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", "GetImage_Ljava_lang_String_Handler")]
		public abstract global::Com.Brivelia.Scrollgalleryview.MediaInfo? Image (string? p0);

		/// <summary>
		/// Lazily created delegate for the one-string image callback.
		/// </summary>
		static Delegate? cb_image_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the one-argument Image Register attribute.
		/// </summary>
		static Delegate GetImage_Ljava_lang_String_Handler ()
		{
			if (cb_image_Ljava_lang_String_ == null)
				cb_image_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Image_Ljava_lang_String_);
			return cb_image_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for image(String); forwards to the managed override and returns its
		/// result to Java as a local reference.
		/// </summary>
		static IntPtr n_Image_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Image (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='BasicMediaHelper']/method[@name='image' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("image", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", "GetImage_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract global::Com.Brivelia.Scrollgalleryview.MediaInfo? Image (string? p0, string? p1);

		/// <summary>
		/// Delegate cache for the two-string image callback.
		/// </summary>
		static Delegate? cb_image_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the two-argument Image Register attribute.
		/// </summary>
		static Delegate GetImage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_image_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_image_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Image_Ljava_lang_String_Ljava_lang_String_);
			return cb_image_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are converted before the call; the override's result goes back to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_Image_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Image (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='BasicMediaHelper']/method[@name='images' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("images", "([Ljava/lang/String;)Ljava/util/List;", "GetImages_arrayLjava_lang_String_Handler")]
		public abstract global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>? Images (params string[]? p0);

		/// <summary>
		/// Delegate cache for the callback that takes a string array.
		/// </summary>
		static Delegate? cb_images_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the array Images Register attribute.
		/// </summary>
		static Delegate GetImages_arrayLjava_lang_String_Handler ()
		{
			if (cb_images_arrayLjava_lang_String_ == null)
				cb_images_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Images_arrayLjava_lang_String_);
			return cb_images_arrayLjava_lang_String_;
		}

		/// <summary>
		/// The Java array is copied into a new managed array, the override runs, and its list
		/// becomes a Java list handle.
		/// </summary>
		static IntPtr n_Images_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray makes a managed copy, so changes the override makes are not seen by Java
			// until the copy-back below.
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.ToLocalJniHandle (__this.Images (p0));
			// Writes the managed elements back into the Java array, so the Java caller sees any
			// changes; skipped when the array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the callback that takes a list of strings.
		/// </summary>
		static Delegate? cb_images_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the list Images Register attribute.
		/// </summary>
		static Delegate GetImages_Ljava_util_List_Handler ()
		{
			if (cb_images_Ljava_util_List_ == null)
				cb_images_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Images_Ljava_util_List_);
			return cb_images_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry point for images(List); the list is wrapped, not copied, and the resulting
		/// list is converted to a Java list.
		/// </summary>
		static IntPtr n_Images_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.ToLocalJniHandle (__this.Images (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='BasicMediaHelper']/method[@name='images' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("images", "(Ljava/util/List;)Ljava/util/List;", "GetImages_Ljava_util_List_Handler")]
		public abstract global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>? Images (global::System.Collections.Generic.IList<string>? p0);
	}

	/// <summary>
	/// Uses the same Java class name as BasicMediaHelper; this is the concrete type used for Java
	/// objects that have no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/BasicMediaHelper", DoNotGenerateAcw=true)]
	internal class BasicMediaHelperInvoker : global::Com.Brivelia.Scrollgalleryview.Builder.BasicMediaHelper {
		public BasicMediaHelperInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so its ManagedPeerType is BasicMediaHelperInvoker and not the
		/// abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/builder/BasicMediaHelper", typeof (BasicMediaHelperInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls the Java implementation directly; unlike Video, the result is not null-forgiven,
		/// so a null from Java gives null.
		/// </summary>
		[Register ("image", "(Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", "GetImage_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Brivelia.Scrollgalleryview.MediaInfo? Image (string? p0)
		{
			// The local string reference is released in the finally block once the call returns or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("image.(Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two-string overload; the Java call follows the same pattern as the one-string form.
		/// </summary>
		[Register ("image", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", "GetImage_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Brivelia.Scrollgalleryview.MediaInfo? Image (string? p0, string? p1)
		{
			// Both local string references are deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("image.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Passes a Java copy of the managed array and copies it back afterwards.
		/// </summary>
		[Register ("images", "([Ljava/lang/String;)Ljava/util/List;", "GetImages_arrayLjava_lang_String_Handler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>? Images (params string[]? p0)
		{
			// The Java array holds copies of the strings, so the copy-back in finally is what
			// brings any changes back into p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("images.([Ljava/lang/String;)Ljava/util/List;", this, __args);
				return JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only for a non-null p0; CopyArray writes the Java
				// array's elements into p0 before its reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// List overload: the managed list becomes a Java list, and the result list is wrapped for
		/// managed use.
		/// </summary>
		[Register ("images", "(Ljava/util/List;)Ljava/util/List;", "GetImages_Ljava_util_List_Handler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>? Images (global::System.Collections.Generic.IList<string>? p0)
		{
			// Local reference to a Java list for p0; deleted in finally.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("images.(Ljava/util/List;)Ljava/util/List;", this, __args);
				return JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Holds p0 alive for the whole Java call.
				GC.KeepAlive (p0);
			}
		}

	}
}
