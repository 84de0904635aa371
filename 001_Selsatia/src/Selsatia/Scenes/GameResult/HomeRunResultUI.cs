/*
 * Shows one home-run entry: the character's plate, the defensive position and the season home-run
 * count, or hides itself when no data is given.
 */
using Selsatia.Common;

using UnityEngine;


namespace Selsatia.Scenes.GameResult
{
    public sealed class HomeRunResultUI : CachableMonoBehaviour
    {
        //======================================================================
        #region SerializeField
        #pragma warning disable 0649

        [SerializeField] MemberPlateUI mMemberPlateUI;
        [SerializeField] LabelUI mRecordLabelUI;
    
        #pragma warning restore 0649
        #endregion
        //======================================================================
        #region 外部からのコール

        public void SetDisp(MatchHomerDataWithMst data)
        {
            // A null entry hides the whole object, so unused slots take up no visible space.
            if(data == null)
            {
                gameObject.SetActive(false);
                return;
            }
            gameObject.SetActive(true);
            mMemberPlateUI.SetDisp(data.CharacterMst);
            mMemberPlateUI.SetPosition(data.DefPosition);
            mRecordLabelUI.SetTextFormatWith(data.SeasonHrNum);
        }
        #endregion
    }
}
