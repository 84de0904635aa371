/*
 * Fills one pitcher slot of the result with the character plate and a record line of win, loss and
 * save counts. With no pitcher data, it swaps the plate for a name label and empties the record.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;


namespace Selsatia.Scenes.GameResult
{
    public sealed class PitcherResultUI : CachableMonoBehaviour
    {
        //======================================================================
        #region SerializeField
        #pragma warning disable 0649

        [SerializeField] MemberPlateUI mMemberPlateUI;
        [SerializeField] UIBase mNameLabelUI;
        [SerializeField] LabelUI mRecordLabelUI;
    
        #pragma warning restore 0649
        #endregion
        //======================================================================
        #region 外部からのコール

        public void SetDisp(MatchPitcherDataWithMst data)
        {
            // Null shows mNameLabelUI in place of the plate and clears the record label.
            if(data == null)
            {
                mMemberPlateUI.SetActive(false);
                mNameLabelUI.SetActive(true);
                mRecordLabelUI.SetEmpty();
                return;
            }
            mMemberPlateUI.SetActive(true);
            mNameLabelUI.SetActive(false);
            mMemberPlateUI.SetDisp(data.CharacterMst);
            // The win, loss and save counts are formatted into the GameResult_0018 text.
            mRecordLabelUI.SetText(SYSTEM_TEXT_ID.GameResult_0018, data.WinPitcherNum,data.LosePitcherNum,data.SavePitcherNum);
        }
        #endregion
    }
}
