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

	/**
	 * The link of the last connect call. Its methods are called outside this lock: the link holds
	 * its own while it reports to the handler, which may call back into this manager.
	 */
	private synchronized ConnectivityService service ()
	{
		return mService;
	}

	/** Connects again to the printer of the last connect call. */
	public void connect ()
	{
		ConnectivityService service = service ();
		if (service == null)
			handler.obtainMessage (PrinterHandler.MESSAGE_NOTICE, ConnectivityService.CONNECTION_FAILED).sendToTarget ();
		else
			service.connect ();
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

	private void open (ConnectivityService service)
	{
		ConnectivityService old;
		synchronized (this) {
			old = mService;
			mService = service;
		}
		if (old != null && old.getState () != ConnectivityService.STATE_NONE)
			old.stop ();
		service.connect ();
	}

	public void disconnect ()
	{
		ConnectivityService service = service ();
		if (service != null)
			service.stop ();
	}

	public void write (byte[] data)
	{
		ConnectivityService service = service ();
		if (service != null)
			service.write (data);
	}

	/** The connected Bluetooth printer's MAC address, else null. */
	public String getMacAddress ()
	{
		ConnectivityService service = service ();
		if (service instanceof BluetoothService && service.getState () == ConnectivityService.STATE_CONNECTED)
			return ((BluetoothService) service).address;
		return null;
	}
}
