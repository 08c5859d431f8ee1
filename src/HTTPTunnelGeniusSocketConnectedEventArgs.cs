/*
 * Event data carrying one integer ID, fixed at construction, for a connect event.
 */
using System;

namespace HTTP_Tunnel_Genius
{
	
	public class HTTPTunnelGeniusSocketConnectedEventArgs: EventArgs
	{
		private int iThreadID;

		public HTTPTunnelGeniusSocketConnectedEventArgs(int iThreadID)
		{
			this.iThreadID = iThreadID;
		}
			
		public int ThreadID
		{
			get { return iThreadID; }
		}
	}
}
