// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview.builder;

import com.brivelia.scrollgalleryview.MediaInfo;
import com.brivelia.scrollgalleryview.ScrollGalleryView;
import java.util.ArrayList;
import java.util.List;

// Collects the gallery's parts; build() hands them all to the view.
public class GalleryBuilderImpl implements GalleryBuilder {
    private final ScrollGalleryView galleryView;
    private final List<MediaInfo> mediaInfos = new ArrayList<>();
    private GallerySettings settings;
    private ScrollGalleryView.OnImageClickListener onImageClickListener;
    private ScrollGalleryView.OnImageLongClickListener onImageLongClickListener;

    public GalleryBuilderImpl(ScrollGalleryView galleryView) {
        this.galleryView = galleryView;
    }

    @Override
    public GalleryBuilder settings(GallerySettings settings) {
        this.settings = settings;
        return this;
    }

    @Override
    public GalleryBuilder onImageClickListener(ScrollGalleryView.OnImageClickListener onImageClickListener) {
        this.onImageClickListener = onImageClickListener;
        return this;
    }

    @Override
    public GalleryBuilder onImageLongClickListener(ScrollGalleryView.OnImageLongClickListener onImageLongClickListener) {
        this.onImageLongClickListener = onImageLongClickListener;
        return this;
    }

    @Override
    public GalleryBuilder add(MediaInfo media) {
        mediaInfos.add(media);
        return this;
    }

    @Override
    public GalleryBuilder add(List<MediaInfo> medias) {
        mediaInfos.addAll(medias);
        return this;
    }

    @Override
    public ScrollGalleryView build() {
        galleryView.setSettings(settings);
        galleryView.setOnImageClickListener(onImageClickListener);
        galleryView.setOnImageLongClickListener(onImageLongClickListener);
        galleryView.addMedia(mediaInfos);
        return galleryView;
    }
}
