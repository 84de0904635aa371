/*
 * Renders one team power value as number sprites, a rank and an arrow sprite. The two-argument
 * SetValue gets a change pattern from SelsatiaUtils.GetChangePattern and uses it only to pick the
 * arrow; the text and the rank always come from after. The one-argument form passes the same value
 * as both before and after.
 */
namespace Selsatia.Scenes.Order
{
    using UnityEngine;
    using System;
    using Selsatia.Common;

    [Serializable]
    public class TeamPowerUI
    {
        [SerializeField]
        private NumberSpriteUI mValue; 
        [SerializeField]
        private TeamRankUI mRank;
        [SerializeField]
        private SpriteUI mArrow;

        public void SetValue(int before, int after)
        {
            var changeType = SelsatiaUtils.GetChangePattern(before, after);
            SetValueText(after, changeType);
            SetRank(after);
            SetArrow(changeType);
        }

        public void SetValue(int value)
        {
            SetValue(value, value);
        }

        private void SetValueText(int value, ChangePattern changeType)
        {
            // The number type is set before the text on every call, so the label is always drawn
            // in the team power number style.
            var numberSpriteUIType = NumberSpriteUI.Type.TOWN_USER_INFO_NUMBER_TEAM_POWER;
            mValue.SetType(numberSpriteUIType);
            mValue.SetTextForce(value);
        }

        private void SetRank(int value)
        {
            mRank.SetTeamPower(value);
        }

        private void SetArrow(ChangePattern changeType)
        {
            // Starting from the keep sprite means any pattern other than DOWN, KEEP or UP still
            // shows keep.
            var spriteName = AtlasConst.FrontUI.town_userinfo_icon_rank_keep;
            switch( changeType )
            {
                case ChangePattern.DOWN:
                    spriteName = AtlasConst.FrontUI.town_userinfo_icon_rank_down;
                    break;
                case ChangePattern.KEEP:
                    spriteName = AtlasConst.FrontUI.town_userinfo_icon_rank_keep;
                    break;
                case ChangePattern.UP:
                    spriteName = AtlasConst.FrontUI.town_userinfo_icon_rank_up;
                    break;
            }
            mArrow.SetSpriteNameIfNotNull(spriteName);
        }
    }
}
