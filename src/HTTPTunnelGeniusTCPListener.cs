using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace HTTP_Tunnel_Genius
{
	#region Delegates
	public delegate void ConnectionEventHandler(object sender, ConnectionEventEventArgs e);
	public delegate void ListenerStartedEventHandler(object sender, ListenerStartedEventArgs e);
	#endregion

	#region Listener Event Args
	/// <summary>
	/// The accepted browser socket and its remote end point.
	/// </summary>
	public class ConnectionEventEventArgs: EventArgs
	{
		private Socket socClient;
		private EndPoint epClient;

		public ConnectionEventEventArgs(Socket socClient)
		{
			this.socClient = socClient;
			this.epClient = socClient.RemoteEndPoint;
		}
		public Socket Socket
		{
			get { return socClient; }
		}
		public EndPoint EndPoint
		{
			get { return epClient; }
		}
	}

	/// <summary>
	/// Where the listener listens.
	/// </summary>
	public class ListenerStartedEventArgs: EventArgs
	{
		private string sNote;

		public ListenerStartedEventArgs(string sNote)
		{
			this.sNote = sNote;
		}
		public string Note
		{
			get { return sNote; }
		}
	}
	#endregion

	#region Listener Class
	/// <summary>
	/// The local proxy the browser uses: it accepts on 127.0.0.1:8080 and hands each connection on
	/// through ConnectionEvent.
	/// </summary>
	public class HTTPTunnelGeniusTCPListener
	{
		#region Variables
		public const int iPort = 8080;
		public bool killthreads = false;
		#endregion

		#region Event
		public event ConnectionEventHandler ConnectionEvent;
		public event ListenerStartedEventHandler ListenerStartedEvent;
		#endregion

		#region Methods
		/// <summary>
		/// Returns at once; the listening runs on a background thread until killthreads is set.
		/// </summary>
		public void start2()
		{
			Thread thListener = new Thread(new ThreadStart(Listen));
			thListener.IsBackground = true;
			thListener.Start();
		}

		private void Listen()
		{
			TcpListener tcplLocal = new TcpListener(IPAddress.Loopback, iPort);
			tcplLocal.Start();
			ListenerStartedEvent(this, new ListenerStartedEventArgs(tcplLocal.LocalEndpoint.ToString()));

			while (!killthreads)
			{
				if (tcplLocal.Pending())
				{
					ConnectionEvent(this, new ConnectionEventEventArgs(tcplLocal.AcceptSocket()));
				}
				else
				{
					Thread.Sleep(50);
				}
			}
			tcplLocal.Stop();
		}
		#endregion
	}
	#endregion
}
