// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview.builder;

import com.brivelia.scrollgalleryview.MediaInfo;
import com.brivelia.scrollgalleryview.ScrollGalleryView;
import java.util.List;

public interface GalleryBuilder {
    GalleryBuilder settings(GallerySettings settings);

    GalleryBuilder onImageClickListener(ScrollGalleryView.OnImageClickListener onImageClickListener);

    GalleryBuilder onImageLongClickListener(ScrollGalleryView.OnImageLongClickListener onImageLongClickListener);

    GalleryBuilder add(MediaInfo media);

    GalleryBuilder add(List<MediaInfo> medias);

    ScrollGalleryView build();
}
