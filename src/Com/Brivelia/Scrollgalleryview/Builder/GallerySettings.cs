/*
 * Wraps a Java object holding two gallery options, a thumbnail size and a zoom flag; an instance
 * can be passed to GalleryBuilderImpl.Settings. Each property getter and setter calls the matching
 * Java getter or setter by name and signature through _members, so the Java object holds every
 * value. Static n_ callbacks with lazily cached delegates let Java reach a managed subclass that
 * overrides a property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivelia.Scrollgalleryview.Builder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GallerySettings']"
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/GallerySettings", DoNotGenerateAcw=true)]
	public class GallerySettings : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the settings class; each property accessor resolves its Java method ID
		/// here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/builder/GallerySettings", typeof (GallerySettings));

		/// <summary>
		/// JNI handle of the bound Java settings class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Let the runtime tell a plain settings wrapper from a managed subclass when choosing how
		/// to dispatch calls.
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
		/// Wraps an existing Java settings object that the runtime already holds a reference to.
		/// </summary>
		protected GallerySettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GallerySettings']/constructor[@name='GallerySettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GallerySettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java created the object first, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass be created as its own Java class; null
				// means no constructor arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference before the constructor call is
				// finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter and setter are registered separately, so each gets its own cached delegate.
		/// </summary>
		static Delegate cb_getThumbnailSize;
		static Delegate cb_setThumbnailSize_I;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute on the ThumbnailSize setter; builds the delegate once.
		/// </summary>
		static Delegate GetSetThumbnailSize_IHandler ()
		{
			if (cb_setThumbnailSize_I == null)
				cb_setThumbnailSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetThumbnailSize_I);
			return cb_setThumbnailSize_I;
		}

		/// <summary>
		/// Java calls this when setThumbnailSize runs on a managed subclass; it forwards the int to
		/// the overriding setter.
		/// </summary>
		static void n_SetThumbnailSize_I (IntPtr jnienv, IntPtr native__this, int thumbnailSize)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ThumbnailSize = thumbnailSize;
		}

		/// <summary>
		/// Returns the overriding getter's int straight to Java; no reference conversion is needed
		/// for a primitive.
		/// </summary>
		static int n_GetThumbnailSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThumbnailSize;
		}

		static Delegate GetGetThumbnailSizeHandler ()
		{
			if (cb_getThumbnailSize == null)
				cb_getThumbnailSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetThumbnailSize);
			return cb_getThumbnailSize;
		}

		public virtual unsafe int ThumbnailSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GallerySettings']/method[@name='getThumbnailSize' and count(parameter)=0]"
			[Register ("getThumbnailSize", "()I", "GetGetThumbnailSizeHandler")]
			get {
				try {
					// Reads the value from the Java object on every access; nothing is cached on
					// the managed side.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getThumbnailSize.()I", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GallerySettings']/method[@name='setThumbnailSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setThumbnailSize", "(I)V", "GetSetThumbnailSize_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sent as a JNI int: zero, negative and large values all pass unchanged, and
					// no range check happens here.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setThumbnailSize.(I)V", this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegates for the zoom getter and setter, each filled on first request.
		/// </summary>
		static Delegate cb_isZoomEnabled;
		static Delegate cb_setZoomEnabled_Z;
#pragma warning restore 0169

		static Delegate GetSetZoomEnabled_ZHandler ()
		{
			if (cb_setZoomEnabled_Z == null)
				cb_setZoomEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetZoomEnabled_Z);
			return cb_setZoomEnabled_Z;
		}

		/// <summary>
		/// Forwards a zoom flag set from Java to the overriding managed setter.
		/// </summary>
		static void n_SetZoomEnabled_Z (IntPtr jnienv, IntPtr native__this, bool zoomEnabled)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomEnabled = zoomEnabled;
		}

		/// <summary>
		/// Returns the overriding managed getter's flag to Java.
		/// </summary>
		static bool n_IsZoomEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomEnabled;
		}

		static Delegate GetIsZoomEnabledHandler ()
		{
			if (cb_isZoomEnabled == null)
				cb_isZoomEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsZoomEnabled);
			return cb_isZoomEnabled;
		}

		public virtual unsafe bool ZoomEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GallerySettings']/method[@name='isZoomEnabled' and count(parameter)=0]"
			[Register ("isZoomEnabled", "()Z", "GetIsZoomEnabledHandler")]
			get {
				try {
					// Reads the flag from the Java object on every access.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isZoomEnabled.()Z", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview.builder']/class[@name='GallerySettings']/method[@name='setZoomEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setZoomEnabled", "(Z)V", "GetSetZoomEnabled_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is marshalled as a JNI boolean argument for setZoomEnabled.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setZoomEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

	}
}
