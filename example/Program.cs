// The library's example. It plays the host's part: a Context, and a PrinterHandler that prints
// each message. It starts a stand-in printer, makes it known to the three stand-in radios, finds
// printers of each kind, and to each found printer connects, writes a line of text in the code
// page named on the command line (Cp850 when none is), disconnects, and shows what it received.
//
//   dotnet run --project example -- [CodePage] [text]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Com.Zebra.Zq110.Charset;
using Com.Zebra.Zq110.Connectivity;
using Com.Zebra.Zq110.Service;
using Java.Nio;
using Charset = Java.Nio.Charset.Charset;

/// <summary>
/// Collects what each search reports and wakes Main once a connect attempt settles: state 2 or any
/// notice sets Settled.
/// </summary>
class PrintingHandler : PrinterHandler {
	/// <summary>
	/// Main reads this right after each search call returns, so only printers reported by then
	/// count for that kind.
	/// </summary>
	public readonly List<Java.Lang.Object> Found = new List<Java.Lang.Object> ();
	public readonly AutoResetEvent Settled = new AutoResetEvent (false);
	public int State;

	public override void HandleMessage (Message msg)
	{
		switch (msg.What) {
		case MessageStateChange:
			State = msg.Arg1;
			Console.WriteLine ($"  handler: state {msg.Arg1} ({msg.Obj})");
			if (State == 2)
				Settled.Set ();
			break;
		case MessagePrinterFound:
			Console.WriteLine ($"  handler: found {msg.Obj}");
			Found.Add (msg.Obj);
			break;
		case MessageNotice:
			Console.WriteLine ($"  handler: notice: {msg.Obj}");
			// A notice ends Main's wait too, without changing State.
			Settled.Set ();
			break;
		}
	}
}

static class Program {

	static int Main (string[] args)
	{
		string pageName = args.Length > 0 ? args [0] : "Cp850";
		string text = args.Length > 1 ? args [1] : "Grüße, printer!";
		// Builds a type name in ByteCharset's namespace and assembly, so an argument of
		// Windows1251 finds the Windows1251 class.
		Type pageType = typeof (ByteCharset).Assembly.GetType ("Com.Zebra.Zq110.Charset." + pageName);
		// IsSubclassOf is false for ByteCharset itself, so only its concrete code pages pass.
		if (pageType == null || !pageType.IsSubclassOf (typeof (ByteCharset))) {
			Console.Error.WriteLine ($"no code page {pageName}");
			return 2;
		}
		var page = (Charset) Activator.CreateInstance (pageType);
		byte[] line;
		try {
			// Encode throws a Java exception when a character has no mapping in the page, which is
			// caught below.
			ByteBuffer encoded = page.NewEncoder ().Encode (CharBuffer.Wrap (text + "\n"));
			line = new byte [encoded.Remaining ()];
			encoded.Get (line);
		} catch (Java.Lang.Throwable e) {
			Console.Error.WriteLine ($"{pageName} cannot encode \"{text}\": {e.Message}; name a text that it can");
			return 2;
		}

		using var printer = new StandInPrinter ();
		Console.WriteLine ($"stand-in printer listening on {printer.Address}");
		Java.Lang.JavaSystem.SetProperty ("printer.bluetooth", "00:11:22:33:44:55=" + printer.Address);
		Java.Lang.JavaSystem.SetProperty ("printer.network", printer.Address);
		Java.Lang.JavaSystem.SetProperty ("printer.usb", "/dev/bus/usb/001/002=" + printer.Address);

		var handler = new PrintingHandler ();
		var manager = new ConnectivityManager (new Context (), handler);
		// Keeps each result's kind, which picks the Connect overload.
		var kinds = new List<(string kind, Java.Lang.Object printer)> ();
		foreach ((string kind, Action find) in new (string, Action) [] {
				("Bluetooth", manager.FindBluetoothPrinters),
				("network", () => manager.FindNetworkPrinters (1000)),
				("USB", manager.FindUsbPrinters) }) {
			Console.WriteLine ($"finding {kind} printers");
			handler.Found.Clear ();
			find ();
			kinds.AddRange (handler.Found.Select (p => (kind, p)));
		}

		foreach ((string kind, Java.Lang.Object found) in kinds) {
			Console.WriteLine ($"{kind} printer {found}: connect, write {line.Length} bytes of \"{text}\" in {pageName}, disconnect");
			// From marks where this printer's bytes start in Received; ended lets the wait below
			// see Ended change.
			int from = printer.Received.Length, ended = printer.Ended;
			// Clears any leftover signal so it cannot end this wait early.
			handler.Settled.Reset ();
			// Results that are neither USB devices nor Bluetooth are taken as host:port, split at
			// the colon.
			if (found is UsbDevice device) {
				manager.Connect (device);
			} else if (kind == "Bluetooth") {
				manager.Connect (found.ToString ());
			} else {
				string[] hostPort = found.ToString ().Split (':');
				manager.Connect (hostPort [0], int.Parse (hostPort [1]), 1000);
			}
			// No signal within 5000 ms, or a wake with State other than 2, skips the printer
			// without writing.
			if (!handler.Settled.WaitOne (5000) || handler.State != 2)
				continue;
			manager.Write (line);
			manager.Disconnect ();
			// Polls every 10 ms until Ended changes, for about 5000 ms at most.
			for (int waited = 0; printer.Ended == ended && waited < 5000; waited += 10)
				Thread.Sleep (10);
			// BitConverter gives 47-0A for bytes 0x47 and 0x0A; Replace makes it 47 0A.
			Console.WriteLine ("  printer received: " + BitConverter.ToString (printer.Received.Skip (from).ToArray ()).Replace ('-', ' '));
		}
		// Returns 0 even when no printer connected.
		return 0;
	}
}
