using System;
using Android.Runtime;
using Com.Brivelia.Scrollgalleryview;
using Com.Brivelia.Scrollgalleryview.Builder;
using Xunit;

namespace ScrollGalleryViewTests {
	public class RulesTests {
		[Fact]
		public void AnInvokerRefusesAJavaObjectOfTheWrongType ()
		{
			var settings = new GallerySettings ();

			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IGalleryBuilder> (settings.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void ANullArgumentReachesJavaAsNull ()
		{
			var info = MediaInfo.MediaLoader (null, null);

			Assert.Null (info.Loader);
			Assert.Null (info.Description);
		}

		[Fact]
		public void AnInvokerDisposesTwiceSafely ()
		{
			var loader = new UrlHelper ().Video ("clip.mp4", 1).Loader;

			loader.Dispose ();
			loader.Dispose ();
			Assert.Equal (IntPtr.Zero, loader.Handle);
		}
	}
}
