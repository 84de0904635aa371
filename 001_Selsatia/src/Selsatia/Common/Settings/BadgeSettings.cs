/*
 * Supplies badge From, To and Time values and an iTween ease type from one asset loaded from
 * Resources on first access; each property forwards to it.
 */
namespace Selsatia.Common.Settings
{
    using UnityEngine;
    using SydeRel;

    public static class BadgeSettings
    {
        private static readonly _BadgeSettings _instance;

        static BadgeSettings()
        {
            _instance = Resources.Load<_BadgeSettings>("BadgeSettings");
        }

        public static bool TITLE_COMMON => _instance.TITLE_COMMON;
        public static float From => _instance.From;
        public static float To => _instance.To;
        public static float Time => _instance.Time;
        public static iTween.EaseType EaseType => _instance.EaseType;
    }
}
