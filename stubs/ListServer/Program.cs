// Stand-in (stubs/): the list servers and the check page that the program names (*.example),
// on 127.0.0.1:8000. The tinyproxy stand-ins hand every *.example request here in proxy form, so
// request lines may carry an absolute URI or a plain path. Answers:
//   ?mode=ping                  the version date: stubs/run/version if present, else 04/13/2013
//   ?mode=list                  the list-server addresses served, comma-separated, +5 shifted
//   ?trans=..&port=..&speed=..  the proxies of stubs/proxies.txt ("host:port anonymity speed",
//                               anonymity a/e/t, speed all/rec/fast) that pass the filters, each
//                               host:port followed by \n, +5 shifted
//   POST .../post.php           the form field tProxy followed by OK
//   /ht/sample.mp3              a 300 KB sample body
//   any other path              a small page that names it
// Usage: mono ListServer.exe STUBS_FOLDER
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ListServer
{
	class Program
	{
		static string sStubs;

		static void Main(string[] args)
		{
			sStubs = args[0];
			TcpListener tcplServer = new TcpListener(IPAddress.Loopback, 8000);
			tcplServer.Start();
			Console.WriteLine("List server listening on 127.0.0.1:8000");
			while (true)
			{
				Socket socClient = tcplServer.AcceptSocket();
				ThreadPool.QueueUserWorkItem(delegate { Serve(socClient); });
			}
		}

		static void Serve(Socket socClient)
		{
			try
			{
				socClient.ReceiveTimeout = 10000;
				string sHead = "";
				List<byte> lBody = new List<byte>();
				byte[] bBuffer = new byte[4096];
				while (sHead.IndexOf("\r\n\r\n") < 0)
				{
					int i = socClient.Receive(bBuffer);
					if (i == 0) { break; }
					sHead += Encoding.ASCII.GetString(bBuffer, 0, i);
				}
				int iEnd = sHead.IndexOf("\r\n\r\n");
				if (iEnd < 0) { socClient.Close(); return; }
				lBody.AddRange(Encoding.ASCII.GetBytes(sHead.Substring(iEnd + 4)));
				sHead = sHead.Substring(0, iEnd);

				int iLength = 0;
				foreach (string sLine in sHead.Split(new string[] { "\r\n" }, StringSplitOptions.None))
				{
					if (sLine.ToLower().StartsWith("content-length:")) { iLength = int.Parse(sLine.Substring(15).Trim()); }
				}
				while (lBody.Count < iLength)
				{
					int i = socClient.Receive(bBuffer);
					if (i == 0) { break; }
					for (int j = 0; j < i; j++) { lBody.Add(bBuffer[j]); }
				}

				string[] sRequest = sHead.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0].Split(' ');
				Uri uTarget = new Uri(new Uri("http://127.0.0.1:8000"), sRequest[1]);
				byte[] bAnswer = Answer(sRequest[0], uTarget, Encoding.ASCII.GetString(lBody.ToArray()));
				Console.WriteLine(sRequest[0] + " " + uTarget + " -> " + bAnswer.Length + " bytes");

				byte[] bHeader = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/html\r\nContent-Length: " + bAnswer.Length + "\r\nConnection: close\r\n\r\n");
				socClient.Send(bHeader);
				socClient.Send(bAnswer);
				socClient.Shutdown(SocketShutdown.Both);
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error: " + ex.Message);
			}
			socClient.Close();
		}

		static byte[] Answer(string sMethod, Uri uTarget, string sBody)
		{
			Dictionary<string, string> dQuery = Parse(uTarget.Query.TrimStart('?'));
			string sMode;
			dQuery.TryGetValue("mode", out sMode);

			if (sMode == "ping")
			{
				string sVersion = Path.Combine(Path.Combine(sStubs, "run"), "version");
				return Encoding.ASCII.GetBytes(File.Exists(sVersion) ? File.ReadAllText(sVersion).Trim() : "04/13/2013");
			}
			if (sMode == "list")
			{
				return Encoding.UTF8.GetBytes(Encode("http://www.listserver-a.example/prenc.aspx,http://www.listserver-b.example/prenc.aspx"));
			}
			if (dQuery.ContainsKey("trans"))
			{
				return Encoding.UTF8.GetBytes(Encode(Proxies(dQuery["trans"], dQuery["port"], dQuery["speed"])));
			}
			if (sMethod == "POST" && uTarget.AbsolutePath.EndsWith("post.php"))
			{
				string sProxy;
				Parse(sBody).TryGetValue("tProxy", out sProxy);
				return Encoding.ASCII.GetBytes(sProxy + "OK");
			}
			if (uTarget.AbsolutePath == "/ht/sample.mp3")
			{
				byte[] bSample = new byte[300 * 1024];
				for (int i = 0; i < bSample.Length; i++) { bSample[i] = (byte)('a' + i % 26); }
				return bSample;
			}
			return Encoding.ASCII.GetBytes("<html><body>Stand-in page " + uTarget.AbsolutePath + "</body></html>");
		}

		// An empty filter passes all; port OTH passes any port but 80, 8080, 443 and 3128; speed rec
		// also passes fast.
		static string Proxies(string sTrans, string sPort, string sSpeed)
		{
			string sList = "";
			List<string> lPorts = new List<string>(sPort.Split(','));
			foreach (string sLine in File.ReadAllLines(Path.Combine(sStubs, "proxies.txt")))
			{
				string[] sField = sLine.Split(' ');
				if (sField.Length < 3 || sLine.StartsWith("#")) { continue; }
				string sHostPort = sField[0], sProxyPort = sHostPort.Split(':')[1];
				bool bOther = sProxyPort != "80" && sProxyPort != "8080" && sProxyPort != "443" && sProxyPort != "3128";
				bool bTrans = sTrans == "" || sTrans.IndexOf(sField[1]) > -1;
				bool bPort = sPort == "" || lPorts.Contains(sProxyPort) || (bOther && lPorts.Contains("OTH"));
				bool bSpeed = sSpeed == "" || sSpeed == "all" || sSpeed == sField[2] || (sSpeed == "rec" && sField[2] == "fast");
				if (bTrans && bPort && bSpeed) { sList += sHostPort + "\n"; }
			}
			return sList;
		}

		static Dictionary<string, string> Parse(string sForm)
		{
			Dictionary<string, string> dForm = new Dictionary<string, string>();
			foreach (string sPair in sForm.Split('&'))
			{
				int i = sPair.IndexOf('=');
				if (i > 0) { dForm[sPair.Substring(0, i)] = Uri.UnescapeDataString(sPair.Substring(i + 1).Replace('+', ' ')); }
			}
			return dForm;
		}

		static string Encode(string sStr)
		{
			StringBuilder sbEncoded = new StringBuilder();
			foreach (char c in sStr) { sbEncoded.Append((char)(c + 5)); }
			return sbEncoded.ToString();
		}
	}
}
