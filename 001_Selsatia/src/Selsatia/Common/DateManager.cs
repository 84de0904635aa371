using System;
using Selsatia.Manager;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// 日付の変換
	/// 
	/// 参考)yy": yy = 年の西暦（2桁で表される場合）。
	/// "yyyy": yyyy = 年の西暦（4桁で表される場合）。
	/// "MM": MM = 月（01 ～ 12）。
	/// "dd": dd = 日（01 ～ 31）。
	/// "hh": hh = 12 時間単位で表した時間（00 ～ 12）。
	/// "HH": HH = 24 時間単位で表した時間（00 ～ 23）。
	/// "mm": mm = 分（00 ～ 59）。
	/// "ss": ss = 秒（00 ～ 59）。
	/// </summary>
	public class DateManager
	{
		/// <summary>
		/// Indexed by DispType, so this array and the enum must stay in the same order.
		/// </summary>
		private static readonly string[] DATE_DISP_STRING = new string[] { "yyyy/M/d/", "HH:mm", "M/d HH:mm", "yyyy/M/d HH:mm:ss" };

		/// <summary>
		/// Unix時間の開始 (1970/1/1/ 0:0:0 0)
		/// UTCで管理
		/// </summary>
		private static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		/// <summary>
		/// 日本標準時
		/// UTC + 9hで管理
		/// </summary>
		private static readonly DateTime UNIX_EPOCH_TOKYO = new DateTime(1970, 1, 1, 9, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// UnixTimeから文字列を生成する
		/// </summary>
		/// <returns></returns>
		public static string StringFromUnixTime(long unixTime, DispType type)
		{
			//*** 日本時間で固定で表示
            DateTime tokyoTime = UNIX_EPOCH_TOKYO.AddSeconds(unixTime).ToUniversalTime();
            // The epoch is stored as UTC at 09:00, so adding seconds yields Japan wall-clock time,
            // and ToUniversalTime leaves a Utc value unchanged. For example, 0 with DATE_TIME_2
            // gives "1970/1/1 09:00:00". "/" and ":" print as the current culture's separators.
            return tokyoTime.ToString(DATE_DISP_STRING[(int)type]);
		}
		
		/// <summary>
		/// UnixTimeからDateTime型を生成する
		/// </summary>
		public static DateTime DateTimeFromUnixTime(long unixTime, DispType type)
		{
			string dateTimeStr = StringFromUnixTime(unixTime, type);
			// Parsed with the current culture; the result's Kind is Unspecified. TIME_ONLY strings
			// are given today's date.
			return DateTime.Parse(dateTimeStr);
		}
		
		/// <summary>
		/// DateTimeからUnixTimeを生成する
		/// </summary>
		/// <returns></returns>
		public static long LongFromDateTime(DateTime dateTime)
		{
			// An Unspecified value is treated as device-local time here.
			dateTime = dateTime.ToUniversalTime();
			// Fractional seconds are truncated.
			return (long)dateTime.Subtract(UNIX_EPOCH).TotalSeconds;
		}
		
		public static long LongFromDateTime(int year, int month, int day)
		{
			return LongFromDateTime(new DateTime(year, month, day));
		}
		
		public static long GetNow()
		{
			return LongFromDateTime(DateTime.Now);
		}

		public static long GetTomorrow ()
		{
			// Exactly 24 hours from now, not the next midnight.
			return LongFromDateTime (DateTime.Now.AddDays (1));
		}

		/// <summary>
		/// 表示タイプ
		/// </summary>
		public enum DispType
		{
			/// <summary>
			/// Order must match DATE_DISP_STRING.
			/// </summary>
			DATE_ONLY, // 日付のみ 2012/3/12
			TIME_ONLY, // 時間のみ 00:00
			DATE_TIME, // 日付 + 時間 3/12 00:00
			DATE_TIME_2, // 日付 + 時間 + 秒 2012/3/12 00:00:00
		}
	}
}
