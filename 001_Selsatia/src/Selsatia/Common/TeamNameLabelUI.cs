using System;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A team's name, in the score sheet's my-team colour when it is the player's own team.
	/// </summary>
	[Serializable]
	public class TeamNameLabelUI : LabelUI
	{
		public TeamNameLabelUI()
		{
		}

		public void SetColor(bool isMyTeam)
		{
			Color = isMyTeam ? ScoreSheetSettings.MyTeamColor : DefaultColor;
		}

		public void SetDisp(NewTeamDataWithMst data)
		{
			SetText(data.TeamName);
			SetColor(data.GroupIndex == MngPlayerInfo.Idx);
		}
	}
}
