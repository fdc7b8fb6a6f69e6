/*
 * Builds settings through the Java builder, then checks that property writes from C# are read back
 * through Java.
 */
using Com.Brivelia.Scrollgalleryview.Builder;
using Xunit;

namespace ScrollGalleryViewTests {
	public class SettingsTests {
		[Fact]
		public void BuilderGivesSettingsThatReadAndWriteThroughJava ()
		{
			var settings = new GallerySettingsBuilderImpl ().ThumbnailSize (120).EnableZoom (true).Build ();

			Assert.Equal (120, settings.ThumbnailSize);
			Assert.True (settings.ZoomEnabled);
			settings.ThumbnailSize = 64;
			settings.ZoomEnabled = false;
			Assert.Equal (64, settings.ThumbnailSize);
			Assert.False (settings.ZoomEnabled);
		}
	}
}
