/*
 * Drives the team future screen. It shows one tab per future type, an advice text about contracts,
 * open positions and reinforcement, and current against future team power with an arrow.
 * SetOrderComment builds the advice from the given member list and the shared 1, 3 and 7 year team
 * forecasts. SetMembetList fills both power panels and picks the arrow sprite from the change
 * pattern. Tabs raise mReleasedOrderButtonUI with their type, and SetFutureType marks one tab as
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.TeamInfo
{
    public sealed class FutureUI : CachableMonoBehaviour, IActivable
    {
        /// <summary>
        /// Members whose remaining contract period lies in 0..7 inclusive are warned about.
        /// </summary>
        private const int WARNING_CONTRACT_PERIOD_MIN = 0;
        private const int WARNING_CONTRACT_PERIOD_MAX = 7;
        /// <summary>
        /// When this many members or more end in the same period, an extra group warning is added.
        /// </summary>
        private const int WARNING_RETIRE_MEMBER_COUNT = 3;
        /// <summary>
        /// A position needs reinforcing when a forecast total falls below 75% of the current total.
        /// </summary>
        private const float REINFORCE_TOTAL_PARAM_VALUE_RATE = 0.75f;

        [SerializeField]
        private GameObject mBaseUI;

        [SerializeField]
        private GameObject mTabButtonParent;

        [SerializeField]
        private TeamStateUI mTeamStateUI;

        [SerializeField]
        private UIScrollView mOrderEvaluationScrollView;

        [SerializeField]
        private LabelUI mOrderEvaluationLabelUI;

        [SerializeField]
        private TeamParamUI mCurrentTeamParamUI;

        [SerializeField]
        private TeamParamUI mFutureTeamParamUI;
        
        [SerializeField]
        private SpriteUI mArrowUI;

        /// <summary>
        /// Holds one tab per FutureType value, filled in Awake.
        /// </summary>
        private readonly Dictionary<FutureType, TabUI> mTabButtonUIList = new Dictionary<FutureType, TabUI>();

        public event Action<FutureType> mReleasedOrderButtonUI;

        private void Awake()
        {
            foreach (var value in EnumUtils.GetValues<FutureType>())
            {
                var futureType = value;
                // The tab object is looked up under the parent by the type's name converted to
                // upper camel case.
                var tabUI = new TabUI(mTabButtonParent, futureType.SnakeToUpperCamel());
                // Each handler raises the event with the type of its own tab.
                tabUI.mReleased += () => { mReleasedOrderButtonUI.Call(futureType); };
                mTabButtonUIList.Add(futureType, tabUI);
            }
        }

        public void SetFutureType(FutureType futureType)
        {
            // Only the tab whose key matches is selected; all the others are deselected.
            mTabButtonUIList.ForEach(c => { c.Value.SetIsSelected(c.Key == futureType); });
        }

        public void SetOrderComment(IList<MemberDataWithMst> list)
        {
            var sb = new StringBuilder();

            // For example, with periods 0, 3 and 9, only the members at 0 and 3 are listed, in
            // order of remaining period. A member retiring this year gets a retirement line
            // instead of a contract line.
            var memberList = list.Where(c => WARNING_CONTRACT_PERIOD_MIN <= c.RemainCreatedContractPeriod && c.RemainCreatedContractPeriod <= WARNING_CONTRACT_PERIOD_MAX).ToArray();
            foreach (var current in memberList.OrderBy(c => c.RemainCreatedContractPeriod))
            {
                var text = current.IsRetireThisYear
                    ? SYSTEM_TEXT_ID.TeamInfo_0017.FormatWith(current.FullName)
                    : SYSTEM_TEXT_ID.TeamInfo_0001.FormatWith(current.RemainCreatedContractPeriod, current.FullName);
                sb.AppendLine(text);
            }

            // For each period from 0 to 7 with three or more members ending, a group line is
            // added; period 0 uses its own message.
            for (int period = WARNING_CONTRACT_PERIOD_MIN; period <= WARNING_CONTRACT_PERIOD_MAX; period++)
            {
                var countList = memberList.Where(c => c.RemainCreatedContractPeriod == period).ToArray();
                if (countList.Length < WARNING_RETIRE_MEMBER_COUNT) continue;

                string text = period == WARNING_CONTRACT_PERIOD_MIN ? SYSTEM_TEXT_ID.TeamInfo_0018.ToText() : SYSTEM_TEXT_ID.TeamInfo_0002.FormatWith(period);
                sb.AppendLine(text);
            }

            // Fielder positions, and pitcher types other than the setup type, that no member in
            // the list holds are reported as open.
            var nonFielderList = DefPositionExtensions.FielderList.Where(c => list.Any(memberData => memberData.TopPosition == c) == false).ToArray();
            var nonPitcherList = PitcherTypeExtensions.ListWithoutSetupper.Where(c => list.Any(memberData => memberData.PitcherProper == c) == false).ToArray();

            // 空きがある場合
            nonFielderList.ForEach(c => sb.AppendLine(SYSTEM_TEXT_ID.TeamInfo_0019.ToText(), c.ToTeamInfoText()));
            nonPitcherList.ForEach(c => sb.AppendLine(SYSTEM_TEXT_ID.TeamInfo_0019.ToText(), c.ToTeamInfoText()));

            // For each filled position, the first period p in 0..7 at which no member of that
            // position has more than p remaining is reported. For example, if the longest contract
            // there is 2, periods 0 and 1 are skipped and a line for 2 is added. If someone lasts
            // beyond 7, nothing is added.
            foreach (var position in DefPositionExtensions.FielderList.Where(c => nonFielderList.Contains(c) == false))
            {
                for (int period = WARNING_CONTRACT_PERIOD_MIN; period <= WARNING_CONTRACT_PERIOD_MAX; period++)
                {
                    if (list.Where(c => period < c.RemainCreatedContractPeriod).Any(c => c.TopPosition == position)) continue;

                    sb.AppendLine(SYSTEM_TEXT_ID.TeamInfo_0003.ToText(), period, position.ToTeamInfoText());
                    break;
                }
            }

            // The same check for pitcher types that are filled.
            foreach (var position in PitcherTypeExtensions.ListWithoutSetupper.Where(c => nonPitcherList.Contains(c) == false))
            {
                for (int period = WARNING_CONTRACT_PERIOD_MIN; period <= WARNING_CONTRACT_PERIOD_MAX; period++)
                {
                    if (list.Where(c => period < c.RemainCreatedContractPeriod).Any(c => c.PitcherProper == position)) continue;

                    sb.AppendLine(SYSTEM_TEXT_ID.TeamInfo_0003.ToText(), period, position.ToTeamInfoText());
                    break;
                }
            }

            // 補強コメントを表示する
            foreach (var position in DefPositionExtensions.FielderList)
            {
                var text = GetReinforceText(list, c => c.TopPosition == position, position.ToTeamInfoText());
                sb.AppendLineIfNotNullOrWhiteSpace(text);
            }

            // 補強コメントを表示する
            foreach (var position in PitcherTypeExtensions.ListWithoutSetupper)
            {
                var text = GetReinforceText(list, c => c.PitcherProper == position, position.ToTeamInfoText());
                sb.AppendLineIfNotNullOrWhiteSpace(text);
            }


            mOrderEvaluationLabelUI.SetText(sb.ToString());
        }

        /// <summary>
        /// Sums TotalParamValue of the matching members now and in the 1, 3 and 7 year forecasts,
        /// and reports the earliest forecast below 75% of the current sum. For example, a current
        /// total of 400 sets a bar of 300; forecasts of 320, 290 and 200 report year 3.
        /// </summary>
        private string GetReinforceText(IList<MemberDataWithMst> list, Func<MemberDataWithMst, bool> predicate, string positionText)
        {
            var currentTotalParamValue = list.Where(predicate).Sum(c => c.TotalParamValue);
            var reinforceTotalParamValue = currentTotalParamValue * REINFORCE_TOTAL_PARAM_VALUE_RATE;

            // The forecasts come from the shared team detail data, not from the list passed in.
            var after1YearMemberList = MngTeamDetailData.After1YearTeamFutureList.MemberList;
            var after1YearTotalParamValue = after1YearMemberList.Where(predicate).Sum(c => c.TotalParamValue);
            
            var after3YearMemberList = MngTeamDetailData.After3YearTeamFutureList.MemberList;
            var after3YearTotalParamValue = after3YearMemberList.Where(predicate).Sum(c => c.TotalParamValue);
            
            var after7YearMemberList = MngTeamDetailData.After7YearTeamFutureList.MemberList;
            var after7YearTotalParamValue = after7YearMemberList.Where(predicate).Sum(c => c.TotalParamValue);

            var text = SYSTEM_TEXT_ID.TeamInfo_0020.ToText();

            if (after1YearTotalParamValue < reinforceTotalParamValue)
            {
                return text.FormatWith(1, positionText);
            }

            if (after3YearTotalParamValue < reinforceTotalParamValue)
            {
                return text.FormatWith(3, positionText);
            }

            if (after7YearTotalParamValue < reinforceTotalParamValue)
            {
                return text.FormatWith(7, positionText);
            }

            return string.Empty;
        }

        public void SetMembetList(IList<MemberDataWithMst> currentList, IList<MemberDataWithMst> futureList)
        {
            var currentTeamPower = currentList.GetTeamPower();
            var futureTeamPower = futureList.GetTeamPower();

            mTeamStateUI.SetDisp(futureList);

            mCurrentTeamParamUI.SetTeamPower(currentTeamPower);
            mFutureTeamParamUI.SetTeamPower(futureTeamPower);

            // The arrow sprite name is built from the change pattern's name in lower case.
            var changePattern = SelsatiaUtils.GetChangePattern(currentTeamPower, futureTeamPower);
            var text = changePattern.ToString().ToLower();
            mArrowUI.SetSpriteName(AtlasConst.FrontUI.get_town_userinfo_icon_rank(text));
        }

        /// <summary>
        /// Shows or hides the base object; on showing, the advice scroll view returns to its start
        /// position.
        /// </summary>
        public void SetActive(bool isActive)
        {
            mBaseUI.SetActive(isActive);

            if (isActive)
            {
                mOrderEvaluationScrollView.ResetPosition();
            }
        }
    }
}
