/*
 * Loads the ParamRankRangeSettings asset once in the static constructor and exposes three int
 * arrays from it as read-only static properties. The arrays' length and order come from the asset,
 * and nothing here checks them.
 */
using UnityEngine;


namespace Selsatia.Common.Settings
{
    public static class ParamRankRangeSettings
    {
        private static readonly _ParamRankRangeSettings _instance;

        static ParamRankRangeSettings()
        {
            _instance = Resources.Load<_ParamRankRangeSettings>("ParamRankRangeSettings");
        }

        public static int[] BasicRankTable
        {
            get { return _instance.BasicRankTable; }
        }

        public static int[] PitchRankTable
        {
            get { return _instance.PitchRankTable; }
        }

        public static int[] ChacactorRankTable
        {
            get { return _instance.ChacactorRankTable; }
        }
   }
}
