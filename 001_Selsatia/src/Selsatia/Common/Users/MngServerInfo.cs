/*
 * Tracks server time on the client: SetServerTime parses a time string and records the local
 * realtime clock, and each Update moves the stored time forward by the real seconds elapsed since
 * the previous update. The value from before the step is kept in mDateTimeOld so IsDistance can
 * tell whether a target was crossed during the latest step. Init sets every time to
 * DateTime.MinValue, so the comparisons mean little until a server time arrives through the notify
 * hooked by RegisterNotify or a direct call.
 */
namespace Selsatia.Common.Users
{
    using Selsatia.Common;
    using SydeRel;
    using LordaNia;
    using System;
    using UnityEngine;

    public static class MngServerInfo
    {
        private static string mTime;
        private static DateTime mDateTimeNow;
        private static double mUpdateTime;
        private static bool mIsRegisterEvent;
        private static DateTime mDateTimeOld;

        public static DateTime DateTimeNow =>
            mDateTimeNow.AddMilliseconds(0.0);

        /// <summary>
        /// Real seconds since the last SetServerTime or Update.
        /// </summary>
        private static double DeltaTime =>
            (UnityEngine.Time.realtimeSinceStartup - mUpdateTime);

        public static void RegisterNotify()
        {
            // The flag keeps the handler from being added more than once, so repeated calls do not
            // set the time several times per notify.
            if (!mIsRegisterEvent)
            {
                mIsRegisterEvent = true;
                Protocol.Recv_get_server_info_notify_completed += param => SetServerTime(param.server_time);
            }
        }

        public static void Init()
        {
            mTime = string.Empty;
            mDateTimeNow = DateTime.MinValue;
            mUpdateTime = 0.0;
            mDateTimeOld = DateTime.MinValue;
        }

        public static void Send(bool isSync = true, Action onRecv = null)
        {
            GameClientProtocol protocol = isSync ? Protocol.Sync : Protocol.Async;
            protocol.Recv_get_server_info_r_completed_once += param => onRecv.Call();
            protocol.send_get_server_info();
        }

        public static void SetServerTime(string serverTime)
        {
            mTime = serverTime;
            // DateTime.Parse throws on a string it cannot read; mTime has already been overwritten
            // by then, while mDateTimeNow keeps its old value.
            mDateTimeNow = DateTime.Parse(mTime);
            mUpdateTime = UnityEngine.Time.realtimeSinceStartup;
        }

        public static void Update()
        {
            mDateTimeOld = mDateTimeNow;
            double deltaTime = DeltaTime;
            // e.g. 0.016 seconds since the last update moves the stored time forward 16
            // milliseconds.
            mDateTimeNow = mDateTimeNow.AddSeconds(deltaTime);
            mUpdateTime = UnityEngine.Time.realtimeSinceStartup;
        }

        public static bool IsOver(DateTime targetTime) => 
            (mDateTimeNow >= targetTime);

        public static bool IsUnder(DateTime targetTime) => 
            (targetTime >= mDateTimeNow);

        /// <summary>
        /// True when the target falls within the latest step, both ends included, e.g. old
        /// 12:00:00, now 12:00:01 and target 12:00:00.5 gives true, and the next Update makes it
        /// false again.
        /// </summary>
        public static bool IsDistance(DateTime targetTime) => 
            ((mDateTimeNow >= targetTime) && (targetTime >= mDateTimeOld));

        public static TimeSpan OffsetTimeSpan(DateTime target) => 
            (mDateTimeNow - target);

        public static TimeSpan OffsetTimeSpanInv(DateTime target) => 
            (target - mDateTimeNow);

        public static TimeSpan OffsetTimeSpanInvOrDefault(DateTime target)
        {
            DateTime now = DateTimeNow;
            // Returns a zero span once the target is reached or passed, instead of a negative one.
            return ((now >= target) ? new TimeSpan() : (target - now));
        }

        public static bool IsBetween(DateTime startDateTime, DateTime endDateTime) => 
            (IsOver(startDateTime) && IsUnder(endDateTime));
    }
}
