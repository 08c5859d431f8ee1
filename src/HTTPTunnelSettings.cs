using System;
using System.Reflection;

using Microsoft.Win32;

namespace HTTP_Tunnel_Genius
{
	#region Settings
	/// <summary>
	/// The program's settings, kept per user under one registry key. Every public field is read
	/// when the object is made and written by Save, under its own name.
	/// </summary>
	public class HTTPTunnelSettings
	{
		#region Variables
		public const string sRegistryKey = @"Software\HTTPTunnelGenius";

		public string sProxySel = "Proxy";
		public string sProxyAddrPort = "";
		public string sProxydomainuser = "";
		public string sProxyPassword = "";
		public bool sProxyAuth = false;
		public string sTunnelSel = "PublicProxy";
		public string sTunnelProxyAddrPort = "";
		public string sTRANS = "";
		public string sPORT = "";
		public string sSPEED = "rec";
		public string sTPs = "";
		public int iTPs = 0;
		public string sPRENCURL = "http://www.listserver-a.example/prenc.aspx";
		public string sPRENCURLLIST = "http://www.listserver-a.example/prenc.aspx,http://www.listserver-b.example/prenc.aspx,http://www.listserver-c.example/prenc.php";
		#endregion

		#region Constructor
		public HTTPTunnelSettings()
		{
			RegistryKey rkSettings = Registry.CurrentUser.OpenSubKey(sRegistryKey);
			if (rkSettings == null)
				return;

			foreach (FieldInfo fi in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object oValue = rkSettings.GetValue(fi.Name);
				if (oValue != null)
					fi.SetValue(this, Convert.ChangeType(oValue, fi.FieldType));
			}
			rkSettings.Close();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Writes every setting and flushes the key, so that the values reach the disk even when
		/// the process ends right after.
		/// </summary>
		public void Save()
		{
			RegistryKey rkSettings = Registry.CurrentUser.CreateSubKey(sRegistryKey);
			foreach (FieldInfo fi in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				rkSettings.SetValue(fi.Name, fi.GetValue(this).ToString());
			}
			rkSettings.Flush();
			rkSettings.Close();
		}
		#endregion
	}
	#endregion
}
