// Stand-in for Android's android.content.Context: on a phone the Activity, here a plain object.
package android.content;

public class Context {
}
