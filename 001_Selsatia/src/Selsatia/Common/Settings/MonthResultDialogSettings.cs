/*
 * Loads the MonthResultDialogSettings asset once through Resources.Load in the static constructor
 * and exposes its two values as read-only static properties that forward to it on each read.
 */
using UnityEngine;


namespace Selsatia.Common.Settings
{
    public static class MonthResultDialogSettings
    {
        private static readonly _MonthResultDialogSettings _instance;

        static MonthResultDialogSettings()
        {
            _instance = Resources.Load<_MonthResultDialogSettings>("MonthResultDialogSettings");
        }

        public static bool TITLE_BASE
        { get { return _instance.TITLE_BASE; } }

        public static float PickupMemberName_Interval
        { get { return _instance.PickupMemberName_Interval; } }
    }
}
