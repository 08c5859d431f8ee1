/*
 * Event data for received traffic: an ID, a byte count and the data as a string. All three are set
 * once in the constructor and exposed through read-only properties.
 */
using System;

namespace HTTP_Tunnel_Genius
{
	public class HTTPTunnelGeniusSocketReceivedEventArgs: EventArgs
	{
		private int iThreadID;
		private int iBytesReceived;
		private string sDataReceived;

		public HTTPTunnelGeniusSocketReceivedEventArgs(int iThreadID, int iBytesReceived, string sDataReceived)
		{
			this.iThreadID = iThreadID;
			this.iBytesReceived = iBytesReceived;
			this.sDataReceived = sDataReceived;
		}
			
		public int ThreadID
		{
			get { return iThreadID; }
		}

		public int BytesReceived
		{
			get { return iBytesReceived; }
		}

		public string DataReceived
		{
			get { return sDataReceived; }
		}
	}
}
