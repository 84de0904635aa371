/*
 * Fills one row of the pitching result list with a pitcher's plate, win-star result and counts for
 * innings, batters faced, hits, strikeouts, four balls, runs and earned runs. Rows alternate a
 * dark background by index, and a row with no data keeps its stripe but hides its content.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.GameResult
{
    public sealed class PitchingResultItemUI : ScrollItemBehaviour
    {
        //======================================================================
        #region SerializeField
        #pragma warning disable 0649

        [SerializeField] GameObject mBaseUI;
        [SerializeField] TextureUI mBaseDarkUI;
        [SerializeField] MemberPlateUI mMemberPlateUI;
        [SerializeField] WinStarUI mStarIconUI;
        [SerializeField] LabelUI mPitchingCountUI;
        [SerializeField] LabelUI mBatterCountUI;
        [SerializeField] LabelUI mHitCountUI;
        [SerializeField] LabelUI mStrikleoutsCountUI;
        [SerializeField] LabelUI mDeadBallCountUI;
        [SerializeField] LabelUI mLostPointCountUI;
        [SerializeField] LabelUI mEarnedRunUI;
        
        #pragma warning restore 0649
        #endregion
        //======================================================================
        #region 外部からのコール

        public void SetDisp(int index, MatchPitcherDataWithMst data)
        {
            // Set before the null check so empty padding rows keep the stripe pattern; for
            // example, index 3 is odd and shows the dark base.
            mBaseDarkUI.SetActive(index.IsOdd());

            if (data == null)
            {
                // Hiding mBaseUI blanks the row's content while the background stripe stays.
                mBaseUI.SetActive(false);
                return;
            }

            mBaseUI.SetActive(true);

            mStarIconUI.SetPitcherResult(data.PitcherResult);
            mMemberPlateUI.SetDisp(data.CharacterMst);
            mPitchingCountUI.SetText(data.InningNumText);
            mBatterCountUI.SetText(data.MatchBatterNum);
            mHitCountUI.SetText(data.HitNum);
            mStrikleoutsCountUI.SetText(data.StrikeoutsNum);
            mDeadBallCountUI.SetText(data.FourballNum);
            mLostPointCountUI.SetText(data.RunsNum);
            mEarnedRunUI.SetText(data.EarnedRunsNum);
        }
        #endregion
    }
}
