/*
 * Tracks the player's stamina on the client and recovers it over time from the server's
 * last-recover timestamp. Set(PlayerData), also hooked to the player-info notify by
 * RegisterNotify, loads the value, the cap and the timestamp. After StartRecover, Update adds one
 * point for each full 900 seconds since that timestamp and moves the timestamp forward by the time
 * used. Elapsed time is measured against MngServerInfo.DateTimeNow, so that clock has to be kept
 * updated. Modify handles every value change, clamping to 0..Max and raising mOnChanged.
 */
namespace Selsatia.Common.Users
{
    using SydeRel;
    using LordaNia;
    using System;
    using System.Runtime.CompilerServices;
    using System.Text;
    using UnityEngine;

    public static class MngStamina
    {
        private static bool mIsRegisterEvent;
        private static bool mIsStart = false;

        /// <summary>
        /// Starts with an empty handler so raising the event needs no subscriber; Init resets both
        /// events, which drops all subscribers.
        /// </summary>
        public static event Action<int, int> mOnChanged = ((a, b) => {});

        public static event Action mOnTimeUpdate = (() => {});

        public static int Value { get; private set; }

        public static int Max { get; set; }

        public static bool IsEmpty =>
            (Value <= 0);

        public static uint LastRecoverTime { get; set; }

        private static uint NowTime =>
            ((uint) DateManager.LongFromDateTime(MngServerInfo.DateTimeNow));

        /// <summary>
        /// At the cap the reference time is now, so ProgressTime reads 0.
        /// </summary>
        private static DateTime LastRecoverDateTime =>
            (!IsMax ? DateManager.DateTimeFromUnixTime(LastRecoverTime, DateManager.DispType.DATE_TIME_2) : MngServerInfo.DateTimeNow);

        /// <summary>
        /// Whole seconds since the last recovery, e.g. 1850 when the timestamp is 1850 seconds
        /// behind the server clock.
        /// </summary>
        private static uint ProgressTime =>
            ((uint) MngServerInfo.OffsetTimeSpan(LastRecoverDateTime).TotalSeconds);

        /// <summary>
        /// The integer division happens first, so partial steps are dropped: 1850 / 900 gives 2
        /// points.
        /// </summary>
        public static int ModifyStamina =>
            Mathf.RoundToInt((float) (ProgressTime / 900));

        /// <summary>
        /// Seconds until the next point, e.g. ProgressTime 300 gives 600; floored at 0 once a full
        /// step has passed.
        /// </summary>
        public static uint NextTime =>
            ((uint) (!IsMax ? Mathf.Max(0f, (900f - ProgressTime)) : 0));

        public static bool IsMax =>
            (Value == Max);

        /// <summary>
        /// Seconds until full: the wait for the next point plus 900 for each further point, e.g.
        /// Value 7, Max 10 and NextTime 600 gives 600 + 2 × 900 = 2400.
        /// </summary>
        public static uint MaxTime =>
            ((uint) (!IsMax ? ((int) NextTime + ((Max - (Value + 1)) * 900)) : 0));

        public static void RegisterNotify()
        {
            if (!mIsRegisterEvent)
            {
                mIsRegisterEvent = true;
                Protocol.Recv_get_player_info_notify_completed += param => Set(param.player_data);
            }
        }

        public static void Init()
        {
            Value = 0;
            Max = 0;
            LastRecoverTime = 0;
            mIsStart = false;
            mOnChanged = ((a, b) => {});
            mOnTimeUpdate = () => {};
        }

        public static void Modify(int value)
        {
            int val = Value + value;
            // Clamps to 0..Max, e.g. Value 9, Max 10 and Modify(3) gives 10; the event fires even
            // when the value did not change.
            val = Mathf.Clamp(val, 0, Max);
            Value = val;
            mOnChanged.Call<int, int>(Value, Max);
        }

        public static void Set(int value)
        {
            // Passes Modify the difference to the new value, so a direct set is also clamped and
            // raises the event.
            Modify(value - Value);
        }

        public static void Set(PlayerData playerData)
        {
            LastRecoverTime = playerData.stamina_last_recover_time;
            // Max is assigned before the value so the clamp in Modify uses the new cap.
            Max = (int) playerData.stamina_max;
            Set((int) playerData.stamina);
        }

        public static void Update()
        {
            int modifyStamina;
            // Nothing recovers before StartRecover is called or while stamina is at the cap.
            if (mIsStart && !IsMax)
            {
                // Fires on every update below the cap, even when no point is gained.
                mOnTimeUpdate.Call();
                if (ModifyStamina > 0)
                {
                    modifyStamina = ModifyStamina;
                    Modify(modifyStamina);
                    // Moves the timestamp forward by whole steps only, so leftover seconds carry
                    // over, e.g. 1850 seconds elapsed adds 2 points and 1800 seconds, leaving 50.
                    LastRecoverTime += (uint) (900 * modifyStamina);
                }
            }
        }

        public static void StartRecover()
        {
            mIsStart = true;
        }

        public static string ToLog()
        {
            // Builds a multi-line text dump of the value and cap, the interval, the last-recover
            // and current times, elapsed and remaining seconds, and the pending recovery amount.
            StringBuilder builder1 = new StringBuilder();
            builder1.AppendLine("■スタミナ");
            builder1.AppendLine("{0} / {1}", new object[] { Value, Max });
            builder1.AppendLine("------------------------------------");
            builder1.AppendLine("■回復間隔");
            builder1.AppendLine("{0}", new object[] { new TimeSpan(0, 0, 900) });
            builder1.AppendLine("------------------------------------");
            builder1.AppendLine("■前回回復時間");
            builder1.AppendLine("(UNIX):{0}", new object[] { LastRecoverTime });
            builder1.AppendLine("(DateTime):{0}", new object[] { LastRecoverDateTime });
            builder1.AppendLine("------------------------------------");
            builder1.AppendLine("■現在時間");
            builder1.AppendLine("(UNIX):{0}", new object[] { NowTime });
            builder1.AppendLine("(DateTime):{0}", new object[] { MngServerInfo.DateTimeNow });
            builder1.AppendLine("------------------------------------");
            builder1.AppendLine("■経過時間");
            builder1.AppendLine("(UNIX):{0}", new object[] { ProgressTime });
            builder1.AppendLine("(TimeSpan):{0}", new object[] { SelsatiaUtils.ToRemainingTimeText(new TimeSpan(0, 0, (int) ProgressTime)) });
            builder1.AppendLine("------------------------------------");
            builder1.AppendLine("■残り時間");
            builder1.AppendLine("(UNIX):{0}", new object[] { NextTime });
            builder1.AppendLine("(TimeSpan):{0}", new object[] { SelsatiaUtils.ToRemainingTimeText(new TimeSpan(0, 0, (int) NextTime)) });
            builder1.AppendLine("------------------------------------");
            builder1.AppendLine("■スタミナ変動値");
            builder1.AppendLine("{0}", new object[] { ModifyStamina });
            return builder1.ToString();
        }
    }
}
