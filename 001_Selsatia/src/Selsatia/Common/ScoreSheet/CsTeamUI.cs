/*
 * Shows one team's climax series rank, formatted through a system text, together with that team's
 * logo.
 */
namespace Selsatia.Common.ScoreSheet
{
	using UnityEngine;

	using System;

	using Data;
	using Users;

	using SydeRel;

	/// <summary>
	/// クライマックスシリーズのチームの情報
	/// </summary>
	[Serializable]
	public class CsTeamUI
	{
		[SerializeField]
		private TeamLogoUI mTeamLogoUI;

		[SerializeField]
		private LabelUI mRankUI;

		/// <summary>
		/// UI 情報の更新
		/// </summary>
		public void UpdateUI(uint rank, NewTeamDataWithMst data)
		{
			mRankUI.SetText(SYSTEM_TEXT_ID.MonthResult_ScoreSheet_CsRank.FormatWith(rank));

			mTeamLogoUI.SetSpriteAtTeamData(data);
		}
	}
}
