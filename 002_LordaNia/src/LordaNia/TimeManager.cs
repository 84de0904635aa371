using System;

namespace LordaNia
{
	/// <summary>時間管理 (protocol side): the client time sent with each request.</summary>
	public static class TimeManager
	{
		/// <summary>The current UTC time as Unix seconds, the request's "ct" field.</summary>
		public static long getSendServerTime()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}
	}
}
