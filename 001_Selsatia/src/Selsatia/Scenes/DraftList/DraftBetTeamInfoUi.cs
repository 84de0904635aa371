/*
 * Lists every team's bet on one member in scrolled rows. The player's pending bet is counted in
 * the total and in their own row. SetUi clears the pending bet and scrolls to the top, while
 * SetBetValue only rebuilds the rows. The player's own row is also mirrored into the separate
 * own-team panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.DraftList
{
    public class DraftBetTeamInfoUi : MonoBehaviour
    {
        [SerializeField]
        DraftBetMyTeamInfoUI mMyTeamInfoUi;
        [SerializeField]
        List<DraftBetTeamInfoItemUi> mAllTeamInfoUiCollection;
        [SerializeField]
        UIScrollView mScrollView;

        UInt32 mBetValue = 0;
        DraftListMemberData mMemberData;

        //===============================================
        // パブリック関数
        //===============================================
        public void SetUi(DraftListMemberData memberData)
		{
            mMemberData = memberData;
			// A new member starts with no pending bet.
			mBetValue = 0;
			SetupScroll();
			mScrollView.ResetPosition();
		}

		public void SetBetValue(UInt32 betValue)
		{
			mBetValue = betValue;
			SetupScroll();
		}

		void SetupScroll()
		{
			// Summed as long, then cast to UInt32 when passed to UIParam; it includes the pending
			// bet so shares add up with it.
			var total = mMemberData.BetDataCollection.Sum(betData => (long)betData.point);
			total += mBetValue;
			
            // Bets come in the order SetupRank returns them for this pending value. Entry i fills
            // row view i, so there must be at least as many row views as entries.
            mMemberData.SetupRank(mBetValue).ForEach((betData, index) =>
            {
				bool isMine = betData.user_idx == mMemberData.MyBetData.user_idx;

                var ui = mAllTeamInfoUiCollection[index];
				var uiParam = new DraftBetTeamInfoItemUi.UIParam(betData, mBetValue, isMine, (UInt32)total);
                ui.SetUi(uiParam);
				if (isMine)
				{
					mMyTeamInfoUi.SetUi(uiParam);
				}
            });
		}
	}
}
