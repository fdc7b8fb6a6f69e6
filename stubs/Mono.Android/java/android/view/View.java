// Stand-in for Android's android.view.View: visibility, size and clicks, with nothing drawn.
package android.view;

import android.content.Context;

public class View {
    public static final int VISIBLE = 0;
    public static final int INVISIBLE = 4;

    public interface OnClickListener {
        void onClick(View v);
    }

    public interface OnLongClickListener {
        boolean onLongClick(View v);
    }

    private final Context context;
    private int visibility = VISIBLE;
    private ViewGroup.LayoutParams layoutParams;
    private OnClickListener onClickListener;
    private OnLongClickListener onLongClickListener;

    public View(Context context) {
        this.context = context;
    }

    public Context getContext() {
        return context;
    }

    public int getVisibility() {
        return visibility;
    }

    public void setVisibility(int visibility) {
        this.visibility = visibility;
    }

    public void setLayoutParams(ViewGroup.LayoutParams params) {
        layoutParams = params;
    }

    // There is no layout pass here: a view has the size that its layout params ask for.
    public int getWidth() {
        return layoutParams == null ? 0 : layoutParams.width;
    }

    public int getHeight() {
        return layoutParams == null ? 0 : layoutParams.height;
    }

    public void setOnClickListener(OnClickListener l) {
        onClickListener = l;
    }

    public boolean performClick() {
        if (onClickListener == null) {
            return false;
        }
        onClickListener.onClick(this);
        return true;
    }

    public void setOnLongClickListener(OnLongClickListener l) {
        onLongClickListener = l;
    }

    public boolean performLongClick() {
        return onLongClickListener != null && onLongClickListener.onLongClick(this);
    }
}
