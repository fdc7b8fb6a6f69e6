// Stand-in for Android's android.widget.ImageView. Nothing is drawn: the view keeps the id of the
// resource that it shows, for a reader to see.
package android.widget;

import android.content.Context;
import android.view.View;

public class ImageView extends View {
    private int resId;

    public ImageView(Context context) {
        super(context);
    }

    public void setImageResource(int resId) {
        this.resId = resId;
    }

    public int getImageResource() {
        return resId;
    }
}
