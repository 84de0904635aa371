/*
 * Copies the player's own team row into a dedicated slot and marks the lack of a lottery right
 * when that row's bet is 0.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.DraftList
{
	public class DraftBetMyTeamInfoUI : MonoBehaviour
	{
		[SerializeField]
		UIBase mNoLotteryRight;
		[SerializeField]
		DraftBetTeamInfoItemUi mItem;
		
        //===============================================
        // パブリック関数
        //===============================================
		public void SetUi(DraftBetTeamInfoItemUi.UIParam param)
		{
			mItem.SetUi(param);
			// Reactivated after SetUi, which hides rows with 0 points, so the player's own row
			// stays visible even without a bet.
			mItem.gameObject.SetActive(true);

			bool isNoneLottery = (0 == param.BetValue);
			mNoLotteryRight.SetActive(isNoneLottery);
		}
	}
}
