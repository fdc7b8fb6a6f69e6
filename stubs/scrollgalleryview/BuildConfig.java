// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview;

public final class BuildConfig {
    public static final boolean DEBUG = false;
    public static final String APPLICATION_ID = "com.brivelia.scrollgalleryview";
    public static final String BUILD_TYPE = "release";
    public static final String FLAVOR = "";
    public static final int VERSION_CODE = 15;
    public static final String VERSION_NAME = "1.2.8";
}
