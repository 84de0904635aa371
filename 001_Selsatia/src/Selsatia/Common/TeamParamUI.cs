using System;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A team's power: the number and its rank icon.
	/// </summary>
	[Serializable]
	public class TeamParamUI
	{
		[SerializeField]
		private LabelUI mTeamPowerLabelUI;

		[SerializeField]
		private TeamRankUI mTeamRankUI;

		public void SetTeamPower(long power)
		{
			mTeamPowerLabelUI.SetText(power);
			mTeamRankUI.SetTeamPower(power);
		}
	}
}
