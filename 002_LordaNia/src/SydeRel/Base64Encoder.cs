using System;
using System.Text;

namespace SydeRel
{
	/// <summary>Base64 of the UTF-8 text, as the protocol's param field and frames carry it.</summary>
	public static class Base64Encoder
	{
		public static string Encode(string text)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
		}

		public static string Decode(string base64)
		{
			return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
		}
	}
}
