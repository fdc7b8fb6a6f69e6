// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview.builder;

import com.brivelia.scrollgalleryview.MediaInfo;
import java.util.List;

public interface MediaHelper {
    MediaInfo image(String url);

    MediaInfo image(String url, String description);

    List<MediaInfo> images(String... urls);

    List<MediaInfo> images(List<String> urls);

    MediaInfo video(String url, int placeholderViewId);
}
