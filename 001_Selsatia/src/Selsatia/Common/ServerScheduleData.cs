/*
 * Wraps one server schedule entry as an immutable record of its type, its raw Unix time and that
 * time converted to a DateTime, all set once in the constructor.
 */
using System;
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// サーバースケジュールデータクラス.
	/// </summary>
	public class ServerScheduleData
	{
		public readonly SCHEDULE_TYPE ScheduleType;
		public readonly DateTime DateTime;
		public readonly uint UnixTime;

		public ServerScheduleData(ScheduleData data)
		{
			ScheduleType = data.getScheduleType();
			UnixTime = data.unixtime;
			DateTime = DateManager.DateTimeFromUnixTime(UnixTime, DateManager.DispType.DATE_TIME_2);
		}
	}
}
