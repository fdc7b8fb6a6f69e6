/*
 * Exposes a Java gallery builder to .NET. Each public method packs its arguments into JNI values,
 * calls the Java method of the same name through the shared _members table, and wraps the Java
 * reference it returns as a managed object. Add, OnImageClickListener, OnImageLongClickListener
 * and Settings return an IGalleryBuilder, so calls can be chained before Build hands back the
 * ScrollGalleryView. The builder's state lives in the Java object, not in managed fields. Each
 * virtual method also has a static n_ callback and a lazily cached delegate, so Java can call into
 * a managed subclass that overrides it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivelia.Scrollgalleryview.Builder {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GalleryBuilderImpl']"
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/GalleryBuilderImpl", DoNotGenerateAcw=true)]
	public class GalleryBuilderImpl : global::Java.Lang.Object, global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder {
		/// <summary>
		/// Binds this wrapper to its Java class and caches its JNI constructor and method IDs,
		/// keyed by strings of the form name.signature; every constructor and method call below
		/// resolves through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/builder/GalleryBuilderImpl", typeof (GalleryBuilderImpl));

		/// <summary>
		/// JNI handle of the bound Java class, for code in this assembly that needs the class
		/// reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery the same member table, so lookups made through
		/// the base class resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for; the runtime compares an instance against them to tell a plain wrapper from a
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected GalleryBuilderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GalleryBuilderImpl']/constructor[@name='GalleryBuilderImpl' and count(parameter)=1 and parameter[1][@type='com.brivelia.scrollgalleryview.ScrollGalleryView']]"
		[Register (".ctor", "(Lcom/brivelia/scrollgalleryview/ScrollGalleryView;)V", "")]
		public unsafe GalleryBuilderImpl (global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView galleryView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and is now activating its
			// managed peer; creating a second Java instance here would split the pair.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// One JNI argument slot on the stack. A null galleryView is sent as a null Java
				// reference instead of failing in managed code.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((galleryView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) galleryView).Handle);
				// Passing GetType() lets a managed subclass be instantiated as its own Java class
				// instead of the bound one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/brivelia/scrollgalleryview/ScrollGalleryView;)V", GetType (), __args);
				// Takes ownership of the new local reference and turns it into the reference this
				// wrapper keeps for its lifetime.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle, so construction finishes on an object that already
				// has its handle.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/brivelia/scrollgalleryview/ScrollGalleryView;)V", this, __args);
			} finally {
				// Keeps galleryView reachable until the JNI call has used its handle, so its
				// finalizer cannot release the Java reference in the middle of construction.
				global::System.GC.KeepAlive (galleryView);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for add(MediaInfo); it stays null until the runtime first asks
		/// for it, then it is reused.
		/// </summary>
		static Delegate cb_add_Lcom_brivelia_scrollgalleryview_MediaInfo_;
#pragma warning restore 0169

		/// <summary>
		/// Entry point Java calls when add(MediaInfo) runs on an object whose managed type
		/// overrides Add. Both incoming references are borrowed (DoNotTransfer), so neither is
		/// freed here; the managed result goes back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_Add_Lcom_brivelia_scrollgalleryview_MediaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_media)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivelia.Scrollgalleryview.MediaInfo media = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (native_media, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (media));
		}

		/// <summary>
		/// Named in the Register attribute on Add, so the runtime calls it when registering a
		/// managed override; the null check builds the delegate once and then reuses it.
		/// </summary>
		static Delegate GetAdd_Lcom_brivelia_scrollgalleryview_MediaInfo_Handler ()
		{
			if (cb_add_Lcom_brivelia_scrollgalleryview_MediaInfo_ == null)
				cb_add_Lcom_brivelia_scrollgalleryview_MediaInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Lcom_brivelia_scrollgalleryview_MediaInfo_);
			return cb_add_Lcom_brivelia_scrollgalleryview_MediaInfo_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GalleryBuilderImpl']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.brivelia.scrollgalleryview.MediaInfo']]"
		[Register ("add", "(Lcom/brivelia/scrollgalleryview/MediaInfo;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetAdd_Lcom_brivelia_scrollgalleryview_MediaInfo_Handler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder Add (global::Com.Brivelia.Scrollgalleryview.MediaInfo media)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null media is passed on as a null Java reference; whether that is accepted is
				// decided by the Java method.
				__args [0] = new JniArgumentValue ((media == null) ? IntPtr.Zero : media.Handle);
				// The key string selects the cached method ID; the runtime picks virtual or
				// non-virtual dispatch from the instance's managed type, so base.Add in a managed
				// override reaches the Java method instead of looping back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Lcom/brivelia/scrollgalleryview/MediaInfo;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper. GetObject
				// may return an existing managed peer for the same Java object, and yields null
				// when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps media alive until the Java call has finished with its handle.
				GC.KeepAlive (media);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for the add(List) overload; it is kept apart from the
		/// single-item cache because the signatures differ.
		/// </summary>
		static Delegate cb_add_Ljava_util_List_;
#pragma warning restore 0169

		static IntPtr n_Add_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_medias)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List as an IList without taking over its reference, so
			// an override reads the caller's Java list directly.
			global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo> medias = global::Android.Runtime.JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.FromJniHandle (native_medias, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (medias));
		}

		static Delegate GetAdd_Ljava_util_List_Handler ()
		{
			if (cb_add_Ljava_util_List_ == null)
				cb_add_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Ljava_util_List_);
			return cb_add_Ljava_util_List_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GalleryBuilderImpl']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.brivelia.scrollgalleryview.MediaInfo&gt;']]"
		[Register ("add", "(Ljava/util/List;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetAdd_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder Add (global::System.Collections.Generic.IList<global::Com.Brivelia.Scrollgalleryview.MediaInfo> medias)
		{
			// Converts the managed list into a Java list and obtains a local reference to it. This
			// code owns that reference and must free it, which the finally block does.
			IntPtr native_medias = global::Android.Runtime.JavaList<global::Com.Brivelia.Scrollgalleryview.MediaInfo>.ToLocalJniHandle (medias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_medias);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/util/List;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed even when the Java call throws, so repeated Add calls cannot fill the JNI
				// local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_medias);
				// Keeps the managed list reachable until the native list built from it is no
				// longer needed.
				GC.KeepAlive (medias);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for build().
		/// </summary>
		static Delegate cb_build;
#pragma warning restore 0169

		/// <summary>
		/// Build takes no argument, so this callback and its delegate type carry only the
		/// environment and instance pointers.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}

		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GalleryBuilderImpl']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/brivelia/scrollgalleryview/ScrollGalleryView;", "GetBuildHandler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView Build ()
		{
			try {
				// No arguments, so null stands in for the argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/brivelia/scrollgalleryview/ScrollGalleryView;", this, null);
				// Wraps the returned view, taking over its local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for onImageClickListener.
		/// </summary>
		static Delegate cb_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_;
#pragma warning restore 0169

		static IntPtr n_OnImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onImageClickListener)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed listener reference is looked up as the interface type, so an override
			// receives whatever managed or Java implementation Java passed.
			global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageClickListener onImageClickListener = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageClickListener> (native_onImageClickListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnImageClickListener (onImageClickListener));
		}

		static Delegate GetOnImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_Handler ()
		{
			if (cb_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_ == null)
				cb_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_);
			return cb_onImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GalleryBuilderImpl']/method[@name='onImageClickListener' and count(parameter)=1 and parameter[1][@type='com.brivelia.scrollgalleryview.ScrollGalleryView.OnImageClickListener']]"
		[Register ("onImageClickListener", "(Lcom/brivelia/scrollgalleryview/ScrollGalleryView$OnImageClickListener;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetOnImageClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageClickListener_Handler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder OnImageClickListener (global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageClickListener onImageClickListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to reach its handle, so an
				// IOnImageClickListener implementation that does not derive from Java.Lang.Object
				// throws InvalidCastException here; null becomes a null reference.
				__args [0] = new JniArgumentValue (onImageClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onImageClickListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onImageClickListener.(Lcom/brivelia/scrollgalleryview/ScrollGalleryView$OnImageClickListener;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener alive until Java has received its handle.
				GC.KeepAlive (onImageClickListener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for onImageLongClickListener.
		/// </summary>
		static Delegate cb_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_;
#pragma warning restore 0169

		static IntPtr n_OnImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onImageLongClickListener)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed long-click listener reference, looked up as the interface type for the
			// managed override.
			global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageLongClickListener onImageLongClickListener = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageLongClickListener> (native_onImageLongClickListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnImageLongClickListener (onImageLongClickListener));
		}

		static Delegate GetOnImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_Handler ()
		{
			if (cb_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_ == null)
				cb_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_);
			return cb_onImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GalleryBuilderImpl']/method[@name='onImageLongClickListener' and count(parameter)=1 and parameter[1][@type='com.brivelia.scrollgalleryview.ScrollGalleryView.OnImageLongClickListener']]"
		[Register ("onImageLongClickListener", "(Lcom/brivelia/scrollgalleryview/ScrollGalleryView$OnImageLongClickListener;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetOnImageLongClickListener_Lcom_brivelia_scrollgalleryview_ScrollGalleryView_OnImageLongClickListener_Handler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder OnImageLongClickListener (global::Com.Brivelia.Scrollgalleryview.ScrollGalleryView.IOnImageLongClickListener onImageLongClickListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast rule as the click listener: the implementation must derive from
				// Java.Lang.Object, and null is sent as a null reference.
				__args [0] = new JniArgumentValue (onImageLongClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onImageLongClickListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onImageLongClickListener.(Lcom/brivelia/scrollgalleryview/ScrollGalleryView$OnImageLongClickListener;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onImageLongClickListener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for settings(GallerySettings).
		/// </summary>
		static Delegate cb_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_;
#pragma warning restore 0169

		static IntPtr n_Settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GalleryBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed settings reference is wrapped as a GallerySettings peer, possibly one
			// that already exists for that Java object.
			global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings settings = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Settings (settings));
		}

		static Delegate GetSettings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_Handler ()
		{
			if (cb_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_ == null)
				cb_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_);
			return cb_settings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GalleryBuilderImpl']/method[@name='settings' and count(parameter)=1 and parameter[1][@type='com.brivelia.scrollgalleryview.builder.GallerySettings']]"
		[Register ("settings", "(Lcom/brivelia/scrollgalleryview/builder/GallerySettings;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", "GetSettings_Lcom_brivelia_scrollgalleryview_builder_GallerySettings_Handler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder Settings (global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings settings)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null settings object is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("settings.(Lcom/brivelia/scrollgalleryview/builder/GallerySettings;)Lcom/brivelia/scrollgalleryview/builder/GalleryBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGalleryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps settings alive until the Java call has used its handle.
				GC.KeepAlive (settings);
			}
		}

	}
}
