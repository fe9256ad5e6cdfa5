// Stand-in for Android's android.content.Context: a plain class.
package android.content;

public class Context {
}
