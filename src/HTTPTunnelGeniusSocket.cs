using System;

namespace HTTP_Tunnel_Genius
{
	#region Delegates
	public delegate void HTTPTunnelGeniusSocketConnectedEventHandler(object sender, HTTPTunnelGeniusSocketConnectedEventArgs e);
	public delegate void HTTPTunnelGeniusSocketDisconnectedEventHandler(object sender, HTTPTunnelGeniusSocketDisconnectedEventArgs e);
	public delegate void HTTPTunnelGeniusSocketSentEventHandler(object sender, HTTPTunnelGeniusSocketSentEventArgs e);
	public delegate void HTTPTunnelGeniusSocketReceivedEventHandler(object sender, HTTPTunnelGeniusSocketReceivedEventArgs e);
	#endregion

	#region Socket Class
	/// <summary>
	/// The connection settings fMain hands on and the events it listens to. The relay itself runs
	/// through HTTPTunnelGeniusAsyncSocket.
	/// </summary>
	public class HTTPTunnelGeniusSocket
	{
		#region Variables
		/// <summary>
		/// Static, so every instance and caller in the process shares one value; each is held as
		/// "host:port" text.
		/// </summary>
		public static string sProxyHostPort = "127.0.0.1:80";
		public static string sTunnelProxyAddrPort = "127.0.0.1:80";
		public static string sProxyDomainUser = "";
		public static string sProxyPassword = "";
		#endregion

		#region Event
		/// <summary>
		/// The events live on the instance while the settings above are static, so handlers attach
		/// per object but all objects read the same settings.
		/// </summary>
		public event HTTPTunnelGeniusSocketConnectedEventHandler HTTPTunnelGeniusSocketConnectedEvent;
		public event HTTPTunnelGeniusSocketDisconnectedEventHandler HTTPTunnelGeniusSocketDisconnectedEvent;
		public event HTTPTunnelGeniusSocketSentEventHandler HTTPTunnelGeniusSocketSentEvent;
		public event HTTPTunnelGeniusSocketReceivedEventHandler HTTPTunnelGeniusSocketReceivedEvent;
		#endregion
	}
	#endregion
}
