/*
 * Relays bytes both ways between a client socket and a tunnel socket, using asynchronous receive
 * callbacks. Transport builds the tunnel through httptunnel, either straight to the far end or
 * through a proxy with CONNECT, as the static sProxySel selects. It then starts one receive loop
 * per side. Each loop sends what it reads to the other socket, raises the static OnSent or
 * OnReceived event, and arms its next read. A zero-byte read or an exception closes that side and
 * calls EndConnection, which tears down the other side and raises OnDisconnected.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace HTTP_Tunnel_Genius
{
	#region State Object
	/// <summary>
	/// Holds one pending receive: the socket being read and the 4096-byte buffer that BeginReceive
	/// fills. A new one is made for every read, so a callback never shares its buffer with the next
	/// read.
	/// </summary>
	public class StateObject
	{
		public Socket workSocket = null;
		public const int BUFFER_SIZE = 4096;
		public byte[] buffer = new byte[BUFFER_SIZE];
		public StringBuilder sb = new StringBuilder();
	}
	#endregion

	#region AsyncSocket Event Args
	/// <summary>
	/// Payload for the four static events: the transport ID given to Transport (exposed as
	/// ThreadID), a byte count, and data decoded as UTF-8, or the text "null" for connect and
	/// disconnect.
	/// </summary>
	public class AsyncSocketEventArgs: EventArgs
	{
		private int iThreadID;
		private int iBytes;
		private string sData;

		public AsyncSocketEventArgs(int iThreadID, int iBytes, string sData)
		{
			this.iThreadID = iThreadID;
			this.iBytes = iBytes;
			this.sData = sData;
		}
		public int ThreadID
		{
			get { return iThreadID; }
		}	
		public int Bytes
		{
			get { return iBytes; }
		}
		public string Data
		{
			get { return sData; }
		}

	 }
	#endregion

	#region AsyncSocket Delegates
	public delegate void AsyncSocketConnectedEventHandler(AsyncSocketEventArgs e);
	public delegate void AsyncSocketDisconnectedEventHandler(AsyncSocketEventArgs e);
	public delegate void AsyncSocketSentEventHandler(AsyncSocketEventArgs e);
	public delegate void AsyncSocketReceivedEventHandler(AsyncSocketEventArgs e);
	#endregion

	#region Async Socket Class
	public class HTTPTunnelGeniusAsyncSocket
	{
		#region Variables
		public static Byte[] bEND = new Byte[5]{0x0d, 0x0a, 0x30, 0x0d, 0x0a};
	
		/// <summary>
		/// Host:port pairs that Transport splits at ':' and passes on as parts [0] and [1].
		/// sProxyHostPort is the proxy, and sTunnelProxyAddrPort is the far end the tunnel reaches,
		/// directly or through CONNECT.
		/// </summary>
		public static string sProxyHostPort = "127.0.0.1:80";
		public static string sTunnelProxyAddrPort = "127.0.0.1:80";
		/// <summary>
		/// Sent as Basic Proxy-Authorization credentials when a proxy route is chosen.
		/// </summary>
		public static string sProxyDomainUser = @"domain\user";
		public static string sProxyPassword = "password";
		/// <summary>
		/// Picks the route in Transport: "NoProxy" connects direct, "MyProxy" and "DefProxy" go
		/// through sProxyHostPort with CONNECT.
		/// </summary>
		public static string sProxySel="NoProxy";
		/// <summary>
		/// Live instance count, raised in the constructor and lowered in the finalizer; Interlocked
		/// keeps the two threads from losing an update.
		/// </summary>
		public static int iActiveTransporters = 0;

		/// <summary>
		/// socProxy is the client side handed to Transport; socTunnel is the outbound side built by
		/// httptunnel.
		/// </summary>
		private Socket socProxy;
		private Socket socTunnel;
		
		private int iTransportID;
		private bool bTunnelRecZERO;
		private bool bProxyRecZERO;

		#endregion

		#region Event
		/// <summary>
		/// Static, so one set of handlers serves every transport, and the args' ID tells the
		/// transports apart.
		/// </summary>
		public static event AsyncSocketConnectedEventHandler OnConnect;
		public static event AsyncSocketDisconnectedEventHandler OnDisconnected;
		public static event AsyncSocketSentEventHandler OnSent;
		public static event AsyncSocketReceivedEventHandler OnReceived;
		#endregion

		#region Constructor
		public HTTPTunnelGeniusAsyncSocket()
		{
			Interlocked.Increment(ref iActiveTransporters);
		}
		#endregion

		#region Destructor
        ~HTTPTunnelGeniusAsyncSocket()
        {
            Interlocked.Decrement(ref iActiveTransporters);
        }
		#endregion

		#region Methods
		// Function to Setup
		public int Transport(Socket SocProxy, int iTrID)
		{	
			// Stores the ID and the client socket, then builds the tunnel. On success it raises
			// OnConnect, starts both loops and returns the client socket's handle as an int; on
			// failure it returns 0.
			iTransportID = iTrID;
			socProxy = SocProxy;

            httptunnel httptun = new httptunnel();

			switch (sProxySel)
			{
				case "NoProxy":
					Console.WriteLine("NoProxy");
					// Direct route: httptunnel resolves the tunnel host and connects straight to
					// it, with no proxy step.
					string[] sTunnelHostPort = sTunnelProxyAddrPort.Split(':');
					socTunnel = httptun.createHttpTunnel(sTunnelHostPort[0], sTunnelHostPort[1]);
					break;

				case "MyProxy":
					// The proxy routes connect to the address that httptunnel.init stored, not to
					// the host part split here, so init must have run before Transport.
					string[] sMyProxyHostPort = sProxyHostPort.Split(':');
					string[] sMyTunnelHostPort = sTunnelProxyAddrPort.Split(':');
					socTunnel = httptun.createHttpTunnel(sMyProxyHostPort[0], sMyProxyHostPort[1] , sProxyDomainUser, sProxyPassword, sMyTunnelHostPort[0], sMyTunnelHostPort[1]);
					Console.WriteLine("MyProxy");
					break;

				case "DefProxy":
					string[] sDefProxyHostPort = sProxyHostPort.Split(':');
					string[] sDefTunnelHostPort = sTunnelProxyAddrPort.Split(':');
					socTunnel = httptun.createHttpTunnel(sDefProxyHostPort[0], sDefProxyHostPort[1], sProxyDomainUser, sProxyPassword, sDefTunnelHostPort[0], sDefTunnelHostPort[1]);
					Console.WriteLine("DefProxy");
					break;

				default:
					Console.WriteLine("DefProxy");
					break;
			}

			// createHttpTunnel returns a closed socket instead of null when it fails, so Connected
			// is the success test.
			if (socTunnel.Connected)
			{
				OnConnect(new AsyncSocketEventArgs(iTransportID,0,"null"));
			}
			else
			{
				try
				{
					socProxy.Disconnect(false);
				}
				catch{}

				try
				{
					socProxy.Close();
				}
				catch{}
			
				
				// Raises OnDisconnected once the client is closed, and returns before the receive
				// loops below.
				EndConnection("t");
				return 0;
			}

			// Both loops start only once the tunnel is up, so no client data is read before there
			// is somewhere to send it.
			ReceiveProxy();
			ReceiveTunnel();
            
            
            return SocProxy.Handle.ToInt32();
			
		}
		
		/// <summary>
		/// Arms one read on the client socket. The callback arms the next one only after
		/// forwarding, so at most one read is pending per side; if BeginReceive throws, the client
		/// side is ended.
		/// </summary>
		private void ReceiveProxy()
		{
		
			try
			{
				// Create the state object
				StateObject objstate = new StateObject();
				objstate.workSocket = socProxy;

				// Begin recieving the data from the remote device
				socProxy.BeginReceive( objstate.buffer, 0, StateObject.BUFFER_SIZE, 0,
					new AsyncCallback( ReceivedDataFromProxy),objstate); 

			}
			catch(Exception e)
			{
				Console.WriteLine(e.Message);
				EndConnection("p");
			}
		}

		/// <summary>
		/// The tunnel-side twin of ReceiveProxy, ending the tunnel side if BeginReceive throws.
		/// </summary>
		private void ReceiveTunnel()
		{
			try
			{
				// Create the state object
				StateObject objstate = new StateObject();
				objstate.workSocket = socTunnel;


				// Begin recieving the data from the remote device
				socTunnel.BeginReceive( objstate.buffer, 0, StateObject.BUFFER_SIZE, 0, 
					new AsyncCallback( ReceivedDataFromTunnel),objstate); 

			}
			catch(Exception e)
			{
				Console.WriteLine(e.Message);
				EndConnection("t");
			}
		}

		/// <summary>
		/// Completes one client read: a positive count is forwarded to the tunnel, and zero means
		/// the client has closed.
		/// </summary>
		private void ReceivedDataFromProxy(IAsyncResult ar)
		{
			
			// Fetch a user-defined object that contains information
			StateObject objstate = (StateObject)ar.AsyncState;

			// Fetch a workerClient object from objstate 
			Socket clientSocket = objstate.workSocket;
			
			try
			{
				// Read the remote device 
				int iBytes = clientSocket.EndReceive(ar);
				
				Console.WriteLine(iBytes.ToString() + " Bytes Received From Proxy.");

				if (iBytes > 0)
				{
						
					// A blocking Send finishes before the next read is armed, so chunks reach the
					// tunnel in the order they arrived.
					socTunnel.Send(objstate.buffer,iBytes,SocketFlags.None);

					Console.WriteLine(Encoding.UTF8.GetString(objstate.buffer,0,iBytes));

					// Decoding is for the event only; binary bytes, or a multi-byte character
					// split across two reads, may not decode as they were sent.
					OnSent(new AsyncSocketEventArgs(iTransportID,iBytes,Encoding.UTF8.GetString(objstate.buffer,0,iBytes)));

					ReceiveProxy();
				}
				else if (iBytes == 0)
				{
					
					// A zero-length send, followed by OnSent with 0 and an empty string, so
					// listeners see the close.
					socTunnel.Send(objstate.buffer,iBytes,SocketFlags.None);

					OnSent(new AsyncSocketEventArgs(iTransportID,iBytes,Encoding.UTF8.GetString(objstate.buffer,0,iBytes)));

				
					try
					{
						// Each teardown call has its own try, so a throw from one does not skip
						// the rest.
						clientSocket.Shutdown(SocketShutdown.Both);
					}
					catch{}

					try
					{
						clientSocket.Close();
					}
					catch{}

					try
					{
						clientSocket.Disconnect(false);
					}
					catch{}
				
					// With socProxy now closed, EndConnection("p") goes on to close the tunnel and
					// raise OnDisconnected.
					EndConnection("p");
				}
				else
				{
					if (objstate.sb.Length > 1)
					{
						//All of the data has been read
						string strGet = objstate.sb.ToString();
						Console.WriteLine(string.Format("Read {0} byte from socketdata = {1} ",
							strGet.Length, strGet));		
					}
					try
					{
						try
						{
							clientSocket.Disconnect(false);
						}
						catch{}

						try
						{
							clientSocket.Close();
						}
						catch{}
						
						EndConnection("p");
					}
					catch{}
				}
			}
			
			catch
			{
				// Reached when EndReceive or Send throws, for example after the other loop has
				// closed a socket; this side is ended the same way.
				Console.WriteLine("Catch SocProxy");

				try
				{
					clientSocket.Disconnect(false);
				}
				catch{}

				try
				{
					clientSocket.Close();
				}
				catch{}

				EndConnection("p");
			}
		
		}

		/// <summary>
		/// Mirror of ReceivedDataFromProxy: tunnel data goes to the client and raises OnReceived.
		/// </summary>
		private void ReceivedDataFromTunnel(IAsyncResult ar)
		{
			
			// Fetch a user-defined object that contains information
			StateObject objstate = (StateObject)ar.AsyncState;

			// Fetch a workerClient object from objstate 
			Socket clientSocket = objstate.workSocket;
			
			try
			{
				// Read the remote device 
				int iBytes = clientSocket.EndReceive(ar);
				
				Console.WriteLine(iBytes.ToString() + " Bytes Received From Tunnel.");

				if (iBytes > 0)
				{

					// The client gets the bytes before the event fires and before the next tunnel
					// read is armed.
					socProxy.Send(objstate.buffer,iBytes,SocketFlags.None);

					OnReceived(new AsyncSocketEventArgs(iTransportID,iBytes,Encoding.UTF8.GetString(objstate.buffer,0,iBytes)));

					ReceiveTunnel();
				}
				else if (iBytes == 0)
				{
					
					socProxy.Send(objstate.buffer,iBytes,SocketFlags.None);

					OnReceived(new AsyncSocketEventArgs(iTransportID,iBytes,Encoding.UTF8.GetString(objstate.buffer,0,iBytes)));

				
					try
					{
						clientSocket.Shutdown(SocketShutdown.Both);
					}
					catch{}

					try
					{
						clientSocket.Close();
					}
					catch{}

					try
					{
						clientSocket.Disconnect(false);
					}
					catch{}
				
					EndConnection("t");
				}
				else
				{
		
					if (objstate.sb.Length > 1)
					{
						//All of the data has been read
						string strGet = objstate.sb.ToString();
						Console.WriteLine(string.Format("Read {0} byte from socketdata = {1} ",
							strGet.Length, strGet));		
					}

					try
					{
						clientSocket.Disconnect(false);
					}
					catch{}

					try
					{
						clientSocket.Close();
					}
					catch{}
				
					EndConnection("t");
				}
			}
			catch( Exception er) 
			{
				try
				{
					clientSocket.Disconnect(false);
				}
				catch{}

				try
				{
					clientSocket.Close();
				}
				catch{}

				// Logged after both sockets calls, then the tunnel side is ended.
				Console.WriteLine("Catch SocTunnel, Error Message:" + er.Message);
				EndConnection("t");
			}
		}

		/// <summary>
		/// "t" or "p" names the side that ended. If that side's socket is still connected it
		/// returns; otherwise it closes the other socket and raises OnDisconnected. It aborts no
		/// thread, as it runs on thread-pool threads.
		/// </summary>
		private void EndConnection(string p)
		{
			switch (p)
			{
				case "t":
					Console.WriteLine("socTunnel.Connected: " + socTunnel.Connected.ToString() + "; socProxy.Connected:" + socProxy.Connected.ToString());

					// A tunnel still connected means this side has not closed, so nothing is torn
					// down.
					if (socTunnel.Connected == true)
					{
						break;
					}
					

					try
					{
						 socProxy.Shutdown(SocketShutdown.Both);
					}
					catch{}

					try
					{
						socProxy.Close();
					}
					catch{}

					try
					{
						socProxy.Disconnect(false);
					}
					catch{}
					try
					{
						// The try also covers an event with no handlers, whose invocation throws
						// and is swallowed here. Both loops end in EndConnection, so one transport
						// can raise this from each side.
						OnDisconnected(new AsyncSocketEventArgs(iTransportID,0,"null"));
					}
					catch{}
					break;


				case "p":
					Console.WriteLine("socProxy.Connected: " + socProxy.Connected.ToString() + "; socTunnel.Connected:" + socTunnel.Connected.ToString());

					// Same check for the client side: a live client socket leaves the tunnel open.
					if (socProxy.Connected == true)
					{
						break;
					}

					try
					{
						 socTunnel.Shutdown(SocketShutdown.Both);
					}
					catch{}

					try
					{
						socTunnel.Close();
					}
					catch{}

					try
					{
						socTunnel.Disconnect(false);
					}
					catch{}

					try
					{
						OnDisconnected(new AsyncSocketEventArgs(iTransportID,0,"null"));
					}
					catch{}

					break;


				default :
					Console.WriteLine("Default case");
					break;

		}
		}	

		#endregion
			

		
	}
	#endregion


	#region objTransports

	/// <summary>
	/// Pairs a client socket with its tunnel socket; it only stores the two references.
	/// </summary>
	internal class objTransport
	{
		public Socket socProxy, socTunnel;
		public objTransport(Socket socProxy, Socket socTunnel)
		{
			this.socProxy = socProxy;
			this.socTunnel = socTunnel;
		}
	}
	#endregion
}
