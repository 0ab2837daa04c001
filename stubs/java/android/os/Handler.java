// Stand-in for Android's Handler: there is no Looper here, so a message is handled at once, on the
// thread that sends it. A handler made by a C# subclass gets its messages through the native
// method, which the C# stand-in of Mono.Android registers.
package android.os;

public class Handler {
	public Handler ()
	{
	}

	public void handleMessage (Message msg)
	{
	}

	public void dispatchMessage (Message msg)
	{
		if (!n_dispatchMessage (msg))
			handleMessage (msg);
	}

	public final Message obtainMessage (int what, int arg1, int arg2, Object obj)
	{
		Message msg = new Message ();
		msg.what = what;
		msg.arg1 = arg1;
		msg.arg2 = arg2;
		msg.obj = obj;
		msg.target = this;
		return msg;
	}

	public final Message obtainMessage (int what, Object obj)
	{
		return obtainMessage (what, 0, 0, obj);
	}

	public final boolean sendMessage (Message msg)
	{
		msg.target = this;
		dispatchMessage (msg);
		return true;
	}

	/** True when a C# peer of this handler took the message. */
	private native boolean n_dispatchMessage (Message msg);
}
