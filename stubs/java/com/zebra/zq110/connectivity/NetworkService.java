// Stand-in for the vendor's network link: a TCP connection to the printer's host:port.
package com.zebra.zq110.connectivity;

import android.os.Handler;
import java.io.IOException;
import java.net.Socket;

class NetworkService extends ConnectivityService {
	private final String hostPort;
	private final int timeout;

	NetworkService (Handler handler, String hostPort, int timeout)
	{
		super (handler, ConnectivityManager.Connectivity.CONNECT_NETWORK);
		this.hostPort = hostPort;
		this.timeout = timeout;
	}

	@Override
	protected ConnectThread newConnectThread ()
	{
		return new ConnectThread () {
			@Override
			protected Socket open () throws IOException
			{
				return tcp (hostPort, timeout);
			}
		};
	}
}
