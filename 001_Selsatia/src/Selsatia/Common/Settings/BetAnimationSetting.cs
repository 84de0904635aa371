/*
 * Provides From, To, Time and Delay values plus iTween ease and loop types, all read from one
 * BetAnimationSetting asset. Resources.Load brings that asset in when the class is first touched,
 * and each property forwards to it.
 */
namespace Selsatia.Common.Settings
{
    using UnityEngine;
    using SydeRel;

    public static class BetAnimationSetting
    {
        private static readonly _BetAnimationSetting _instance;

        static BetAnimationSetting()
        {
            _instance = Resources.Load<_BetAnimationSetting>("BetAnimationSetting");
        }

        public static float From => _instance.From;
        public static float To => _instance.To;
        public static float Time => _instance.Time;
        public static float Delay => _instance.Delay;
        public static iTween.EaseType EaseType => _instance.EaseType;
        public static iTween.LoopType LoopType => _instance.LoopType;
    }
}
