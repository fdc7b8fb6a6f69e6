// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview;

public final class Constants {
    public static final String IMAGE = "image";
    public static final String IS_LOCKED = "isLocked";
    public static final String IS_VIDEO = "isVideo";
    public static final String POSITION = "position";
    public static final String URL = "url";
    public static final String ZOOM = "zoom";
}
