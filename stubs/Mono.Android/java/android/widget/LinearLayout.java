// Stand-in for Android's android.widget.LinearLayout: a ViewGroup, with no layout pass.
package android.widget;

import android.content.Context;
import android.view.ViewGroup;

public class LinearLayout extends ViewGroup {
    public LinearLayout(Context context) {
        super(context);
    }
}
