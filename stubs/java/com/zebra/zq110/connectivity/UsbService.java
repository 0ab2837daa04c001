// Stand-in for the vendor's USB link: the link to an attached printer is a TCP connection to the
// host:port that printer.usb gives for its device name.
package com.zebra.zq110.connectivity;

import android.os.Handler;
import java.io.IOException;
import java.net.Socket;

class UsbService extends ConnectivityService {
	private final String deviceName;

	UsbService (Handler handler, String deviceName)
	{
		super (handler, ConnectivityManager.Connectivity.CONNECT_USB);
		this.deviceName = deviceName;
	}

	@Override
	protected ConnectThread newConnectThread ()
	{
		return new ConnectThread () {
			@Override
			protected Socket open () throws IOException
			{
				return throughRadio ("printer.usb", deviceName);
			}
		};
	}
}
