// Stand-in for the vendor's Bluetooth link: the RFCOMM link to a paired printer is a TCP
// connection to the host:port that printer.bluetooth gives for its MAC address.
package com.zebra.zq110.connectivity;

import android.os.Handler;
import java.io.IOException;
import java.net.Socket;

class BluetoothService extends ConnectivityService {
	final String address;

	BluetoothService (Handler handler, String address)
	{
		super (handler, ConnectivityManager.Connectivity.CONNECT_BLUETOOTH);
		this.address = address;
	}

	@Override
	protected ConnectThread newConnectThread ()
	{
		return new ConnectThread () {
			@Override
			protected Socket open () throws IOException
			{
				return throughRadio ("printer.bluetooth", address);
			}
		};
	}
}
