// Stand-in for the vendor's ConnectivityManager: finds printers and runs the link of the last
// connect call. The phone's radios are stood in for by system properties, read at each call:
// printer.bluetooth (MAC=host:port,...), printer.usb (deviceName=host:port,...) and
// printer.network (host:port,..., the candidates that network discovery probes).
package com.zebra.zq110.connectivity;

import android.content.Context;
import android.hardware.usb.UsbDevice;
import com.zebra.zq110.service.PrinterHandler;
import java.io.IOException;
import java.net.Socket;
import java.util.LinkedHashMap;
import java.util.Map;

public class ConnectivityManager {
	public enum Connectivity {
		CONNECT_NONE, CONNECT_BLUETOOTH, CONNECT_NETWORK, CONNECT_USB
	}

	private final Context context;
	private final PrinterHandler handler;
	private ConnectivityService mService;

	public ConnectivityManager (Context context, PrinterHandler handler)
	{
		this.context = context;
		this.handler = handler;
	}

	/** The printers that a stand-in radio knows: name (MAC, device name, or host:port) to host:port. */
	static Map<String, String> radio (String property)
	{
		Map<String, String> printers = new LinkedHashMap<> ();
		for (String entry : System.getProperty (property, "").split (",")) {
			int equals = entry.indexOf ('=');
			if (!entry.isBlank ())
				printers.put (entry.substring (0, equals < 0 ? entry.length () : equals).trim (), entry.substring (equals + 1).trim ());
		}
		return printers;
	}

	private void found (Object printer)
	{
		handler.obtainMessage (PrinterHandler.MESSAGE_PRINTER_FOUND, printer).sendToTarget ();
	}

	public void findBluetoothPrinters ()
	{
		for (String mac : radio ("printer.bluetooth").keySet ())
			found (mac);
	}

	public void findUsbPrinters ()
	{
		for (String deviceName : radio ("printer.usb").keySet ())
			found (new UsbDevice (deviceName));
	}

	/** Reports each candidate that accepts a TCP connection within timeout milliseconds. */
	public void findNetworkPrinters (int timeout)
	{
		for (String candidate : radio ("printer.network").keySet ()) {
			try (Socket probe = ConnectivityService.tcp (candidate, timeout)) {
				found (candidate);
			} catch (IOException e) {
				// no printer answers there
			}
		}
	}

	/** Connects again to the printer of the last connect call. */
	public synchronized void connect ()
	{
		if (mService == null)
			handler.obtainMessage (PrinterHandler.MESSAGE_NOTICE, ConnectivityService.CONNECTION_FAILED).sendToTarget ();
		else
			mService.connect ();
	}

	/** Connects to the paired Bluetooth printer of that MAC address. */
	public void connect (String address)
	{
		open (new BluetoothService (handler, address));
	}

	public void connect (String host, int port, int timeout)
	{
		open (new NetworkService (handler, host + ":" + port, timeout));
	}

	public void connect (UsbDevice device)
	{
		open (new UsbService (handler, device.getDeviceName ()));
	}

	private synchronized void open (ConnectivityService service)
	{
		if (mService != null && mService.getState () != ConnectivityService.STATE_NONE)
			mService.stop ();
		mService = service;
		service.connect ();
	}

	public synchronized void disconnect ()
	{
		if (mService != null)
			mService.stop ();
	}

	public void write (byte[] data)
	{
		ConnectivityService service;
		synchronized (this) {
			service = mService;
		}
		if (service != null)
			service.write (data);
	}

	/** The connected Bluetooth printer's MAC address, else null. */
	public synchronized String getMacAddress ()
	{
		if (mService instanceof BluetoothService && mService.getState () == ConnectivityService.STATE_CONNECTED)
			return ((BluetoothService) mService).address;
		return null;
	}
}
