/*
 * Draws one parameter row: the icon for the parameter type, the member's value as text, and a rank
 * icon that CharacterInfoUtility.GetParamRank derives from that value.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.DraftDesignated
{
    [DisallowMultipleComponent]
    public sealed class MemberParamUI : CachableMonoBehaviour
    {
        [SerializeField]
        private SpriteUI mParamIconUI = default;

        [SerializeField]
        private SpriteUI mRankIconUI = default;

        [SerializeField]
        private LabelUI mParamTextUI = default;

        public void UpdateUI(MemberDataWithMst memberData, PARAM_TYPE paramType)
        {
            this.mParamIconUI.SetSpriteName(paramType.ToStatusIconSpriteName());

            var paramValue = memberData.GetParamValue(paramType);
            this.mParamTextUI.SetText(paramValue);

            // The rank comes from the same value shown as text, so the icon and the number match.
            var rankValue = Selsatia.Utility.CharacterInfoUtility.GetParamRank(paramValue);
            this.mRankIconUI.SetSpriteName(rankValue.ToSpriteName());
        }
    }
}
