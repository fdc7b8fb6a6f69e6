// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview;

import com.brivelia.scrollgalleryview.loader.MediaLoader;

// One item of the gallery: the loader that shows it, and an optional description.
public class MediaInfo {
    private MediaLoader loader;
    private final String description;

    private MediaInfo(MediaLoader loader, String description) {
        this.loader = loader;
        this.description = description;
    }

    public static MediaInfo mediaLoader(MediaLoader mediaLoader) {
        return new MediaInfo(mediaLoader, null);
    }

    public static MediaInfo mediaLoader(MediaLoader mediaLoader, String description) {
        return new MediaInfo(mediaLoader, description);
    }

    public MediaLoader getLoader() {
        return loader;
    }

    public String getDescription() {
        return description;
    }

    public MediaInfo setLoader(MediaLoader loader) {
        this.loader = loader;
        return this;
    }
}
