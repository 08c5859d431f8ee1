using System;

namespace HTTP_Tunnel_Genius
{
	#region Base64 Encoder
	/// <summary>
	/// Gives the Base64 text of the bytes it was made with.
	/// </summary>
	public class Base64Encoder
	{
		private byte[] source;

		public Base64Encoder(byte[] input)
		{
			source = input;
		}

		public string GetEncoded()
		{
			return Convert.ToBase64String(source);
		}
	}
	#endregion
}
