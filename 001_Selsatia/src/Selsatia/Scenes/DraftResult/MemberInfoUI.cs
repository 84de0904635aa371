/*
 * Shows one draft member's plate and image. UpdateUI fills both from the same MemberDataWithMst,
 * so they cannot show different members. DraftLotteryUI calls it at the start of each lottery
 * before showing the panel, and it can be called again to refresh both parts together.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using UnityEngine;

namespace Selsatia.Scenes.DraftResult
{
    /// <summary>
    /// 選手情報
    /// </summary>
	[DisallowMultipleComponent]
    public sealed class MemberInfoUI : CachableMonoBehaviour
    {
        #region SerializeFields


        /// <summary>
        /// 選手のプレート
        /// </summary>
        [SerializeField]
        private MemberPlateUI mPlateUI;

        /// <summary>
        /// 画像
        /// </summary>
        [SerializeField]
        private NewMemberImageUI mImageUI;

        #endregion

        #region PublicMethods

        /// <summary>
        /// 情報を登録する
        /// </summary>
        /// <param name="memberData"></param>
        public void UpdateUI(MemberDataWithMst memberData)
        {
            mPlateUI.SetDisp(memberData, false);
            mImageUI.SetMemberData(memberData, null);
        }

        #endregion
    }
}
