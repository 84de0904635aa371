/*
 * Exposes adventure tuning as static read-only properties that all forward to one asset loaded
 * from Resources. The values cover screen and header fades, character, background, monitor and
 * cut-in textures, keyword strings, matching fades and two integer IDs. The static constructor
 * loads the asset the first time any member is touched, so callers never hold the asset
 * themselves.
 */
namespace Selsatia.Common.Settings
{
    using UnityEngine;
    using SydeRel;

    public static class AdventureSettings
    {
        /// <summary>
        /// Set only in the static constructor and readonly, so it is never replaced after the type
        /// initializes, and a failed load stays failed for the life of the class.
        /// </summary>
        private static readonly _AdventureSettings _instance;

        static AdventureSettings()
        {
            // An asset named AdventureSettings of this type must sit in a Resources folder;
            // otherwise Resources.Load returns null and reading any property throws
            // NullReferenceException. Resources.Load is a main-thread Unity API, so the first
            // access to this class belongs on the main thread, or the type initializer fails and
            // every later access throws TypeInitializationException.
            _instance = Resources.Load<_AdventureSettings>("AdventureSettings");
        }

        /// <summary>
        /// Each property reads the loaded asset on every call instead of caching its own value, so
        /// a value changed on the asset object at run time is seen by the next read.
        /// </summary>
        public static bool TITLE_SCREEN => _instance.TITLE_SCREEN;
        public static float ScreenCommonFadeTimeSec => _instance.ScreenCommonFadeTimeSec;
        public static float ScreenWhiteFadeTimeSec => _instance.ScreenWhiteFadeTimeSec;
        /// <summary>
        /// Ease types are iTween.EaseType values, ready to hand to iTween calls together with the
        /// matching fade time.
        /// </summary>
        public static iTween.EaseType ScreenWhiteFadeEaseType => _instance.ScreenWhiteFadeEaseType;
        public static bool TITLE_HEADER => _instance.TITLE_HEADER;
        public static float HeaderFadeTimeSec => _instance.HeaderFadeTimeSec;
        public static iTween.EaseType HeaderFadeEaseType => _instance.HeaderFadeEaseType;
        public static float HeaderFadeInWaitTimeSec => _instance.HeaderFadeInWaitTimeSec;
        public static float HeaderFadeOutWaitTimeSec => _instance.HeaderFadeOutWaitTimeSec;
        public static bool TITLE_CHARA => _instance.TITLE_CHARA;
        public static string CharaTexturePathFormat => _instance.CharaTexturePathFormat;
        public static Color SpeakerColor => _instance.SpeakerColor;
        public static Color ListenerColor => _instance.ListenerColor;
        public static bool TITLE_BG => _instance.TITLE_BG;
        public static string BgTexturePathFormat => _instance.BgTexturePathFormat;
        public static bool TITLE_MONITOR => _instance.TITLE_MONITOR;
        public static string MonitorTexturePathFormat => _instance.MonitorTexturePathFormat;
        public static bool TITLE_CUT_IN => _instance.TITLE_CUT_IN;
        public static string CutInTexturePathFormat => _instance.CutInTexturePathFormat;
        public static float CutInFadeTimeSec => _instance.CutInFadeTimeSec;
        public static iTween.EaseType CutInFadeEaseType => _instance.CutInFadeEaseType;
        public static float CutInFadeInWaitTimeSec => _instance.CutInFadeInWaitTimeSec;
        public static float CutInFadeOutWaitTimeSec => _instance.CutInFadeOutWaitTimeSec;
        public static Vector2 CutInTapIconPos => _instance.CutInTapIconPos;
        public static string CutInBackgroundTexName => _instance.CutInBackgroundTexName;
        public static float CutInBackgroundAlpha => _instance.CutInBackgroundAlpha;
        public static bool TITLE_KEYWORD => _instance.TITLE_KEYWORD;
        public static string Keyword_UserName => _instance.Keyword_UserName;
        public static string Keyword_MyTeamName => _instance.Keyword_MyTeamName;
        public static string Keyword_SearchDraftDesignatedName => _instance.Keyword_SearchDraftDesignatedName;
        public static string Keyword_DraftDesignatedName1 => _instance.Keyword_DraftDesignatedName1;
        public static string Keyword_DraftDesignatedName2 => _instance.Keyword_DraftDesignatedName2;
        public static string Keyword_DraftDesignatedName3 => _instance.Keyword_DraftDesignatedName3;
        public static string Keyword_HomeName => _instance.Keyword_HomeName;
        public static string Keyword_SearchRoyalTVName => _instance.Keyword_SearchRoyalTVName;
        public static string Keyword_RoyalTVMonth => _instance.Keyword_RoyalTVMonth;
        public static string Keyword_RoyalTVRank => _instance.Keyword_RoyalTVRank;
        public static string Keyword_RoyalTVPrevRank => _instance.Keyword_RoyalTVPrevRank;
        public static bool TITLE_MATCHING => _instance.TITLE_MATCHING;
        public static float MatchingFadeTimeSec => _instance.MatchingFadeTimeSec;
        public static iTween.EaseType MatchingFadeEaseType => _instance.MatchingFadeEaseType;
        public static bool TITLE_ADV_ID => _instance.TITLE_ADV_ID;
        public static int ADV_ID_100000 => _instance.ADV_ID_100000;
        public static int ADV_ID_100001 => _instance.ADV_ID_100001;
    }
}
