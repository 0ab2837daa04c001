// Stand-in for a receipt printer: a TCP listener on 127.0.0.1, on a free port, that records the
// bytes it receives and counts the connections whose stream has ended. The example and the tests
// compile this file in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

public sealed class StandInPrinter : IDisposable {

	readonly TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
	readonly MemoryStream received = new MemoryStream ();
	readonly List<TcpClient> open = new List<TcpClient> ();
	int ended;

	public StandInPrinter ()
	{
		listener.Start ();
		Task.Run (Accept);
	}

	public int Port {
		get { return ((IPEndPoint) listener.LocalEndpoint).Port; }
	}

	/// <summary>host:port, as the stand-in radios take it.</summary>
	public string Address {
		get { return "127.0.0.1:" + Port; }
	}

	public byte[] Received {
		get { lock (received) return received.ToArray (); }
	}

	/// <summary>How many connections have reached the end of their stream.</summary>
	public int Ended {
		get { lock (received) return ended; }
	}

	async Task Accept ()
	{
		try {
			while (true) {
				TcpClient client = await listener.AcceptTcpClientAsync ();
				lock (received)
					open.Add (client);
				_ = Task.Run (() => Read (client));
			}
		} catch (Exception) {
			// the listener was stopped
		}
	}

	async Task Read (TcpClient client)
	{
		var buffer = new byte [4096];
		try {
			int n;
			while ((n = await client.GetStream ().ReadAsync (buffer, 0, buffer.Length)) > 0)
				lock (received)
					received.Write (buffer, 0, n);
		} catch (Exception) {
			// closed from this side
		}
		lock (received) {
			ended++;
			open.Remove (client);
		}
		client.Dispose ();
	}

	/// <summary>Closes every open connection from the printer's side.</summary>
	public void Drop ()
	{
		lock (received)
			foreach (TcpClient client in open)
				client.Client.Shutdown (SocketShutdown.Both);
	}

	public void Dispose ()
	{
		listener.Stop ();
		Drop ();
	}
}
