// Replacement for the bound Java library, written from the binding's [Register] names and signatures.
package com.brivelia.scrollgalleryview;

import android.content.Context;
import android.view.View;
import android.view.ViewGroup;
import android.widget.ImageView;
import android.widget.LinearLayout;
import com.brivelia.scrollgalleryview.builder.GallerySettings;
import com.brivelia.scrollgalleryview.loader.MediaLoader;
import java.util.ArrayList;
import java.util.List;

// The gallery: the current item in a main view, above a strip of thumbnails, one for each item.
public class ScrollGalleryView extends LinearLayout {
    public interface OnImageClickListener {
        void onClick(int position);
    }

    public interface OnImageLongClickListener {
        void onClick(int position);
    }

    private final ImageView imageView;
    private final LinearLayout thumbnailContainer;
    private final List<MediaInfo> mediaInfos = new ArrayList<>();
    private GallerySettings settings = new GallerySettings();
    private int currentItem;

    public ScrollGalleryView(Context context) {
        super(context);
        imageView = new ImageView(context);
        thumbnailContainer = new LinearLayout(context);
        addView(imageView);
        addView(thumbnailContainer);
    }

    public void setSettings(GallerySettings settings) {
        this.settings = settings == null ? new GallerySettings() : settings;
    }

    public void setOnImageClickListener(OnImageClickListener listener) {
        imageView.setOnClickListener(listener == null ? null : v -> listener.onClick(currentItem));
    }

    public void setOnImageLongClickListener(OnImageLongClickListener listener) {
        imageView.setOnLongClickListener(listener == null ? null : v -> {
            listener.onClick(currentItem);
            return true;
        });
    }

    public void addMedia(List<MediaInfo> infos) {
        boolean first = mediaInfos.isEmpty();
        for (MediaInfo info : infos) {
            int position = mediaInfos.size();
            mediaInfos.add(info);
            ImageView thumbnail = new ImageView(getContext());
            thumbnail.setLayoutParams(new ViewGroup.LayoutParams(settings.getThumbnailSize(), settings.getThumbnailSize()));
            thumbnail.setOnClickListener(v -> showMedia(position));
            thumbnailContainer.addView(thumbnail);
            load(thumbnail, info, true);
        }
        if (first && !mediaInfos.isEmpty()) {
            showMedia(0);
        }
    }

    private void showMedia(int position) {
        currentItem = position;
        load(imageView, mediaInfos.get(position), false);
    }

    // The view is hidden while its loader works, and shown when the loader reports success.
    private void load(ImageView view, MediaInfo info, boolean thumbnail) {
        view.setVisibility(View.INVISIBLE);
        MediaLoader.SuccessCallback shown = () -> view.setVisibility(View.VISIBLE);
        if (thumbnail) {
            info.getLoader().loadThumbnail(getContext(), view, shown);
        } else {
            info.getLoader().loadMedia(getContext(), view, shown);
        }
    }
}
