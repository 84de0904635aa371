/*
 * Shows a team's logo, a user or team name and an elected count on one panel. The parameter class
 * can be built from raw values or from a WbcTeamUserInfo. In that case the name comes from the
 * prefecture lookup combined with team_name, and the count comes from pickup_num. The parameter
 * overload of SetUi only forwards its fields.
 */
using Selsatia.Common;

namespace Selsatia.Scenes.Wbc
{
    public class WbcUserInformationUi : UnityEngine.MonoBehaviour
    {
        [UnityEngine.SerializeField]
        private TeamLogoUI mTeamIconUi = null;

        [UnityEngine.SerializeField]
        private UILabel mUserName = null;

        [UnityEngine.SerializeField]
        private UILabel mElectedPersons = null;

        public void SetUi(int teamIconId, int teamColorId, string userName, int electedCount)
        {
            // The ids are cast to uint for the logo and color table lookups, and TeamLogoUI
            // receives whatever those lookups return.
            var iconMst = LordaNia.ClTeamLogoTable.Find((uint)teamIconId);
            var colorMst = LordaNia.ClTeamColorTable.Find((uint)teamColorId);

            mTeamIconUi.SetSprite(iconMst, colorMst);
            mUserName.text = userName;
            mElectedPersons.text = electedCount.ToString();
        }

        public void SetUi(WbcUserInformationUiParamater paramater)
        {
            this.SetUi(paramater.TeamIconId, paramater.TeamColorId, paramater.UserName, paramater.ElectedCount);
        }
    }

    public class WbcUserInformationUiParamater
    {
        public WbcUserInformationUiParamater(int teamIconId, int teamColorId, string userName, int electedCount)
        {
            this.TeamIconId = teamIconId;
            this.TeamColorId = teamColorId;
            this.UserName = userName;
            this.ElectedCount = electedCount;
        }

        /// <summary>
        /// The uint fields are cast to int, so values above int.MaxValue would wrap to negative.
        /// </summary>
        public WbcUserInformationUiParamater(LordaNia.WbcTeamUserInfo userInfo)
            : this((int)userInfo.team_logo, (int)userInfo.team_color, LordaNia.ClPrefectureMstExtensions.GetTeamName(LordaNia.ClPrefectureTable.Find(userInfo.team_prefecture), userInfo.team_name), (int)userInfo.pickup_num)
        {
        }

        public int TeamIconId { get; private set; }
        public int TeamColorId { get; private set; }
        public string UserName { get; private set; }
        public int ElectedCount { get; private set; }
    }
}
