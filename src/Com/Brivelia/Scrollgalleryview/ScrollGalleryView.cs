/*
 * Managed wrappers let .NET code reach a Java gallery library through JNI: a class of build
 * constants, a class of string keys, a media item that pairs a loader with an optional
 * description, and a LinearLayout-based gallery view with two click-listener interfaces. Each
 * wrapper class holds a static JniPeerMembers tied to its Java class name and forwards property
 * reads and method calls to the Java object behind its Handle. Calls from Java into managed
 * subclasses or listener implementations go the other way through static n_* callbacks, whose
 * delegates are created on first request and cached in static fields. Managed arguments are kept
 * alive with GC.KeepAlive until each Java call returns, and the local string reference made for a
 * description argument is released in a finally block.
 */
using System;
using Android.Runtime;
using Com.Brivelia.Scrollgalleryview;
using Com.Brivelia.Scrollgalleryview.Loader;
using Java.Interop;

namespace Com.Brivelia.Scrollgalleryview
{
    /// <summary>
    /// DoNotGenerateAcw=true tells the Android build not to emit a Java class for this type,
    /// because the Java class already exists and this type only wraps it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/brivelia/scrollgalleryview/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {

        /// <summary>
        /// Binds this managed type to its Java class by JNI name; every member lookup and call
        /// below goes through this object.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/BuildConfig", typeof (BuildConfig));

        /// <summary>
        /// JNI handle of the Java class object, taken from the peer members so it is resolved once
        /// per type.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding this makes the base Java.Lang.Object use this class's method table rather
        /// than the base class's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The base object compares the runtime type against ThresholdClass and ThresholdType to
        /// tell whether it is this exact wrapper or a managed subclass of it.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer says whether this wrapper takes
        /// over that reference or leaves it with the caller.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Each RegisterAttribute maps the C# constant to the Java static field of the given name;
        /// the values are compile-time constants, so reading them makes no JNI call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("APPLICATION_ID")]
        public const string ApplicationId = "com.brivelia.scrollgalleryview";

