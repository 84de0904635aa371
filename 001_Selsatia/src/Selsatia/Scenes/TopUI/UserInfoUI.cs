/*
 * Writes the header labels from the player data managers. UpdateTeamInfo refreshes the team name
 * and both ranks in one call, while SetDraftPoint is fed each frame by TopUIScene. The release
 * filter is passed straight to the base frame button.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Utility;
using UnityEngine;

namespace Selsatia.Scenes.TopUI
{
	/// <summary>The player's part of the header: team name, team rank, league rank and draft points.</summary>
	[DisallowMultipleComponent]
	public sealed class UserInfoUI : CachableMonoBehaviour
	{
		[SerializeField]
		private ButtonUI mBaseFrame;
		[SerializeField]
		private LabelUI mTeamNameLabelUI;
		[SerializeField]
		private LabelUI mTeamRankLabelUI;
		[SerializeField]
		private LabelUI mLeagueRankLabelUI;
		[SerializeField]
		private LabelUI mDraftPointLabelUI;

		public event Func<bool> mCanRelease
		{
			add { mBaseFrame.mCanRelease += value; }
			remove { mBaseFrame.mCanRelease -= value; }
		}

		public void UpdateTeamInfo()
		{
			mTeamNameLabelUI.SetText(MngPlayerInfo.TeamName);
			UpdateTeamRank();
			UpdateLeagueRank(MngGroupInfo.LeagueRank);
		}

		public void UpdateTeamRank()
		{
			// The shown rank is derived from the total power of all members through
			// TeamRankUtility, not stored directly.
			mTeamRankLabelUI.SetText(TeamRankUtility.GetRank(MngAllMemberInfoList.TeamPower).ToString());
		}

		/// <summary>0 means no rank this season and shows nothing.</summary>
		public void UpdateLeagueRank(int rank)
		{
			// Negative values also leave the label empty, since only a rank above zero is printed.
			mLeagueRankLabelUI.SetText(rank > 0 ? rank.ToString() : string.Empty);
		}

		public void SetDraftPoint(long draftPoint)
		{
			mDraftPointLabelUI.SetText(draftPoint.ToString());
		}
	}
}
