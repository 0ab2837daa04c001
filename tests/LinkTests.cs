using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Android.Runtime;
using Com.Zebra.Zq110.Connectivity;
using Com.Zebra.Zq110.Service;
using Xunit;
using Connectivity = Com.Zebra.Zq110.Connectivity.ConnectivityManager.Connectivity;

/// <summary>The host's handler: records every message that the link sends to it.</summary>
class RecordingHandler : PrinterHandler {
	/// <summary>
	/// A blocking queue lets Next wait for messages that arrive after it is called.
	/// </summary>
	readonly BlockingCollection<(int What, int Arg1, Java.Lang.Object Obj)> messages = new BlockingCollection<(int, int, Java.Lang.Object)> ();

	public override void HandleMessage (Message msg)
	{
		messages.Add ((msg.What, msg.Arg1, msg.Obj));
	}

	/// <summary>
	/// True only when no message is waiting right now; a message posted later is not seen.
	/// </summary>
	public bool Quiet {
		get { return messages.Count == 0; }
	}

	public (int What, int Arg1, Java.Lang.Object Obj) Next (int what)
	{
		// Waits up to 5 s for the oldest message and requires its kind to match, so expectations
		// must follow the order in which the link sends.
		Assert.True (messages.TryTake (out var message, 5000), "no message from the link");
		Assert.Equal (what, message.What);
		return message;
	}

	public void ExpectState (int state, Connectivity kind)
	{
		var message = Next (PrinterHandler.MessageStateChange);
		// Comparing the tuple gives a readable failure showing both values; the Equals check then
		// compares the object itself with the expected kind.
		Assert.Equal ((state, kind.ToString ()), (message.Arg1, message.Obj.ToString ()));
		Assert.True (kind.Equals (message.Obj));
	}

	public void ExpectNotice (string text)
	{
		Assert.Equal (text, Next (PrinterHandler.MessageNotice).Obj.ToString ());
	}
}

/// <summary>A host's handler that, once connected, asks the manager for the printer's MAC.</summary>
class MacAskingHandler : RecordingHandler {
	public ConnectivityManager Manager;
	public readonly ManualResetEventSlim Connected = new ManualResetEventSlim (), Disconnecting = new ManualResetEventSlim ();

	public override void HandleMessage (Message msg)
	{
		base.HandleMessage (msg);
		// On a state change with arg 2, the connected state in these tests, it signals the test,
		// waits for Disconnect to start on another thread, and then reads MacAddress while that
		// Disconnect is running.
		if (msg.What == MessageStateChange && msg.Arg1 == 2) {
			Connected.Set ();
			Disconnecting.Wait (5000);
			Thread.Sleep (300);
			_ = Manager.MacAddress;
		}
	}
}

/// <summary>Wraps the Java service behind a link, to reach its protected members.</summary>
class ServiceView : ConnectivityService {
	public ServiceView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public int State => MState;
	public Handler Handler => MHandler;
	public ConnectedThread Connected => MConnectedThread;
	public static bool Debug => D;
	public void Set (int state) => SetState (state);
	public void Lost () => ConnectionLost ();
}

public sealed class LinkTests : IDisposable {
	const string Mac = "AA:BB:CC:DD:EE:FF", Usb = "/dev/bus/usb/001/005";
	const string Failed = "Unable to connect to the printer", Lost = "The printer connection was lost";
	static readonly byte[] Text = Encoding.ASCII.GetBytes ("PRINT\n");

	readonly StandInPrinter printer = new StandInPrinter ();
	readonly RecordingHandler handler = new RecordingHandler ();
	readonly ConnectivityManager manager;
	readonly int deadPort;

	public LinkTests ()
	{
		// Binding port 0 and stopping at once yields a port that nothing listens on, used where a
		// connection must fail.
		var nobody = new TcpListener (IPAddress.Loopback, 0);
		nobody.Start ();
		deadPort = ((IPEndPoint) nobody.LocalEndpoint).Port;
		nobody.Stop ();
		Java.Lang.JavaSystem.SetProperty ("printer.bluetooth", Mac + "=" + printer.Address);
		Java.Lang.JavaSystem.SetProperty ("printer.usb", Usb + "=" + printer.Address);
		Java.Lang.JavaSystem.SetProperty ("printer.network", "127.0.0.1:" + deadPort + "," + printer.Address);
		manager = new ConnectivityManager (new Context (), handler);
	}

	public void Dispose ()
	{
		manager.Disconnect ();
		printer.Dispose ();
	}

	static void WaitUntil (Func<bool> condition)
	{
		// Polls every 10 ms for about 5 s and returns even if the condition never holds, leaving
		// the assertion that follows to fail.
		for (int waited = 0; !condition () && waited < 5000; waited += 10)
			Thread.Sleep (10);
	}

	void WriteArrives ()
	{
		int before = printer.Received.Length;
		manager.Write (Text);
		WaitUntil (() => printer.Received.Length >= before + Text.Length);
		Assert.Equal (Text, printer.Received [before..]);
	}

	void ConnectNetwork ()
	{
		manager.Connect ("127.0.0.1", printer.Port, 1000);
		handler.ExpectState (1, Connectivity.ConnectNetwork);
		handler.ExpectState (2, Connectivity.ConnectNetwork);
	}