        [global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
        public const string BuildType = "release";

        [global::Android.Runtime.RegisterAttribute ("DEBUG")]
        public const bool Debug = false;

        [global::Android.Runtime.RegisterAttribute ("FLAVOR")]
        public const string Flavor = "";

        [global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
        public const int VersionCode = 15;

        [global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
        public const string VersionName = "1.2.8";

        // Metadata.xml XPath constructor path: /api/package[@name='com.brivelia.scrollgalleryview']/class[@name='BuildConfig']
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the object was already bound to a Java instance, for example
            // while a managed subclass is being activated from Java, so a second Java object must
            // not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing GetType() rather than a fixed type lets a managed subclass create its
                // own Java peer class instead of the plain wrapped class.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // TransferLocalRef hands the new local reference to this object, which then holds
                // it as its Handle.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor only after the handle is set, so callbacks
                // during construction can find this managed peer.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}

namespace Com.Brivelia.Scrollgalleryview
{
    /// <summary>
    /// Holds string constants that are bound to the Java class's static fields and are used as
    /// keys.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/brivelia/scrollgalleryview/Constants", DoNotGenerateAcw=true)]
    public sealed class Constants : global::Java.Lang.Object {

        /// <summary>
        /// Peer members for the keys class; it has no methods of its own, so this is used only by
        /// the base object plumbing.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/Constants", typeof (Constants));

        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Each key below is a plain string constant; code that writes a value under one key and
        /// reads it back must use the same constant on both sides.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("IMAGE")]
        public const string Image = "image";

        [global::Android.Runtime.RegisterAttribute ("IS_LOCKED")]
        public const string IsLocked = "isLocked";

        [global::Android.Runtime.RegisterAttribute ("IS_VIDEO")]
        public const string IsVideo = "isVideo";

        [global::Android.Runtime.RegisterAttribute ("POSITION")]
        public const string Position = "position";

        [global::Android.Runtime.RegisterAttribute ("URL")]
        public const string Url = "url";

        [global::Android.Runtime.RegisterAttribute ("ZOOM")]
        public const string Zoom = "zoom";
    }
}

namespace Com.Brivelia.Scrollgalleryview
{
    /// <summary>
    /// A media item: Java code builds it from a loader and an optional description, and the gallery
    /// reads both back through the getters below.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/brivelia/scrollgalleryview/MediaInfo", DoNotGenerateAcw=true)]
    public class MediaInfo : global::Java.Lang.Object {

        /// <summary>
        /// Peer members for MediaInfo, used both for the static factory calls and for virtual
        /// instance calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/MediaInfo", typeof (MediaInfo));

        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected, so subclasses and the runtime can wrap an existing Java MediaInfo without
        /// running a Java constructor.
        /// </summary>
        protected MediaInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached delegate for the getDescription callback; it stays null until Java first asks for
        /// the handler.
        /// </summary>
        static Delegate cb_getDescription;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Description, so the runtime calls it when a managed
        /// subclass overrides that property and Java needs a native callback.
        /// </summary>
        static Delegate GetGetDescriptionHandler ()
        {
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
            return cb_getDescription;
        }

        /// <summary>
        /// Entry point when Java calls getDescription on a managed subclass: it finds the managed
        /// peer without taking over the this reference and returns the C# string as a new Java
        /// string local reference.
        /// </summary>
        static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Description);
        }
#pragma warning restore 0169

        public virtual unsafe string Description {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview']/class[@name='MediaInfo']/method[@name='getDescription' and count(parameter)=0]"
            [Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get {
                try {
                    // Virtual invoke, so an override in a Java subclass is honoured; the method is
                    // looked up by the name-and-signature key on first use.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null);
                    // Converts the Java string to C# and frees the local reference; a Java null
                    // comes back as a C# null.
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getLoader callback, created lazily by the handler below.
        /// </summary>
        static Delegate cb_getLoader;
#pragma warning disable 0169
        static Delegate GetGetLoaderHandler ()
        {
            if (cb_getLoader == null)
                cb_getLoader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoader);
            return cb_getLoader;
        }

        /// <summary>
        /// Java-to-managed path for getLoader: it returns the managed Loader as a fresh local JNI
        /// handle for Java to consume.
        /// </summary>
        static IntPtr n_GetLoader (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Loader);
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader Loader {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview']/class[@name='MediaInfo']/method[@name='getLoader' and count(parameter)=0]"
            [Register ("getLoader", "()Lcom/brivelia/scrollgalleryview/loader/MediaLoader;", "GetGetLoaderHandler")]
            get {
                try {
                    // Returns the loader the Java object holds; the JNI type is MediaLoader, bound
                    // here to IMediaLoader.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLoader.()Lcom/brivelia/scrollgalleryview/loader/MediaLoader;", this, null);
                    // Finds or creates a managed wrapper for the returned loader and releases the
                    // local reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview']/class[@name='MediaInfo']/method[@name='mediaLoader' and count(parameter)=1 and parameter[1][@type='com.brivelia.scrollgalleryview.loader.MediaLoader']]"
        [Register ("mediaLoader", "(Lcom/brivelia/scrollgalleryview/loader/MediaLoader;)Lcom/brivelia/scrollgalleryview/MediaInfo;", "")]
        public static unsafe global::Com.Brivelia.Scrollgalleryview.MediaInfo MediaLoader (global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader mediaLoader)
        {
            // Static factory with only a loader, which calls the Java static
            // mediaLoader(MediaLoader) and returns the MediaInfo it builds.
            try {
                // The argument array lives on the stack and is only valid for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null loader is passed to Java as null; a non-null one must be a
                // Java.Lang.Object, otherwise the cast throws InvalidCastException before any Java
                // call is made.
                __args [0] = new JniArgumentValue ((mediaLoader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaLoader).Handle);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("mediaLoader.(Lcom/brivelia/scrollgalleryview/loader/MediaLoader;)Lcom/brivelia/scrollgalleryview/MediaInfo;", __args);
                // Wraps the returned Java MediaInfo and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed loader reachable until Java has returned, so its handle cannot
                // be collected and released during the call.
                GC.KeepAlive (mediaLoader);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview']/class[@name='MediaInfo']/method[@name='mediaLoader' and count(parameter)=2 and parameter[1][@type='com.brivelia.scrollgalleryview.loader.MediaLoader'] and parameter[2][@type='java.lang.String']]"
        [Register ("mediaLoader", "(Lcom/brivelia/scrollgalleryview/loader/MediaLoader;Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", "")]
        public static unsafe global::Com.Brivelia.Scrollgalleryview.MediaInfo MediaLoader (global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader mediaLoader, string description)
        {
            // Makes a Java string local reference before the try, so the finally block below
            // always has a value to release.
            IntPtr native_description = JNIEnv.NewString (description);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((mediaLoader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaLoader).Handle);
                // The description is the second argument, in the order of the Java signature
                // (MediaLoader, String).
                __args [1] = new JniArgumentValue (native_description);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("mediaLoader.(Lcom/brivelia/scrollgalleryview/loader/MediaLoader;Ljava/lang/String;)Lcom/brivelia/scrollgalleryview/MediaInfo;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the local string reference even when the Java call throws; without this,
                // repeated calls would use up the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_description);
                GC.KeepAlive (mediaLoader);
            }
        }

        /// <summary>
        /// Cached delegate for the setLoader callback.
        /// </summary>
        static Delegate cb_setLoader_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_;
#pragma warning disable 0169
        static Delegate GetSetLoader_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_Handler ()
        {
            if (cb_setLoader_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_ == null)
                cb_setLoader_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLoader_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_);
            return cb_setLoader_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_;
        }

        /// <summary>
        /// Java-to-managed path for setLoader: both the this object and the loader argument are
        /// looked up with DoNotTransfer because Java still owns those references.
        /// </summary>
        static IntPtr n_SetLoader_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var loader = global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader> (native_loader, JniHandleOwnership.DoNotTransfer);
            // Whatever MediaInfo the managed SetLoader returns goes back to Java as a new local
            // handle.
            return JNIEnv.ToLocalJniHandle (__this.SetLoader (loader));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivelia.scrollgalleryview']/class[@name='MediaInfo']/method[@name='setLoader' and count(parameter)=1 and parameter[1][@type='com.brivelia.scrollgalleryview.loader.MediaLoader']]"
        [Register ("setLoader", "(Lcom/brivelia/scrollgalleryview/loader/MediaLoader;)Lcom/brivelia/scrollgalleryview/MediaInfo;", "GetSetLoader_Lcom_brivelia_scrollgalleryview_loader_MediaLoader_Handler")]
        public virtual unsafe global::Com.Brivelia.Scrollgalleryview.MediaInfo SetLoader (global::Com.Brivelia.Scrollgalleryview.Loader.IMediaLoader loader)
        {
            // Sets the loader on the Java object and returns the MediaInfo that the Java method
            // returns, which lets calls be chained.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same null and cast rule as in the factories: null becomes Java null, and a
                // loader that is not a Java.Lang.Object throws InvalidCastException.
                __args [0] = new JniArgumentValue ((loader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLoader.(Lcom/brivelia/scrollgalleryview/loader/MediaLoader;)Lcom/brivelia/scrollgalleryview/MediaInfo;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Brivelia.Scrollgalleryview.MediaInfo> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the loader alive until the Java setter has returned.
                GC.KeepAlive (loader);
            }
        }

    }
}

namespace Com.Brivelia.Scrollgalleryview
{
    /// <summary>
    /// The gallery view. Its items, settings and listeners are given through GalleryBuilderImpl.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/brivelia/scrollgalleryview/ScrollGalleryView", DoNotGenerateAcw=true)]
    public class ScrollGalleryView : global::Android.Widget.LinearLayout {

        /// <summary>
        /// The third Register value names the invoker class that the runtime uses to wrap Java
        /// objects which implement this interface.
        /// </summary>
        [global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/ScrollGalleryView$OnImageClickListener", "", "Com.Brivelia.Scrollgalleryview.ScrollGalleryView/IOnImageClickListenerInvoker")]
        public interface IOnImageClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Receives the position of the clicked item as a Java int.
            /// </summary>
            [global::Android.Runtime.Register ("onClick", "(I)V", "GetOnClick_IHandler:Com.Brivelia.Scrollgalleryview.ScrollGalleryView/IOnImageClickListenerInvoker, ScrollGalleryView")]
            void OnClick (int position);
        }

        /// <summary>
        /// Wraps a Java object that implements OnImageClickListener.
        /// </summary>
        [global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/ScrollGalleryView$OnImageClickListener", DoNotGenerateAcw=true)]
        internal class IOnImageClickListenerInvoker : global::Java.Lang.Object, IOnImageClickListener {

            /// <summary>
            /// Peer members keyed on the Java interface name; they are used only to check instances
            /// in Validate.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/ScrollGalleryView$OnImageClickListener", typeof (IOnImageClickListenerInvoker));

            /// <summary>
            /// Handle of the Java interface class, which is the target of the instance check.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the runtime class of the wrapped object rather than the interface class,
            /// because that runtime class is the one methods are resolved on.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's runtime class, set in the constructor and
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Runs before the base constructor, so a handle whose object does not implement the
            /// interface is rejected before any wrapper state exists.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.brivelia.scrollgalleryview.ScrollGalleryView.OnImageClickListener"));
                return handle;
            }

            /// <summary>
            /// Releases the class global reference and then zeroes it, so a second Dispose call
            /// does not delete the same reference twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs as part of the base constructor call, so the class lookup below only
            /// happens for a handle that has passed the instance check.
            /// </summary>
            public IOnImageClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is only valid in the current JNI
                // frame; promoting it to a global reference lets later OnClick calls use it.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached callback delegate used when Java calls onClick on a managed listener
            /// implementation.
            /// </summary>
            static Delegate? cb_onClick_I;
#pragma warning disable 0169
            static Delegate GetOnClick_IHandler ()
            {
                if (cb_onClick_I == null)
                    cb_onClick_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnClick_I);
                return cb_onClick_I;
            }

            /// <summary>
            /// Java-to-managed path: finds the managed object that implements the listener and
            /// forwards the position to its OnClick.
            /// </summary>
            static void n_OnClick_I (IntPtr jnienv, IntPtr native__this, int position)
            {
                IOnImageClickListener __this = global::Java.Lang.Object.GetObject<IOnImageClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnClick (position);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache for onClick, filled on first call and kept per invoker instance.
            /// </summary>
            IntPtr id_onClick_I;
            /// <summary>
            /// Managed-to-Java path: calls the Java listener's onClick(int) through JNI.
            /// </summary>
            public unsafe void OnClick (int position)
            {
                // The ID is resolved against the runtime class held in class_ref, so an onClick
                // that the class overrides is the one found.
                if (id_onClick_I == IntPtr.Zero)
                    id_onClick_I = JNIEnv.GetMethodID (class_ref, "onClick", "(I)V");
                JValue* __args = stackalloc JValue [1];
                // The position is passed unchanged as a Java int, for example 3 for the fourth
                // item.
                __args [0] = new JValue (position);
                JNIEnv.CallVoidMethod (Handle, id_onClick_I, __args);
            }
        }

        /// <summary>
        /// Called on a long click. The Java method is onClick, like the short click's.
        /// </summary>
        [global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/ScrollGalleryView$OnImageLongClickListener", "", "Com.Brivelia.Scrollgalleryview.ScrollGalleryView/IOnImageLongClickListenerInvoker")]
        public interface IOnImageLongClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {
            [global::Android.Runtime.Register ("onClick", "(I)V", "GetOnClick_IHandler:Com.Brivelia.Scrollgalleryview.ScrollGalleryView/IOnImageLongClickListenerInvoker, ScrollGalleryView")]
            void OnClick (int position);
        }

        /// <summary>
        /// Invoker for Java long-click listeners; it checks, caches and calls in the same way as
        /// the short-click invoker, but against the long-click interface.
        /// </summary>
        [global::Android.Runtime.Register ("com/brivelia/scrollgalleryview/ScrollGalleryView$OnImageLongClickListener", DoNotGenerateAcw=true)]
        internal class IOnImageLongClickListenerInvoker : global::Java.Lang.Object, IOnImageLongClickListener {

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/ScrollGalleryView$OnImageLongClickListener", typeof (IOnImageLongClickListenerInvoker));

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

            IntPtr class_ref;

            static IntPtr Validate (IntPtr handle)
            {
                // The instance check is against the long-click interface, so a short-click
                // listener handle is rejected here with InvalidCastException.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.brivelia.scrollgalleryview.ScrollGalleryView.OnImageLongClickListener"));
                return handle;
            }

            /// <summary>
            /// Frees this invoker's own class global reference; the short-click invoker frees its
            /// own separately.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates the handle, then keeps a global reference to its runtime class for later
            /// method lookups.
            /// </summary>
            public IOnImageLongClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate? cb_onClick_I;
#pragma warning disable 0169
            static Delegate GetOnClick_IHandler ()
            {
                if (cb_onClick_I == null)
                    cb_onClick_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnClick_I);
                return cb_onClick_I;
            }

            /// <summary>
            /// Java-to-managed dispatch for long clicks; it goes to the managed long-click OnClick,
            /// not to the short-click one.
            /// </summary>
            static void n_OnClick_I (IntPtr jnienv, IntPtr native__this, int position)
            {
                IOnImageLongClickListener __this = global::Java.Lang.Object.GetObject<IOnImageLongClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnClick (position);
            }
#pragma warning restore 0169

            IntPtr id_onClick_I;
            /// <summary>
            /// Calls the Java onClick(int) through the method ID that is cached on first use.
            /// </summary>
            public unsafe void OnClick (int position)
            {
                if (id_onClick_I == IntPtr.Zero)
                    id_onClick_I = JNIEnv.GetMethodID (class_ref, "onClick", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (position);
                JNIEnv.CallVoidMethod (Handle, id_onClick_I, __args);
            }
        }

        /// <summary>
        /// Peer members for the gallery view class, used by the Context constructor below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivelia/scrollgalleryview/ScrollGalleryView", typeof (ScrollGalleryView));

        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java view, for example when a view inflated from a layout is returned
        /// to managed code.
        /// </summary>
        protected ScrollGalleryView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivelia.scrollgalleryview']/class[@name='ScrollGalleryView']/constructor[@name='ScrollGalleryView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ScrollGalleryView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java construction when a Java peer is already bound to this object, which
            // happens when the runtime activates a managed subclass.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is passed as a Java null; what the Java constructor then does is
                // up to that constructor.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
                // Passing GetType() lets a managed subclass of the view get a matching Java peer
                // class.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same arguments once this object holds the new
                // handle.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the context alive until the Java constructor has returned.
                GC.KeepAlive (context);
            }
        }

    }
}
