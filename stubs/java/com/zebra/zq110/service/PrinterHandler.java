// Stand-in for the vendor's PrinterHandler: the handler that the printer link reports to, and the
// codes of its messages.
package com.zebra.zq110.service;

import android.os.Handler;

public class PrinterHandler extends Handler {
	/** arg1: the service state (0 none, 1 connecting, 2 connected); obj: the link's Connectivity. */
	public static final int MESSAGE_STATE_CHANGE = 1;
	/** obj: the printer found, its address String or its UsbDevice. */
	public static final int MESSAGE_PRINTER_FOUND = 2;
	/** obj: a text String, that the connection failed or was lost. */
	public static final int MESSAGE_NOTICE = 3;

	public PrinterHandler ()
	{
	}
}
