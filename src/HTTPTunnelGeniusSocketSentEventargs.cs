/*
 * Event data for sent traffic: an ID, a byte count and the data as a string, set once in the
 * constructor and exposed read-only.
 */
using System;

namespace HTTP_Tunnel_Genius
{

	public class HTTPTunnelGeniusSocketSentEventArgs: EventArgs
	{
		private int iThreadID;
		private int iBytesSent;
		private string sDataSent;

		public HTTPTunnelGeniusSocketSentEventArgs(int iThreadID, int iBytesSent, string sDataSent)
		{
			this.iThreadID = iThreadID;
			this.iBytesSent = iBytesSent;
			this.sDataSent = sDataSent;
		}
			
		public int ThreadID
		{
			get { return iThreadID; }
		}

		public int BytesSent
		{
			get { return iBytesSent; }
		}

		public string DataSent
		{
			get { return sDataSent; }
		}
	}

}
