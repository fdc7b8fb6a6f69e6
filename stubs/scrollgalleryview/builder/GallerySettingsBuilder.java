// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview.builder;

public interface GallerySettingsBuilder {
    GallerySettingsBuilder thumbnailSize(int thumbnailSize);

    GallerySettingsBuilder enableZoom(boolean isZoomEnabled);

    GallerySettings build();
}
