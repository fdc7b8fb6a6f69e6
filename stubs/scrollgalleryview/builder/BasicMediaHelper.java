// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview.builder;

import android.content.Context;
import android.widget.ImageView;
import com.brivelia.scrollgalleryview.MediaInfo;
import com.brivelia.scrollgalleryview.loader.MediaLoader;
import java.util.List;

// Images are left to a subclass, which knows how to load them; a video is shown by its placeholder.
public abstract class BasicMediaHelper implements MediaHelper {
    @Override
    public abstract MediaInfo image(String url);

    @Override
    public abstract MediaInfo image(String url, String description);

    @Override
    public abstract List<MediaInfo> images(String... urls);

    @Override
    public abstract List<MediaInfo> images(List<String> urls);

    @Override
    public MediaInfo video(String url, int placeholderViewId) {
        return MediaInfo.mediaLoader(new MediaLoader() {
            @Override
            public boolean isImage() {
                return false;
            }

            @Override
            public void loadMedia(Context context, ImageView imageView, SuccessCallback callback) {
                imageView.setImageResource(placeholderViewId);
                callback.onSuccess();
            }

            @Override
            public void loadThumbnail(Context context, ImageView thumbnailView, SuccessCallback callback) {
                loadMedia(context, thumbnailView, callback);
            }
        });
    }
}
