/*
 * Exposes score-sheet waits, delays, tween ranges, colours and a drawing mode as static
 * properties. Every property reads through to one _ScoreSheetSettings asset, loaded from the
 * Resources path ScoreSheetSettings the first time any member of the class is accessed. Most
 * groups are loose from/to/time/ease values, while a few entries come back as whole iTweenValue
 * objects.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings {

    public static class ScoreSheetSettings {
        /// <summary>
        /// Set once by the static constructor. A missing asset leaves it null and makes every
        /// getter throw.
        /// </summary>
        static readonly _ScoreSheetSettings _instance;
        static ScoreSheetSettings() {
            _instance = Resources.Load<_ScoreSheetSettings>("ScoreSheetSettings");
        }

        public static bool TITLE_COMMON { get { return _instance.TITLE_COMMON; } }

        //ウェイト
        public static int Confirm_Wait { get { return _instance.Confirm_Wait; } }
        public static int Ranking_Wait { get { return _instance.Ranking_Wait; } }

        //リザルト
        public static float Result_Dilay { get { return _instance.Result_Dilay; } }

        //ピックアップ
        public static float Pickup_From { get { return _instance.Pickup_From; } }
        /// <summary>
        /// Pickup_From and Pickup_To are returned as stored; nothing here orders or clamps them.
        /// </summary>
        public static float Pickup_To { get { return _instance.Pickup_To; } }
        public static float Pickup_Time { get { return _instance.Pickup_Time; } }
        public static iTween.EaseType Pickup_EaseType { get { return _instance.Pickup_EaseType; } }
        public static iTween.LoopType Pickup_LoopType { get { return _instance.Pickup_LoopType; } }
        /// <summary>
        /// Pickup is the only group here with both a loop type and a delay.
        /// </summary>
        public static float Pickup_Dilay { get { return _instance.Pickup_Dilay; } }

        //スコアエフェクト
        public static float ScoreEffect_From { get { return _instance.ScoreEffect_From; } }
        /// <summary>
        /// ScoreEffect and CardEffect share the from/to/time/ease shape; only ScoreEffect also
        /// carries a loop type.
        /// </summary>
        public static float ScoreEffect_To { get { return _instance.ScoreEffect_To; } }
        public static float ScoreEffect_Time { get { return _instance.ScoreEffect_Time; } }
        public static iTween.EaseType ScoreEffect_EaseType { get { return _instance.ScoreEffect_EaseType; } }
        public static iTween.LoopType ScoreEffect_LoopType { get { return _instance.ScoreEffect_LoopType; } }

        //カードエフェクト
        public static float CardEffect_From { get { return _instance.CardEffect_From; } }
        public static float CardEffect_To { get { return _instance.CardEffect_To; } }
        public static float CardEffect_Time { get { return _instance.CardEffect_Time; } }
        public static iTween.EaseType CardEffect_EaseType { get { return _instance.CardEffect_EaseType; } }

        //フェードイン
        public static float Fade_From { get { return _instance.Fade_From; } }
        public static float Fade_To { get { return _instance.Fade_To; } }
        public static float Fade_Time { get { return _instance.Fade_Time; } }
        public static iTween.EaseType Fade_EaseType { get { return _instance.Fade_EaseType; } }

        /// <summary>
        /// スライドアウト
        /// </summary>
        public static iTweenValue iTweenSlideOut { get { return _instance.iTweenSlideOut; } }

        /// <summary>
        /// スライドイン
        /// </summary>
        public static iTweenValue iTweenSlideIn { get { return _instance.iTweenSlideIn; } }


        //味方チームカラー
        public static Color MyTeamColor { get { return _instance.MyTeamColor; } }

        //相手チームカラー
        public static Color OtherTeamColor { get { return _instance.OtherTeamColor; } }

        //CS枠線
        public static iTweenValue CsBorderTween { get { return _instance.CsBorderTween; } }

        //タップアイコン
        public static iTweenValue TapIconTween { get { return _instance.TapIconTween; } }


        //---------------------------------------------
        //季節の区切り描画するタイプ
        
        public static SEASON_DELIMITER_TYPE SeasonDelimiterType { get { return _instance.SeasonDelimiterType; } }

        /// <summary>
        /// 勝利時の色
        /// </summary>
        public static Color ClimaxWinColor { get { return _instance.ClimaxWinColor; } }

        /// <summary>
        /// 落ちた時の色
        /// </summary>
        public static Color ClimaxLoseColor { get { return _instance.ClimaxLoseColor; } }
    }
}
