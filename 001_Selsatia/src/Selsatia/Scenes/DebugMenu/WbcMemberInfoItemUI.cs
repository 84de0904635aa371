/*
 * Turns a server WbcMemberInfo record into display data and shows it in one scroll-list row.
 * WbcMemberInfoData copies the rank, points and selection flag, and resolves the team logo and
 * colour masters by id. The row then writes rank, name, points, position and selection text, and
 * highlights three backgrounds when the member is selected. It sets the team logo once the logo
 * atlas is handed to a callback.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Manager;
using UnityEngine;
using DefPositionExtensions = Selsatia.Common.DefPositionExtensions;
using PitcherTypeExtensions = Selsatia.Common.PitcherTypeExtensions;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// WBCメンバー情報表示用の表示データクラス
    /// </summary>
    public sealed class WbcMemberInfoData
    {
        public readonly MemberDataWithMst MemberData;
        public readonly bool IsSelectMember;
        public readonly uint TotalValue;
        public readonly uint Rank;
        public readonly LordaNia.ClTeamLogoMst LogoMst;
        public readonly LordaNia.ClTeamColorMst ColorMst;

        public WbcMemberInfoData(LordaNia.WbcMemberInfo data)
        {
            Rank = data.select_rank;
            TotalValue = data.point;
            // Converted with Convert.ToBoolean; for a numeric field, any nonzero value counts as
            // selected.
            IsSelectMember = System.Convert.ToBoolean(data.is_wbc_member);
            MemberData = new MemberDataWithMst(data.member_data);
            // The logo and colour masters are looked up by id in the static tables when the data
            // is built, so SetDisp does no table search.
            LogoMst = LordaNia.ClTeamLogoTable.FindAtId(LordaNia.ClTeamLogoTable.Items, data.team_logo);
            ColorMst = LordaNia.ClTeamColorTable.FindAtId(LordaNia.ClTeamColorTable.Items, data.team_color);
        }
    }

    /// <summary>
    /// WBCメンバー情報表示用UIクラス
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class WbcMemberInfoItemUI : ScrollItemBehaviour
    {
        [SerializeField]
        private LabelUI
            mRankUI;

        [SerializeField]
        private LabelUI
            mNameUI;

        [SerializeField]
        private LabelUI
            mTotalValueUI;

        [SerializeField]
        private LabelUI
            mIsSelectTextUI;

        [SerializeField]
        private LabelUI
            mPositionUI;

        [SerializeField]
        private TabButtonUI
            mRankBaseUI;

        [SerializeField]
        private TabButtonUI
            mPosBaseUI;

        [SerializeField]
        private TabButtonUI
            mIsSelectUI;

        [SerializeField]
        private SpriteUI
            mColorBaseUI;

        [SerializeField]
        private SpriteUI
            mLogoBaseUI;

        [SerializeField]
        private TeamLogoUI
            mTeamLogoUI;

        public void SetDisp(WbcMemberInfoData data)
        {
            // The rank gets a 位 suffix, so rank 3 shows "3位"; points are shown as the bare number.
            mRankUI.SetText("{0}位", data.Rank);
            mNameUI.SetText(data.MemberData.FullName);
            mTotalValueUI.SetText("{0}", data.TotalValue);
            // Pitchers show their pitcher-type order text, and everyone else shows their
            // defensive-position short text.
            mPositionUI.SetText(data.MemberData.IsTopPositionPitcher
                ? data.MemberData.PitcherType.ToOrderText()
                : data.MemberData.DefPosition.ToSimpleText());
            mIsSelectTextUI.SetText(data.IsSelectMember ? "選出" : "対象外");
            // All three backgrounds use TabButtonUI's selection tint: yellow for selected members
            // and white for the rest.
            mRankBaseUI.SetIsSelected(data.IsSelectMember);
            mPosBaseUI.SetIsSelected(data.IsSelectMember);
            mIsSelectUI.SetIsSelected(data.IsSelectMember);

            // Sprites are assigned inside the callback because the atlas is only available there.
            // The callback captures data, so it applies this call's logo and colour masters.
            AtlasManager.LoadToAtlasName(AtlasConst.TeamLogo.ATLAS_NAME, atlas =>
            {
                mLogoBaseUI.SetAtlasIfNotNull(atlas);
                mColorBaseUI.SetAtlasIfNotNull(atlas);
                mTeamLogoUI.SetSprite(data.LogoMst, data.ColorMst);
            });
        }
    }
}
