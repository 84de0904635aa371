/*
 * Loads the NumberSpriteUISettings asset once in the static constructor and forwards one bool and
 * a set of string formats from it as read-only static properties. By name, the formats are grouped
 * into sugoroku, building, team power, stadium, total and digest values. Nothing here applies,
 * checks or caches the strings; each getter returns the asset's string as stored, so whatever
 * formatting happens is done by callers.
 */
using UnityEngine;


namespace Selsatia.Common.Settings
{
    public static class NumberSpriteUISettings
    {
        private static readonly _NumberSpriteUISettings _instance;

        static NumberSpriteUISettings()
        {
            _instance = Resources.Load<_NumberSpriteUISettings>("NumberSpriteUISettings");
        }

        /// <summary>
        /// Forwards a bool from the asset; no string below depends on it inside this class.
        /// </summary>
        public static bool SPRITE_NAME_FORMAT
        { get { return _instance.SPRITE_NAME_FORMAT; } }

        /// <summary>
        /// Up and down variants are separate strings picked by callers; this class holds no rule
        /// for choosing between them.
        /// </summary>
        public static string SugorokuExpUpFormat
        { get { return _instance.SugorokuExpUpFormat; } }

        public static string SugorokuExpDownFormat
        { get { return _instance.SugorokuExpDownFormat; } }

        public static string SugorokuComboFormat
        { get { return _instance.SugorokuComboFormat; } }

        public static string SugorokuComboMultiFormat
        { get { return _instance.SugorokuComboMultiFormat; } }
        
        public static string BuildingEffectUpFormat
        { get { return _instance.BuildingEffectUpFormat; } }

        public static string BuildingEffectDownFormat
        { get { return _instance.BuildingEffectDownFormat; } }
        
        public static string TownUserInfoNumberTeamPowerFormat
        { get { return _instance.TownUserInfoNumberTeamPowerFormat; } }
        
        public static string OrderTeamPowerUpFormat
        { get { return _instance.OrderTeamPowerUpFormat; } }

        public static string OrderTeamPowerNormalFormat
        { get { return _instance.OrderTeamPowerNormalFormat; } }

        public static string OrderTeamPowerDownFormat
        { get { return _instance.OrderTeamPowerDownFormat; } }

        public static string StadiumDetailNumberFormat
        { get { return _instance.StadiumDetailNumberFormat; } }

        /// <summary>
        /// Before and after totals are two independent strings, and nothing here keeps them alike.
        /// </summary>
        public static string TotalNumberBeforeFormat
        { get { return _instance.TotalNumberBeforeFormat; } }

        public static string TotalNumberAfterFormat
        { get { return _instance.TotalNumberAfterFormat; } }

        public static string DigestTeamPowerFormat
        { get { return _instance.DigestTeamPowerFormat; } }

        public static string DigestScoreWinFormat
        { get { return _instance.DigestScoreWinFormat; } }

        public static string DigestScoreLoseFormat
        { get { return _instance.DigestScoreLoseFormat; } }

        public static string SugorokuResultScoreFormat
        { get { return _instance.SugorokuResultScoreFormat; } }

        /// <summary>
        /// DigestScoreFormat is distinct from the win and lose formats above, and callers decide
        /// which one applies.
        /// </summary>
        public static string DigestScoreFormat
        { get { return _instance.DigestScoreFormat; } }

        public static string DigestAddScoreFormat
        { get { return _instance.DigestAddScoreFormat; } }

        public static string DigestNotAddScoreFormat
        { get { return _instance.DigestNotAddScoreFormat; } }
    }
}
