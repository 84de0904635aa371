using System;

namespace SydeRel
{
	public static class DateTimeExtensions
	{
		/// <summary>The time of day as "HH:mm:ss".</summary>
		public static string ToLongTimePattern(this DateTime self)
		{
			return self.ToString("HH:mm:ss");
		}

		/// <summary>The date as "yyyy/MM/dd".</summary>
		public static string ToShortDatePattern(this DateTime self)
		{
			return self.ToString("yyyy/MM/dd");
		}

		/// <summary>The date and the time to the minute as "yyyy/MM/dd HH:mm".</summary>
		public static string ToMiddleDateTimePattern(this DateTime self)
		{
			return self.ToString("yyyy/MM/dd HH:mm");
		}

		/// <summary>A length of time as "hh:mm:ss" (hours may exceed 23).</summary>
		public static string ToLongTimePattern(this TimeSpan self)
		{
			return string.Format("{0:00}:{1:00}:{2:00}", (int)self.TotalHours, self.Minutes, self.Seconds);
		}
	}
}
