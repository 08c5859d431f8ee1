/*
 * Event data carrying one integer ID, fixed at construction, for a disconnect event.
 */
using System;

namespace HTTP_Tunnel_Genius
{
	public class HTTPTunnelGeniusSocketDisconnectedEventArgs: EventArgs
	{
		private int iThreadID;

		public HTTPTunnelGeniusSocketDisconnectedEventArgs(int iThreadID)
		{
			this.iThreadID = iThreadID;
		}
			
		public int ThreadID
		{
			get { return iThreadID; }
		}
	}
}
