using System.Linq;
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
	/// <summary>
	/// The player's national team, shared by the Order and Ranking tabs: its logo and name, and
	/// one row per user of the team with the members he sent.
	/// </summary>
	public class WbcNationalTeamInformationUi : WbcTabUi
	{
		[SerializeField] private TeamLogoUI mTeamIconUi;
		[SerializeField] private UILabel mTeamName;
		[SerializeField] private WbcUserInformationUi[] mUserInformationUiCollection = new WbcUserInformationUi[0];

		/// <summary>
		/// Rows past the team's users are hidden.
		/// </summary>
		public void SetUi(LordaNia.RecvWbcOrderNotify orderNotify)
		{
			var teamInfo = orderNotify.wbc_team_info;
			mTeamIconUi.SetSprite(LordaNia.ClTeamLogoTable.Find(teamInfo.team_logo), LordaNia.ClTeamColorTable.Find(teamInfo.team_color));
			mTeamName.text = teamInfo.team_name;

			var userInfoCollection = orderNotify.wbc_team_user_info ?? new LordaNia.WbcTeamUserInfo[0];
			for (var i = 0; i < mUserInformationUiCollection.Length; i++)
			{
				var userInfo = userInfoCollection.ElementAtOrDefault(i);
				mUserInformationUiCollection[i].gameObject.SetActive(userInfo != null);
				if (userInfo != null)
				{
					mUserInformationUiCollection[i].SetUi(new WbcUserInformationUiParamater(userInfo));
				}
			}
		}
	}
}
