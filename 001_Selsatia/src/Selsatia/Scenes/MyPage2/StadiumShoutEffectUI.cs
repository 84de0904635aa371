/*
 * Shows a season-change shout animation. Init loads the animation. Play picks a label from the
 * season delimiter reported by MngSeasonTimer and hides the animation with alpha 0 when the
 * delimiter is NONE. Dispose releases the animation and clears the field, after which Play returns
 * early.
 */
using System;
using SydeRel;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.MyPage2 {
    [Serializable]
    public sealed class StadiumShoutEffectUI : CachableMonoBehaviour, IDisposable {
        [SerializeField]
        private Mapicon_Shout mLwf;
        
        public void Init(Action onCompleted = null) {
            mLwf.Load(onCompleted);
        }

        public void Play() {
            if (mLwf == null)
            {
                return;
            }
            
            SEASON_DELIMITER_TYPE nextSeason = MngSeasonTimer.SeasonDelimiter;
            
            // NONE hides the animation through alpha instead of deactivating it, so it stays
            // loaded for the next Play.
            if (nextSeason == SEASON_DELIMITER_TYPE.NONE)
            {
                mLwf.SetAlpha(0);
                return;
            }
            
            // A delimiter value missing from the switch leaves the label as string.Empty, and the
            // animation is still shown and played with it.
            string label = string.Empty;
            switch (nextSeason)
            {
                // MONTH_3_4 uses the month-4 start label, and MONTH_10 and CLIMAX_SERIES use the
                // two month-10 labels.
                case SEASON_DELIMITER_TYPE.MONTH_3_4:
                    label = Mapicon_Shout.LABEL_MONTH_4_START;
                    break;
                case SEASON_DELIMITER_TYPE.MONTH_5:
                    label = Mapicon_Shout.LABEL_MONTH_5_START;
                    break;
                case SEASON_DELIMITER_TYPE.MONTH_6:
                    label = Mapicon_Shout.LABEL_MONTH_6_START;
                    break;
                case SEASON_DELIMITER_TYPE.MONTH_7:
                    label = Mapicon_Shout.LABEL_MONTH_7_START;
                    break;
                case SEASON_DELIMITER_TYPE.MONTH_8:
                    label = Mapicon_Shout.LABEL_MONTH_8_START;
                    break;
                case SEASON_DELIMITER_TYPE.MONTH_9:
                    label = Mapicon_Shout.LABEL_MONTH_9_START;
                    break;
                case SEASON_DELIMITER_TYPE.MONTH_10:
                    label = Mapicon_Shout.LABEL_MONTH_10_1_START;
                    break;
                case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
                    label = Mapicon_Shout.LABEL_MONTH_10_2_START;
                    break;
            }
            
            mLwf.SetAlpha(1);
            mLwf.Play(label);
        }

        public void Dispose() {
            mLwf.Dispose();
            mLwf = null;
        }
    }
}
