/*
 * Exposes a Java settings builder class to managed code and lets Java call back into managed
 * overrides of it. Managed calls to Build, EnableZoom and ThumbnailSize go through the shared
 * _members table, which invokes the Java method by its JNI name and signature and wraps the
 * returned reference. In the other direction, each Register attribute names a Get...Handler method
 * that supplies a cached delegate to an n_ method. That method finds the managed peer for the
 * incoming Java reference and calls the virtual C# method. The setters return the builder
 * interface, so calls can be chained before Build produces the settings object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivelia.Scrollgalleryview.Builder {
	[global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/builder/GallerySettingsBuilderImpl", DoNotGenerateAcw=true)]
	public class GallerySettingsBuilderImpl : global::Java.Lang.Object, global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder {
		/// <summary>
		/// Held in a static field so the delegate handed to the runtime stays referenced and is
		/// created only on the first lookup.
		/// </summary>
		static Delegate cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Runs when Java calls build on an object whose managed peer is this type. DoNotTransfer
		/// leaves the incoming reference owned by Java, and ToLocalJniHandle gives Java a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettingsBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettingsBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		static Delegate cb_enableZoom_Z;
#pragma warning disable 0169
		static Delegate GetEnableZoom_ZHandler ()
		{
			if (cb_enableZoom_Z == null)
				cb_enableZoom_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableZoom_Z);
			return cb_enableZoom_Z;
		}

		/// <summary>
		/// Same bridge as n_Build; the JNI boolean arrives already marshalled to bool and is passed
		/// straight to EnableZoom.
		/// </summary>
		static IntPtr n_EnableZoom_Z (IntPtr jnienv, IntPtr native__this, bool isZoomEnabled)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettingsBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettingsBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableZoom (isZoomEnabled));
		}
#pragma warning restore 0169

		static Delegate cb_thumbnailSize_I;
#pragma warning disable 0169
		static Delegate GetThumbnailSize_IHandler ()
		{
			if (cb_thumbnailSize_I == null)
				cb_thumbnailSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ThumbnailSize_I);
			return cb_thumbnailSize_I;
		}

		/// <summary>
		/// No range check happens on this side, so a value such as 0 or -1 reaches ThumbnailSize
		/// exactly as Java sent it.
		/// </summary>
		static IntPtr n_ThumbnailSize_I (IntPtr jnienv, IntPtr native__this, int thumbnailSize)
		{
			global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettingsBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettingsBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ThumbnailSize (thumbnailSize));
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this type to its Java class name; every invocation below resolves its method
		/// through this table rather than caching IDs per instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/builder/GallerySettingsBuilderImpl", typeof (GallerySettingsBuilderImpl));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; the transfer flag decides whether
		/// the wrapper takes over the reference and later releases it.
		/// </summary>
		protected GallerySettingsBuilderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe GallerySettingsBuilderImpl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is being bound to this
			// peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object, SetHandle binds it to this peer
				// and takes ownership of the local reference, and FinishCreateInstance then runs
				// the no-argument constructor; the three steps depend on this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("build", "()Lcom/brivelia/scrollgalleryview/builder/GallerySettings;", "GetBuildHandler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings Build ()
		{
			try {
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// wrapper owns it and no separate delete is needed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/brivelia/scrollgalleryview/builder/GallerySettings;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.GallerySettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("enableZoom", "(Z)Lcom/brivelia/scrollgalleryview/builder/GallerySettingsBuilder;", "GetEnableZoom_ZHandler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder EnableZoom (bool isZoomEnabled)
		{
			try {
				// A one-slot argument buffer on the stack holds the flag only for the duration of
				// the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isZoomEnabled);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enableZoom.(Z)Lcom/brivelia/scrollgalleryview/builder/GallerySettingsBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("thumbnailSize", "(I)Lcom/brivelia/scrollgalleryview/builder/GallerySettingsBuilder;", "GetThumbnailSize_IHandler")]
		public virtual unsafe global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder ThumbnailSize (int thumbnailSize)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (thumbnailSize);
				// Same pattern as EnableZoom with an int argument; the result is wrapped through
				// the builder interface rather than as this class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("thumbnailSize.(I)Lcom/brivelia/scrollgalleryview/builder/GallerySettingsBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Builder.IGallerySettingsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
