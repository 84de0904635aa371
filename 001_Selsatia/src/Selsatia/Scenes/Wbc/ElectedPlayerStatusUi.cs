/*
 * Fills one row for an elected member: the member plate, a display number, the total parameter and
 * the team logo, whose sprite and color are looked up by id in their tables. Awake wires a hold on
 * the plate to open the detail view for the member last passed to SetUi.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
	public class ElectedPlayerStatusUi : MonoBehaviour
	{
		[SerializeField] private MemberPlateUI mMemberPlateUi;
		[SerializeField] private UILabel mRankingNo;
		[SerializeField] private UILabel mTotalParameter;
		[SerializeField] private TeamLogoUI mTeamLogoUi;
		
		private MemberDataWithMst mPlayerData;
		
		public void SetUi(int no, ElectedMemberData data)
		{
			mMemberPlateUi.SetDisp(data.MemberData, false);
			mMemberPlateUi.SetTensionType(TENSION_TYPE.NORMAL);
			mMemberPlateUi.SetCategoryActiveIcon(false);
			mTotalParameter.text = data.TotalParam.ToString();
			// The shown number is the caller's no, not data.Rank, so the caller decides the
			// ranking order.
			mRankingNo.text = no.ToString();
			mPlayerData = data.MemberData;
			mTeamLogoUi.SetSprite(ClTeamLogoTable.Find(data.TeamLogoId), ClTeamColorTable.Find(data.TeamColorId));
		}

		/// <summary>
		/// Registered once; before the first SetUi, mPlayerData is still null when the hold fires.
		/// </summary>
		private void Awake() { mMemberPlateUi.mHold += () => MemberDetailUI.OpenOther(mPlayerData); }
	}
}
