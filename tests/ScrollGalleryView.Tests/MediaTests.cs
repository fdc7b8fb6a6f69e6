/*
 * Checks MediaInfo and C# implementations of the library's interfaces across JNI in both
 * directions: Java calling C# loader and helper methods, and C# reading values Java stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Com.Brivelia.Scrollgalleryview;
using Com.Brivelia.Scrollgalleryview.Builder;
using Xunit;
using Gallery = Com.Brivelia.Scrollgalleryview.ScrollGalleryView;

namespace ScrollGalleryViewTests {
	public class MediaTests {
		readonly List<string> log = new List<string> ();

		[Fact]
		public void MediaInfoKeepsItsDescriptionAndTheSameLoader ()
		{
			var loader = new RecordingLoader ("a", log);
			var info = MediaInfo.MediaLoader (loader, "Sunset");

			Assert.Equal ("Sunset", info.Description);
			Assert.Same (loader, info.Loader);
			var other = new RecordingLoader ("b", log);
			// SetLoader returns the same info, and reading Loader back yields the live C# peer
			// rather than a new wrapper.
			Assert.Same (info, info.SetLoader (other));
			Assert.Same (other, info.Loader);
			Assert.Null (MediaInfo.MediaLoader (loader).Description);
			other.Dispose ();
			// Disposing drops the peer from the live table, so reading Loader makes a new wrapper
			// through the (IntPtr, JniHandleOwnership) constructor, which RecordingLoader lacks.
			Assert.Throws<MissingMethodException> (() => info.Loader.IsImage);
		}

		[Fact]
		public void JavaCallsACSharpLoaderAndItsSuccessReachesJava ()
		{
			var context = new Context ();
			var loader = new RecordingLoader ("a", log);

			new GalleryBuilderImpl (new Gallery (context)).Add (MediaInfo.MediaLoader (loader)).Build ();

			// isImage runs on the generated Java peer class, whose native method reaches
			// RecordingLoader.IsImage.
			Assert.True (Jni.Bool (loader, "isImage"));
			// 4 is Android's View.INVISIBLE: views stay hidden while loading, and after OnSuccess
			// they read 0, VISIBLE.
			Assert.Equal (new[] { "thumbnail a visibility 4", "media a visibility 4" }, log);
			var (thumbnailContext, thumbnail) = loader.Thumbnails.Single ();
			Assert.Same (context, thumbnailContext);
			Assert.Same (context, loader.Media.Single ().Context);
			Assert.Equal (0, Jni.Int (thumbnail, "getVisibility"));
			Assert.Equal (0, Jni.Int (loader.Media.Single ().View, "getVisibility"));
		}

		[Fact]
		public unsafe void MediaHelperShowsVideoPlaceholdersAndServesJavaCallsOfImages ()
		{
			var helper = new UrlHelper ();
			var video = helper.Video ("clip.mp4", 42);
			var gallery = new GalleryBuilderImpl (new Gallery (new Context ())).Add (video).Build ();

			Assert.False (video.Loader.IsImage);
			// Child 0 of the gallery is the main view; child 1 holds the thumbnails, the first
			// being this video's.
			var main = Jni.Child<Java.Lang.Object> (gallery, 0);
			var thumbnail = Jni.Child<Java.Lang.Object> (Jni.Child<Java.Lang.Object> (gallery, 1), 0);
			Assert.Equal (42, Jni.Int (main, "getImageResource"));
			Assert.Equal (42, Jni.Int (thumbnail, "getImageResource"));
			Assert.Equal (0, Jni.Int (main, "getVisibility"));

			IntPtr urls = JNIEnv.NewArray (new[] { "a.jpg", "b.jpg" });
			// Java calls the String[] overload; UrlHelper builds descriptions before rewriting its
			// first element, which the next assertion but one expects to see in the Java array.
			var images = JavaList<MediaInfo>.FromJniHandle (Jni.Call (helper, "images", "([Ljava/lang/String;)Ljava/util/List;", urls), JniHandleOwnership.TransferLocalRef);
			Assert.Equal (new[] { "a.jpg", "b.jpg" }, images.Select (i => i.Description));
			Assert.Equal (new[] { "seen a.jpg", "b.jpg" }, (string[]) JNIEnv.GetArray (urls, JniHandleOwnership.TransferLocalRef, typeof (string)));
			var list = JavaList<MediaInfo>.FromJniHandle (Jni.Call (helper, "images", "(Ljava/util/List;)Ljava/util/List;", JavaList<string>.ToLocalJniHandle (new[] { "c.jpg" })), JniHandleOwnership.TransferLocalRef);
			Assert.Equal ("c.jpg", list.Single ().Description);
		}
	}
}
