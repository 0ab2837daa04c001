// Stand-in for the vendor's ConnectivityService: one printer link. ConnectThread opens it in the
// background, ConnectedThread owns it, writes to it and reads until the far end closes it; each
// step is reported to the handler. Every link here is a TCP connection (see ../shared/DESIGN.md).
package com.zebra.zq110.connectivity;

import android.os.Handler;
import com.zebra.zq110.service.PrinterHandler;
import java.io.IOException;
import java.net.InetSocketAddress;
import java.net.Socket;

public abstract class ConnectivityService {
	protected static final boolean D = false;

	public static final int STATE_NONE = 0;
	public static final int STATE_CONNECTING = 1;
	public static final int STATE_CONNECTED = 2;

	static final String CONNECTION_FAILED = "Unable to connect to the printer";
	static final String CONNECTION_LOST = "The printer connection was lost";

	protected Handler mHandler;
	protected int mState = STATE_NONE;
	protected ConnectThread mConnectThread;
	protected ConnectedThread mConnectedThread;
	private final ConnectivityManager.Connectivity kind;

	protected ConnectivityService (Handler handler, ConnectivityManager.Connectivity kind)
	{
		mHandler = handler;
		this.kind = kind;
	}

	/** A thread that opens this kind of link to its printer. */
	protected abstract ConnectThread newConnectThread ();

	public synchronized int getState ()
	{
		return mState;
	}

	protected synchronized void setState (int state)
	{
		if (D)
			System.err.println ("setState " + mState + " -> " + state);
		mState = state;
		mHandler.obtainMessage (PrinterHandler.MESSAGE_STATE_CHANGE, state, -1,
				state == STATE_NONE ? ConnectivityManager.Connectivity.CONNECT_NONE : kind).sendToTarget ();
	}

	/** Opens the link anew, closing the one there was. */
	public synchronized void connect ()
	{
		cancel ();
		setState (STATE_CONNECTING);
		mConnectThread = newConnectThread ();
		mConnectThread.start ();
	}

	synchronized void connected (ConnectThread by, Socket socket) throws IOException
	{
		if (mConnectThread != by) {
			socket.close ();
			return;
		}
		mConnectThread = null;
		mConnectedThread = new ConnectedThread () {
			@Override
			protected Socket socket ()
			{
				return socket;
			}
		};
		mConnectedThread.start ();
		setState (STATE_CONNECTED);
	}

	/** Closes the link and reports state none. */
	public synchronized void stop ()
	{
		cancel ();
		setState (STATE_NONE);
	}

	private void cancel ()
	{
		if (mConnectThread != null)
			mConnectThread.cancel ();
		if (mConnectedThread != null)
			mConnectedThread.cancel ();
		mConnectThread = null;
		mConnectedThread = null;
	}

	/** Sends data to the printer; nothing is sent while not connected. */
	public void write (byte[] data)
	{
		ConnectedThread r;
		synchronized (this) {
			if (mState != STATE_CONNECTED)
				return;
			r = mConnectedThread;
		}
		r.write (data);
	}

	protected void connectionFailed ()
	{
		mHandler.obtainMessage (PrinterHandler.MESSAGE_NOTICE, CONNECTION_FAILED).sendToTarget ();
		setState (STATE_NONE);
	}

	protected void connectionLost ()
	{
		mHandler.obtainMessage (PrinterHandler.MESSAGE_NOTICE, CONNECTION_LOST).sendToTarget ();
		setState (STATE_NONE);
	}

	/** A TCP connection to host:port, within timeout milliseconds (0: no limit). */
	static Socket tcp (String hostPort, int timeout) throws IOException
	{
		int colon = hostPort.lastIndexOf (':');
		Socket socket = new Socket ();
		try {
			socket.connect (new InetSocketAddress (hostPort.substring (0, colon), Integer.parseInt (hostPort.substring (colon + 1))), timeout);
		} catch (IOException | RuntimeException e) {
			socket.close ();
			throw e instanceof IOException ? (IOException) e : new IOException (e);
		}
		return socket;
	}

	/** A TCP connection to the host:port that the stand-in radio's property gives for the printer's name. */
	static Socket throughRadio (String property, String name) throws IOException
	{
		String hostPort = ConnectivityManager.radio (property).get (name);
		if (hostPort == null)
			throw new IOException ("no printer " + name + " in " + property);
		return tcp (hostPort, 0);
	}

	public abstract class ConnectThread extends Thread {
		private volatile boolean cancelled;

		/** Opens the link; a failure throws. */
		protected abstract Socket open () throws IOException;

		@Override
		public void run ()
		{
			try {
				connected (this, open ());
			} catch (IOException e) {
				synchronized (ConnectivityService.this) {
					if (cancelled || mConnectThread != this)
						return;
					mConnectThread = null;
					connectionFailed ();
				}
			}
		}

		void cancel ()
		{
			cancelled = true;
		}
	}

	public abstract class ConnectedThread extends Thread {
		private volatile boolean cancelled;

		/** The open link. */
		protected abstract Socket socket ();

		@Override
		public void run ()
		{
			byte[] buffer = new byte [1024];
			try {
				while (socket ().getInputStream ().read (buffer) >= 0) {
					// what the printer sends back is not used
				}
			} catch (IOException e) {
				// the link is gone, as when the far end closes it
			}
			synchronized (ConnectivityService.this) {
				if (cancelled || mConnectedThread != this)
					return;
				mConnectedThread = null;
				connectionLost ();
			}
		}

		void write (byte[] data)
		{
			try {
				socket ().getOutputStream ().write (data);
				socket ().getOutputStream ().flush ();
			} catch (IOException e) {
				// the reading side reports the loss
			}
		}

		void cancel ()
		{
			cancelled = true;
			try {
				socket ().close ();
			} catch (IOException e) {
				// already closed
			}
		}
	}
}
