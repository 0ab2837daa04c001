// Stand-in for Android's Context: the host hands one to the printer link, which keeps it.
package android.content;

public class Context {
	public Context ()
	{
	}
}
