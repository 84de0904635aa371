/*
 * Fills one row of the debug batting-order member list from a member record. It shows the name,
 * positions and aptitude, member and bench type, batting and starting order, rarity, totals and
 * contract years. Some labels are hidden depending on the member's role.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu.Results
{
    [DisallowMultipleComponent]
    public class OrderMemberListItemUI : Common.ScrollItemBehaviour
    {
        [SerializeField]
        private LabelUI mIdxUI;

        [SerializeField]
        private LabelUI mNameUI;

        [SerializeField]
        private LabelUI mPositionUI;

        [SerializeField]
        private LabelUI mTopPositionUI;

        [SerializeField]
        private LabelUI mMemberTypeUI;

        [SerializeField]
        private LabelUI mBenchTypeUI;

        [SerializeField]
        private LabelUI mBatterOrderUI;

        [SerializeField]
        private LabelUI mPitcherOrderUI;

        [SerializeField]
        private LabelUI mRareUI;

        [SerializeField]
        private LabelUI mTotalUI;

        [SerializeField]
        private LabelUI mYearUI;

        /// <summary>表示データを設定する</summary>
        public void SetDisp(MemberDataWithMst data)
        {
            // 表示物設定
            mNameUI.SetText("{0}:{1}", data.MemberID, data.FullName);
            mPositionUI.SetText(data.DefPosition.ToSimpleText());
            // The aptitude shows the pitcher order text when the member's top position is pitcher,
            // and the position text otherwise.
            mTopPositionUI.SetText("{0}適正", data.IsTopPositionPitcher ? data.PitcherProper.ToOrderText() : data.TopPosition.ToSimpleText());
            mMemberTypeUI.SetText(data.MemberType.ToName());

            //ベンチタイプを表示
            mBenchTypeUI.Active = data.IsTopPositionPitcher || data.MemberType.IsBench();
            // For a fielder, the text is empty when starting and the bench type name when not. In
            // every other case, the text is the pitcher type's order text.
            mBenchTypeUI.SetText(data.IsTopPositionFielder ? data.IsStarting ? string.Empty : data.BenchType.ToName() : data.PitcherType.ToOrderText());

            mIdxUI.SetText(data.Idx);
            // A batting order of 0 hides the label, though its text is still set.
            mBatterOrderUI.Active = data.BatterOrder != 0;
            mBatterOrderUI.SetText("{0}番", data.BatterOrder);
            // Shown only for starting pitchers. PitcherOrder is shown plus one, so 0 appears as
            // "先発1".
            mPitcherOrderUI.Active = data.IsTopPositionPitcher && data.PitcherType == PITCHER_TYPE.STARTER;
            mPitcherOrderUI.SetText("先発{0}", data.PitcherOrder + 1);
            mRareUI.SetText("★{0}", (int)data.Rare);
            // Two lines: the total parameter value, then the personal power.
            mTotalUI.SetText("総:{0}\n個:{1}", data.TotalParamValue, data.PersonalPower);
            mYearUI.SetText("{0}/{1}年", data.DispContractPeriod, data.DispContractPeriodEnd);
        }
    }
}
