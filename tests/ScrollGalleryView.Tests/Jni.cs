/*
 * Jni makes the calls a Java caller would make on a peer, finding each method by name and
 * signature on the object's runtime class. RecordingLoader and UrlHelper are C# implementations
 * that Java calls back into; RecordingLoader writes each load to a shared log and to per-kind
 * lists the tests inspect afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Com.Brivelia.Scrollgalleryview;
using Com.Brivelia.Scrollgalleryview.Builder;
using Com.Brivelia.Scrollgalleryview.Loader;

namespace ScrollGalleryViewTests {
	// Calls that a Java caller makes, by name, through JNIEnv.
	static unsafe class Jni {
		static IntPtr Method (IntPtr jobject, string name, string signature)
		{
			// GetObjectClass gives a local reference, freed in finally; the method ID stays usable
			// after that, since JNI keeps it valid while the class is loaded.
			IntPtr kls = JNIEnv.GetObjectClass (jobject);
			try {
				return JNIEnv.GetMethodID (kls, name, signature);
			} finally {
				JNIEnv.DeleteLocalRef (kls);
			}
		}

		/// <summary>
		/// Only no-argument methods: the signature is fixed to "()I" here and "()Z" below.
		/// </summary>
		public static int Int (IJavaObject target, string name) => JNIEnv.CallIntMethod (target.Handle, Method (target.Handle, name, "()I"));

		public static bool Bool (IJavaObject target, string name) => JNIEnv.CallBooleanMethod (target.Handle, Method (target.Handle, name, "()Z"));

		public static IntPtr Call (IJavaObject target, string name, string signature, IntPtr arg)
		{
			var value = new JValue (arg);
			// Returns a raw local reference that the caller owns, so callers pass it on with
			// TransferLocalRef.
			return JNIEnv.CallObjectMethod (target.Handle, Method (target.Handle, name, signature), &value);
		}

		public static T Child<T> (IJavaObject group, int index) where T : class
		{
			var value = new JValue (index);
			IntPtr child = JNIEnv.CallObjectMethod (group.Handle, Method (group.Handle, "getChildAt", "(I)Landroid/view/View;"), &value);
			// GetObject releases the local reference; if a live peer of type T wraps the same Java
			// object, that peer is returned instead of a new wrapper.
			return Java.Lang.Object.GetObject<T> (child, JniHandleOwnership.TransferLocalRef);
		}
	}

	// A C# loader that Java calls: it logs each call, with the visibility of the view while it
	// loads, and reports success at once.
	class RecordingLoader : Java.Lang.Object, IMediaLoader {
		readonly string name;
		readonly List<string> log;

		public RecordingLoader (string name, List<string> log)
		{
			this.name = name;
			this.log = log;
		}

		public readonly List<(Context Context, ImageView View)> Thumbnails = new List<(Context, ImageView)> ();
		public readonly List<(Context Context, ImageView View)> Media = new List<(Context, ImageView)> ();

		public bool IsImage => true;

		public void LoadMedia (Context context, ImageView imageView, IMediaLoaderSuccessCallback callback) =>
			Load ("media", Media, context, imageView, callback);

		public void LoadThumbnail (Context context, ImageView thumbnailView, IMediaLoaderSuccessCallback callback) =>
			Load ("thumbnail", Thumbnails, context, thumbnailView, callback);

		void Load (string kind, List<(Context, ImageView)> calls, Context context, ImageView view, IMediaLoaderSuccessCallback callback)
		{
			calls.Add ((context, view));
			// Visibility is read before OnSuccess, so the log shows the view's state while the
			// load is still pending.
			log.Add ($"{kind} {name} visibility {Jni.Int (view, "getVisibility")}");
			callback.OnSuccess ();
		}
	}

	// A C# media helper: Java calls its images methods.
	class UrlHelper : BasicMediaHelper {
		public override MediaInfo Image (string url) => MediaInfo.MediaLoader (null, url);

		public override MediaInfo Image (string url, string description) => MediaInfo.MediaLoader (null, description);

		public override IList<MediaInfo> Images (params string[] urls)
		{
			var result = urls.Select (Image).ToList ();
			// The change comes after the result is built, so descriptions keep the original first
			// URL; MediaTests checks whether it shows in the Java array passed in.
			urls [0] = "seen " + urls [0];
			return result;
		}

		public override IList<MediaInfo> Images (IList<string> urls) => urls.Select (Image).ToList ();
	}
}
