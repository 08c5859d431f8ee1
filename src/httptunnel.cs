/*
 * Opens TCP connections used as tunnels and uses them to probe proxies. The static init resolves a
 * proxy host once into proxyip, and every proxy-based method then connects there; the two-argument
 * overloads resolve and connect to the given host instead. The proxy path sends an HTTP/1.0
 * CONNECT with a Basic header from encodeUIDPWD, and accepts the tunnel if the first reply line
 * contains 200. checkproxy then times a download, CheckForPost posts a form and looks for an OK
 * marker, and createHttpTunnel returns the socket for relaying.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.IO;

using Microsoft.Win32; 

namespace HTTP_Tunnel_Genius
{
	#region Class Objects
	public class httptunnel
	{
		#region Class Variable
		/// <summary>
		/// Static, so one init call sets the proxy for every instance. Until init runs it is null,
		/// the IPEndPoint built from it throws, and each method's catch turns that into its failure
		/// result.
		/// </summary>
		private static IPHostEntry proxyentry;
		private static IPAddress proxyip;
		private IPEndPoint proxyendpoint;
		/// <summary>
		/// The last socket this instance made; each method replaces it, and createHttpTunnel
		/// returns it.
		/// </summary>
		public Socket mysocket;
		#endregion
		
		#region HTTP Class Methods
		public httptunnel()
		{
		}
		
		/// <summary>
		/// Keeps the first address DNS lists for the host, which need not be IPv4, although the
		/// sockets here are IPv4.
		/// </summary>
		public static void init(string proxyipadd)
		{
			proxyentry=Dns.GetHostByName(proxyipadd);
			proxyip=proxyentry.AddressList[0];
		}

		/// <summary>
		/// Returns the proxy's reply text, with time and speed appended when CONNECT is accepted,
		/// or the host and the exception message on failure.
		/// </summary>
		public string checkproxy(string proxyipadd, string port,string struid, string strpwd, string destip, string destport)
		{
			
			try
			{
				int iport = int.Parse(port);
				proxyendpoint=new IPEndPoint(proxyip,iport);

				mysocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
				// Two-second timeouts make a silent proxy throw, so the method returns the error
				// text instead of blocking.
				mysocket.ReceiveTimeout = 2000;
				mysocket.SendTimeout = 2000;

				mysocket.Connect(proxyendpoint);

				string strhead = encodeUIDPWD(struid, strpwd);
			
				// The blank line after the authorization header ends the CONNECT request.
				string sent = "CONNECT "+ destip +":"+ destport +" HTTP/1.0\r\n" + "Proxy-Authorization:Basic " +strhead+"\r\n" + "\r\n";
			
				byte []receivedBytes = new byte[1024];
				Byte[] sentBytes = Encoding.ASCII.GetBytes(sent);
			
				mysocket.Send(sentBytes, sentBytes.Length, 0);
			
				mysocket.ReceiveTimeout = 2000;
				// A single read of up to 1024 bytes is taken as the whole reply; any unused part
				// of the buffer stays zero.
				mysocket.Receive(receivedBytes,1024,0);
				
				string tmpresult = Encoding.ASCII.GetString(receivedBytes);
				

				// Only the first line is checked, so "HTTP/1.0 200 Connection established" passes.
				// A reply with no "\n" gives IndexOf -1, Substring throws, and the catch handles
				// it.
				if ( tmpresult.Substring(0, tmpresult.IndexOf("\n")).IndexOf("200") != -1 )
				{
					
					string request = "GET http://www.relay-check.example/ht/sample.mp3 HTTP/1.0\r\n" + "Accept: */*\r\n" + "Referer: http://www.relay-check.example/ht/\r\n" + "Pragma: no-cache\r\n" + "Cache-Control: no-cache\r\n" + "Host: www.relay-host.example\r\n" + "\r\n";

					byte[] requestBytes = Encoding.ASCII.GetBytes(request);
					
					mysocket.Send(requestBytes, requestBytes.Length, System.Net.Sockets.SocketFlags.None);
					
					
					DateTime sTime = DateTime.Now;
					int i = 1 ;
					int cTotal = 0;

					byte []cRecvBuffer = new byte[4096];
					
					// Reads until Receive returns 0, which means the peer closed; a two-second gap
					// throws instead, and the catch returns the error text.
					while (i > 0)
					{
						i =mysocket.Receive(cRecvBuffer, 4096, SocketFlags.None); 
						cTotal +=i;
					}

					DateTime fTime = DateTime.Now ;
					// Removes the NUL padding left in the text from the 1024-byte buffer.
					tmpresult = tmpresult.Replace("\0","");
					// Whole seconds, truncated: a 0.9 s download reports 0.
					long sPeriod = ((fTime.Ticks - sTime.Ticks) / TimeSpan.TicksPerSecond);
					
					// Whole kilobytes divided by the elapsed time in seconds, e.g. 300,000 bytes
					// over 0.5 s gives 292/0.5 = 584, so a download under one second has a speed too;
					// at least one tick is taken, as the clock may not move during a fast download.
					long speed = (long)((cTotal/1024)/(Math.Max(fTime.Ticks - sTime.Ticks, 1) / (double)TimeSpan.TicksPerSecond));
				
					tmpresult =  tmpresult + "\r\n Time Spend:"+sPeriod+"Seconds, Downloaded:"+cTotal+"bites. Speed:"+ speed  + " Kbps." + "\r\n";
					
					mysocket.Close();
					return tmpresult;

				}
	
				mysocket.Close();
				return tmpresult;
			}
			catch(Exception e)
			{
				if (mysocket != null) { mysocket.Close(); }
				return proxyipadd +"\r\n"+ e.Message;
			}
		}

		/// <summary>
		/// Returns "OK" if the reply holds destip:destport followed by OK, "Failed" otherwise, or
		/// the first status line if CONNECT is refused.
		/// </summary>
		public string CheckForPost(string proxyipadd, string port,string struid, string strpwd, string destip, string destport)
		{
			
			try
			{
				
				int iport = int.Parse(port);
				proxyendpoint=new IPEndPoint(proxyip,iport);
				
				mysocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
				mysocket.ReceiveTimeout = 2000;
				mysocket.SendTimeout = 2000;

				mysocket.Connect(proxyendpoint);

				string strhead = encodeUIDPWD(struid, strpwd);
			
				string sent = "CONNECT "+ destip +":"+ destport +" HTTP/1.0\r\n" + "Proxy-Authorization:Basic " +strhead+"\r\n" + "\r\n";
			
				byte []receivedBytes = new byte[1024];
				Byte[] sentBytes = Encoding.ASCII.GetBytes(sent);
			
				mysocket.Send(sentBytes, sentBytes.Length, 0);
			
				mysocket.ReceiveTimeout = 2000;
				mysocket.Receive(receivedBytes,1024,0);
				
				string tmpresult = Encoding.ASCII.GetString(receivedBytes);
				

				if ( tmpresult.Substring(0, tmpresult.IndexOf("\n")).IndexOf("200") != -1 )
				{
					
					// %3A is the URL-encoded colon between host and port.
					string spost = destip +"%3A" + destport; 
					
					int totalpostlen = 35 + spost.Length - 16;

					tmpresult ="";

					string request = "POST http://www.relay-check.example/post.php HTTP/1.0\r\n" + "Accept: */*\r\n" + "Referer: http://www.relay-check.example/post.php\r\n" + "Accept-Language: en-us\r\n" + "Content-Type: application/x-www-form-urlencoded\r\n" + "UA-CPU: x86\r\n" + "Host: www.relay-host.example\r\n" + "Content-Length: " +totalpostlen.ToString()+ "\r\n" + "Connection: Keep-Alive\r\n" + "Pragma: no-cache\r\n" + "Cookie: culture=en-US\r\n" + "\r\n" + "tProxy="+ spost +"&submit=POST";

					byte[] requestBytes = Encoding.ASCII.GetBytes(request);
					
					mysocket.Send(requestBytes, requestBytes.Length, System.Net.Sockets.SocketFlags.None);
					
					
					byte[] cRecvBuffer = new byte[4096];
					int i = 1;
					
					// Reads until the proxy closes, as the answer's headers and body may come in
					// separate packets.
					while (i > 0)
					{
						i = mysocket.Receive(cRecvBuffer , 4096, System.Net.Sockets.SocketFlags.None);
						tmpresult += Encoding.UTF8.GetString(cRecvBuffer, 0, i);
					}

					string chk="Failed";
					if (tmpresult.IndexOf(destip+":"+destport+"OK") > -1)
					{
						chk="OK";
					}


				
					mysocket.Close();
					return chk ;

				}
	
				mysocket.Close();
				// tmpresult still holds the CONNECT reply on this branch, so its status line is
				// what gets returned.
				return tmpresult.Substring(0, tmpresult.IndexOf("\n"));
			}
			catch(Exception e)
			{
				if (mysocket != null) { mysocket.Close(); }
				return proxyipadd +"\r\n"+ e.Message;
			}
		}

		/// <summary>
		/// Sends the same POST straight to destip:destport with no CONNECT, waiting up to 100 s per
		/// call.
		/// </summary>
		public string CheckForPost(string destip, string destport)
		{
		
			try
			{
				// Local to this call, so the shared proxy address that init set stays. The IPv4
				// address is taken, as the socket is IPv4.
				IPHostEntry destentry = Dns.GetHostEntry(destip);
				IPAddress destaddress = Array.Find(destentry.AddressList, a => a.AddressFamily == AddressFamily.InterNetwork);
				
				int iport = int.Parse(destport);
				proxyendpoint=new IPEndPoint(destaddress,iport);

				mysocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
				mysocket.ReceiveTimeout = 100000;
				mysocket.SendTimeout = 100000;

				mysocket.Connect(proxyendpoint);
				
				
				string spost = destip +"%3A" + destport; 
					
				int totalpostlen = 35 + spost.Length - 16;


				string request = "POST http://www.relay-check.example/post.php HTTP/1.0\r\n" + "Accept: */*\r\n" + "Referer: http://www.relay-check.example/post.php\r\n" + "Accept-Language: en-us\r\n" + "Content-Type: application/x-www-form-urlencoded\r\n" + "UA-CPU: x86\r\n" + "Host: www.relay-host.example\r\n" + "Content-Length: " +totalpostlen.ToString()+ "\r\n" + "Connection: Keep-Alive\r\n" + "Pragma: no-cache\r\n" + "Cookie: culture=en-US\r\n" + "\r\n" + "tProxy="+ spost +"&submit=POST";

				byte[] requestBytes = Encoding.ASCII.GetBytes(request);
					
				mysocket.Send(requestBytes, requestBytes.Length, System.Net.Sockets.SocketFlags.None);
					
				byte[] cRecvBuffer = new byte[4096];
				int i = 1;
				string tmpresult = "";
					
				while (i > 0)
				{
					i = mysocket.Receive(cRecvBuffer , 4096, System.Net.Sockets.SocketFlags.None);
					tmpresult += Encoding.UTF8.GetString(cRecvBuffer, 0, i);
				}
				
				string chk="Failed";
				if (tmpresult.IndexOf(destip+":"+destport+"OK") > -1)
				{
					chk="OK";
				}

				mysocket.Close();
				return chk ;
			}
			catch(Exception e)
			{
				if (mysocket != null) { mysocket.Close(); }
				return destip +"\r\n"+ e.Message;
			}
		}


		
		/// <summary>
		/// Connects to the address init stored, not to proxyipadd, then asks for CONNECT to
		/// destip:destport. The socket comes back open on a 200 status line and closed otherwise,
		/// so callers test Connected.
		/// </summary>
		public Socket createHttpTunnel(string proxyipadd, string port,string struid, string strpwd, string destip, string destport)
		{
			try
			{
				int iport = int.Parse(port);
				proxyendpoint=new IPEndPoint(proxyip,iport);
				
				mysocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
				mysocket.ReceiveTimeout = 2000;
				mysocket.SendTimeout = 2000;

				mysocket.Connect(proxyendpoint);

				string strhead = encodeUIDPWD(struid, strpwd);
			
				string sent = "CONNECT "+ destip +":"+ destport +" HTTP/1.0\r\n" + "Proxy-Authorization:Basic " +strhead+"\r\n" + "\r\n";

				byte []receivedBytes = new byte[1024];
				Byte[] sentBytes = Encoding.ASCII.GetBytes(sent);
			
				mysocket.Send(sentBytes, sentBytes.Length, 0);
			
				// The two-second timeouts set above stay on the socket that is returned.
				mysocket.Receive(receivedBytes,1024,0);
				
				string tmpresult = Encoding.ASCII.GetString(receivedBytes);

				// A reply with no "\n" throws here, and the catch closes the socket.
				if ( tmpresult.Substring(0, tmpresult.IndexOf("\n")).IndexOf("200") == -1 )
				{
					mysocket.Close();
					return mysocket;
				}

				return mysocket;
			}
			catch
			{
				// If the socket was never created, a closed one is returned; mysocket may also be
				// the socket from an earlier call, and Close acts on that.
				if (mysocket == null) { mysocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp); }
				mysocket.Close();

				return mysocket;
			}
			

		
		}

		/// <summary>
		/// Resolves destip and takes its first IPv4 address. A host with none gives a null address,
		/// the endpoint throws, and a closed socket comes back; no timeouts are set.
		/// </summary>
		public Socket createHttpTunnel(string destip, string destport)
		{
			try
			{
				IPHostEntry destentry = Dns.GetHostEntry(destip);
				IPAddress destaddress = Array.Find(destentry.AddressList, a => a.AddressFamily == AddressFamily.InterNetwork);
				
				int iport = int.Parse(destport);
				proxyendpoint=new IPEndPoint(destaddress,iport);
				
				mysocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
				
				mysocket.Connect(proxyendpoint);
			}
			
			catch
			{
				if (mysocket == null) { mysocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp); }
				mysocket.Close();

				return mysocket;
			}

			return mysocket;
		}

		/// <summary>
		/// Passes the UTF-8 bytes of uid:pwd to Base64Encoder and returns its GetEncoded text,
		/// which the CONNECT requests send after "Basic".
		/// </summary>
		public string encodeUIDPWD(string uid, string pwd)
		{
			string  uidpwd= uid + ":" + pwd;
			
			Base64Encoder encoder = new Base64Encoder(Encoding.UTF8.GetBytes(uidpwd));
			
			return encoder.GetEncoded();
		}
		#endregion
		#endregion
	}
}
