// Does the host's part (a Context, the gallery view, a loader) and builds a gallery of three items,
// then clicks a thumbnail and the main view, as a person would on a phone.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Com.Brivelia.Scrollgalleryview;
using Com.Brivelia.Scrollgalleryview.Builder;
using Com.Brivelia.Scrollgalleryview.Loader;

var helper = new Helper ();
var gallery = new GalleryBuilderImpl (new ScrollGalleryView (new Context ()))
	.Settings (new GallerySettingsBuilderImpl ().ThumbnailSize (96).EnableZoom (true).Build ())
	.OnImageClickListener (new Listener ("click"))
	.OnImageLongClickListener (new Listener ("long click"))
	.Add (helper.Image ("beach.jpg", "Beach"))
	.Add (helper.Images ("forest.jpg").Append (helper.Video ("waves.mp4", 7)).ToList ())
	.Build ();

Console.WriteLine ("click on the thumbnail of forest.jpg");
JNIEnv.CallBooleanMethod (PrintingLoader.Thumbnails [1].Handle, Views.Method (PrintingLoader.Thumbnails [1], "performClick", "()Z"));
Console.WriteLine ("click on the main view");
JNIEnv.CallBooleanMethod (PrintingLoader.Main.Handle, Views.Method (PrintingLoader.Main, "performClick", "()Z"));
Console.WriteLine ("long click on the main view");
JNIEnv.CallBooleanMethod (PrintingLoader.Main.Handle, Views.Method (PrintingLoader.Main, "performLongClick", "()Z"));

// A method of the Java object behind a view, to call through JNIEnv as Java code would.
static class Views {
	public static IntPtr Method (ImageView view, string name, string signature)
	{
		IntPtr kls = JNIEnv.GetObjectClass (view.Handle);
		try {
			return JNIEnv.GetMethodID (kls, name, signature);
		} finally {
			JNIEnv.DeleteLocalRef (kls);
		}
	}
}

// Says what it loads, and where; a real one would fetch the picture first.
class PrintingLoader : Java.Lang.Object, IMediaLoader {
	public static readonly List<ImageView> Thumbnails = new List<ImageView> ();
	public static ImageView Main;
	readonly string url;

	public PrintingLoader (string url)
	{
		this.url = url;
	}

	public bool IsImage => true;

	public void LoadMedia (Context context, ImageView imageView, IMediaLoaderSuccessCallback callback)
	{
		Main = imageView;
		Console.WriteLine ($"  loadMedia {url} into the main view");
		callback.OnSuccess ();
	}

	public void LoadThumbnail (Context context, ImageView thumbnailView, IMediaLoaderSuccessCallback callback)
	{
		Thumbnails.Add (thumbnailView);
		Console.WriteLine ($"  loadThumbnail {url} into a {JNIEnv.CallIntMethod (thumbnailView.Handle, Views.Method (thumbnailView, "getWidth", "()I"))} px thumbnail");
		callback.OnSuccess ();
	}
}

class Helper : BasicMediaHelper {
	public override MediaInfo Image (string url) => MediaInfo.MediaLoader (new PrintingLoader (url));

	public override MediaInfo Image (string url, string description) => MediaInfo.MediaLoader (new PrintingLoader (url), description);

	public override IList<MediaInfo> Images (params string[] urls) => urls.Select (Image).ToList ();

	public override IList<MediaInfo> Images (IList<string> urls) => urls.Select (Image).ToList ();
}

class Listener : Java.Lang.Object, ScrollGalleryView.IOnImageClickListener, ScrollGalleryView.IOnImageLongClickListener {
	readonly string what;

	public Listener (string what)
	{
		this.what = what;
	}

	public void OnClick (int position) => Console.WriteLine ($"  {what} listener: item {position}");
}
