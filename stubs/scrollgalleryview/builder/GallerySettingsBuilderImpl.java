// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview.builder;

public class GallerySettingsBuilderImpl implements GallerySettingsBuilder {
    private final GallerySettings settings = new GallerySettings();

    @Override
    public GallerySettingsBuilder thumbnailSize(int thumbnailSize) {
        settings.setThumbnailSize(thumbnailSize);
        return this;
    }

    @Override
    public GallerySettingsBuilder enableZoom(boolean isZoomEnabled) {
        settings.setZoomEnabled(isZoomEnabled);
        return this;
    }

    @Override
    public GallerySettings build() {
        return settings;
    }
}