	[Fact]
	public void DiscoveryReportsThePrintersOfEachRadioAndOnlyNetworkCandidatesThatAnswer ()
	{
		manager.FindBluetoothPrinters ();
		Assert.Equal (Mac, handler.Next (PrinterHandler.MessagePrinterFound).Obj.ToString ());
		manager.FindNetworkPrinters (1000);
		Assert.Equal (printer.Address, handler.Next (PrinterHandler.MessagePrinterFound).Obj.ToString ());
		manager.FindUsbPrinters ();
		var device = Assert.IsAssignableFrom<UsbDevice> (handler.Next (PrinterHandler.MessagePrinterFound).Obj);
		Assert.Equal (Usb, device.DeviceName);
		// After one printer per radio, no further message is waiting, so the dead network
		// candidate was not reported.
		Assert.True (handler.Quiet);
	}

	[Fact]
	public void NetworkConnectReportsConnectingThenConnectedAndWritesReachThePrinter ()
	{
		ConnectNetwork ();
		WriteArrives ();
		Assert.Null (manager.MacAddress);
	}

	[Fact]
	public void BluetoothConnectReachesThePairedPrinterAndKnowsItsMac ()
	{
		manager.Connect (Mac);
		handler.ExpectState (1, Connectivity.ConnectBluetooth);
		handler.ExpectState (2, Connectivity.ConnectBluetooth);
		Assert.Equal (Mac, manager.MacAddress);
		WriteArrives ();
	}

	[Fact]
	public void UsbConnectReachesTheDeviceThatDiscoveryReported ()
	{
		manager.FindUsbPrinters ();
		manager.Connect ((UsbDevice) handler.Next (PrinterHandler.MessagePrinterFound).Obj);
		handler.ExpectState (1, Connectivity.ConnectUsb);
		handler.ExpectState (2, Connectivity.ConnectUsb);
		WriteArrives ();
	}

	[Fact]
	public void DisconnectReportsNoneAndEndsTheStreamThenConnectReconnectsToTheLastPrinter ()
	{
		ConnectNetwork ();
		manager.Disconnect ();
		handler.ExpectState (0, Connectivity.ConnectNone);
		WaitUntil (() => printer.Ended == 1);
		Assert.Equal (1, printer.Ended);
		Assert.Null (manager.MacAddress);

		manager.Write (Text);
		Thread.Sleep (200);
		Assert.Empty (printer.Received);

		// Connect with no arguments reuses the last printer, here the network one.
		manager.Connect ();
		handler.ExpectState (1, Connectivity.ConnectNetwork);
		handler.ExpectState (2, Connectivity.ConnectNetwork);
		WriteArrives ();
	}

	[Fact]
	public void DisconnectWhileTheHandlerAsksForTheMacOnConnectingEndsTheLink ()
	{
		var asking = new MacAskingHandler ();
		var other = asking.Manager = new ConnectivityManager (new Context (), asking);
		other.Connect (Mac);
		Assert.True (asking.Connected.Wait (5000));
		var disconnecting = new Thread (() => {
			asking.Disconnecting.Set ();
			other.Disconnect ();
		}) { IsBackground = true };
		disconnecting.Start ();
		// The link's messages are checked only after Disconnect has returned within 5 s.
		Assert.True (disconnecting.Join (5000), "disconnect hangs");
		asking.ExpectState (1, Connectivity.ConnectBluetooth);
		asking.ExpectState (2, Connectivity.ConnectBluetooth);
		asking.ExpectState (0, Connectivity.ConnectNone);
	}

	[Fact]
	public void ConnectingWhereNothingListensGivesTheFailureNoticeAndStateNone ()
	{
		manager.Connect ("127.0.0.1", deadPort, 1000);
		handler.ExpectState (1, Connectivity.ConnectNetwork);
		handler.ExpectNotice (Failed);
		handler.ExpectState (0, Connectivity.ConnectNone);
	}

	[Fact]
	public void ConnectWithNoEarlierPrinterGivesTheFailureNotice ()
	{
		// With no earlier printer there is no connecting state, only the notice.
		manager.Connect ();
		handler.ExpectNotice (Failed);
		Assert.True (handler.Quiet);
	}

	[Fact]
	public void TheFarEndClosingGivesTheLossNotice ()
	{
		ConnectNetwork ();
		WriteArrives ();
		printer.Drop ();
		handler.ExpectNotice (Lost);
		handler.ExpectState (0, Connectivity.ConnectNone);
	}

	[Fact]
	public void TheServiceBehindALiveLinkShowsItsStateHandlerAndThreadsAndReportsThroughTheHandler ()
	{
		ConnectNetwork ();
		IntPtr @class = IntPtr.Zero;
		JNIEnv.FindClass ("com/zebra/zq110/connectivity/ConnectivityManager", ref @class);
		// mService is read straight from the Java object through JNI; TransferLocalRef hands that
		// local reference to the wrapper.
		IntPtr field = JNIEnv.GetFieldID (@class, "mService", "Lcom/zebra/zq110/connectivity/ConnectivityService;");
		var service = new ServiceView (JNIEnv.GetObjectField (manager.Handle, field), JniHandleOwnership.TransferLocalRef);

		Assert.Equal (2, service.State);
		Assert.Same (handler, service.Handler);
		Assert.NotNull (service.Connected);
		Assert.False (ServiceView.Debug);

		// A state set on the service itself is reported through the same handler with the network
		// kind, and ConnectionLost posts the loss notice before state 0.
		service.Set (1);
		handler.ExpectState (1, Connectivity.ConnectNetwork);
		service.Lost ();
		handler.ExpectNotice (Lost);
		handler.ExpectState (0, Connectivity.ConnectNone);
	}
}
