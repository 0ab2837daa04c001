// Stand-in for Android's Message: the fields a handler reads, and sendToTarget.
package android.os;

public final class Message {
	public int what;
	public int arg1;
	public int arg2;
	public Object obj;
	Handler target;

	public void sendToTarget ()
	{
		target.sendMessage (this);
	}
}
