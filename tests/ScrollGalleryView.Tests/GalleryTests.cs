/*
 * Builds galleries through the Java builder with C# loaders and listeners, then drives the views
 * by JNI calls as a Java caller would. Tests read back the shared log that RecordingLoader fills,
 * so the order of load calls is part of what is checked.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Com.Brivelia.Scrollgalleryview;
using Com.Brivelia.Scrollgalleryview.Builder;
using Xunit;
using Gallery = Com.Brivelia.Scrollgalleryview.ScrollGalleryView;

namespace ScrollGalleryViewTests {
	public class GalleryTests {
		readonly List<string> log = new List<string> ();

		/// <summary>
		/// Each instance is handed to the builder in one listener role only, so Positions collects
		/// just the clicks of that role.
		/// </summary>
		class Listener : Java.Lang.Object, Gallery.IOnImageClickListener, Gallery.IOnImageLongClickListener {
			public readonly List<int> Positions = new List<int> ();

			public void OnClick (int position) => Positions.Add (position);
		}

		[Fact]
		public void BuildFillsTheViewAndClicksReachTheListeners ()
		{
			var view = new Gallery (new Context ());
			var loaders = new[] { "first", "second", "third" }.Select (n => new RecordingLoader (n, log)).ToArray ();
			Listener clicks = new Listener (), longClicks = new Listener ();

			var built = new GalleryBuilderImpl (view)
				.Settings (new GallerySettingsBuilderImpl ().ThumbnailSize (48).EnableZoom (true).Build ())
				.OnImageClickListener (clicks)
				.OnImageLongClickListener (longClicks)
				.Add (MediaInfo.MediaLoader (loaders [0]))
				.Add (loaders.Skip (1).Select (l => MediaInfo.MediaLoader (l)).ToList ())
				.Build ();

			Assert.Same (view, built);
			// Entries are cut at " visibility" to drop the visibility part: all three thumbnails
			// load first, then only the first item's media.
			Assert.Equal (new[] { "thumbnail first", "thumbnail second", "thumbnail third", "media first" }, log.Select (l => l.Split (" visibility") [0]));
			foreach (var thumbnail in loaders.Select (l => l.Thumbnails.Single ().View)) {
				Assert.Equal (48, Jni.Int (thumbnail, "getWidth"));
				Assert.Equal (48, Jni.Int (thumbnail, "getHeight"));
			}

			// The third thumbnail is index 2; clicking it is expected to load that item's media
			// into the same main view the first item used.
			Assert.True (Jni.Bool (loaders [2].Thumbnails.Single ().View, "performClick"));
			Assert.Equal ("media third", log.Last ().Split (" visibility") [0]);
			var main = loaders [2].Media.Single ().View;
			Assert.Same (loaders [0].Media.Single ().View, main);
			Assert.True (Jni.Bool (main, "performClick"));
			Assert.True (Jni.Bool (main, "performLongClick"));
			Assert.Equal (new[] { 2 }, clicks.Positions);
			Assert.Equal (new[] { 2 }, longClicks.Positions);
		}

		[Fact]
		public void WithoutSettingsOrListenersAClickDoesNothing ()
		{
			var loader = new RecordingLoader ("only", log);

			new GalleryBuilderImpl (new Gallery (new Context ())).Settings (null).OnImageClickListener (null).OnImageLongClickListener (null)
				.Add (MediaInfo.MediaLoader (loader)).Build ();

			var main = loader.Media.Single ().View;
			// With null settings and listeners the main view is expected to have no click handlers
			// and the thumbnail to stay unsized.
			Assert.False (Jni.Bool (main, "performClick"));
			Assert.False (Jni.Bool (main, "performLongClick"));
			Assert.Equal (0, Jni.Int (loader.Thumbnails.Single ().View, "getWidth"));
		}
	}
}
