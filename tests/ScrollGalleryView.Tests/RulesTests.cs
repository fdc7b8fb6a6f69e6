/*
 * Checks edge cases at the JNI boundary: a cast to the wrong peer type, null arguments, a C#
 * exception thrown inside a Java call, and disposing twice.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Com.Brivelia.Scrollgalleryview;
using Com.Brivelia.Scrollgalleryview.Builder;
using Com.Brivelia.Scrollgalleryview.Loader;
using Xunit;
using Gallery = Com.Brivelia.Scrollgalleryview.ScrollGalleryView;

namespace ScrollGalleryViewTests {
	public class RulesTests {
		[Fact]
		public void AnInvokerRefusesAJavaObjectOfTheWrongType ()
		{
			var settings = new GallerySettings ();

			// The live peer for this handle is a GallerySettings, not an IGalleryBuilder, so
			// GetObject skips it and makes a wrapper; that path is expected to throw
			// InvalidCastException.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IGalleryBuilder> (settings.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void ANullArgumentReachesJavaAsNull ()
		{
			var info = MediaInfo.MediaLoader (null, null);

			Assert.Null (info.Loader);
			Assert.Null (info.Description);
		}

		class BrokenLoader : Java.Lang.Object, IMediaLoader {
			public bool IsImage => true;

			public void LoadMedia (Context context, ImageView imageView, IMediaLoaderSuccessCallback callback) {}

			public void LoadThumbnail (Context context, ImageView thumbnailView, IMediaLoaderSuccessCallback callback) =>
				throw new InvalidOperationException ("no such picture");
		}

		[Fact]
		public void AnExceptionInACSharpCallbackReachesTheCallerThroughJava ()
		{
			var builder = new GalleryBuilderImpl (new Gallery (new Context ())).Add (MediaInfo.MediaLoader (new BrokenLoader ()));

			var e = Assert.Throws<Exception> (() => builder.Build ());
			// The managed exception is expected to come back as a Java RuntimeException whose
			// message names the C# type and message.
			Assert.StartsWith ("java.lang.RuntimeException: System.InvalidOperationException: no such picture", e.Message);
		}

		[Fact]
		public void AnInvokerDisposesTwiceSafely ()
		{
			var loader = new UrlHelper ().Video ("clip.mp4", 1).Loader;

			loader.Dispose ();
			// The second call returns at once, since the first left Handle at zero.
			loader.Dispose ();
			Assert.Equal (IntPtr.Zero, loader.Handle);
		}
	}
}
