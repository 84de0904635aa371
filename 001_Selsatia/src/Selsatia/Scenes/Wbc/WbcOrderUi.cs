/*
 * Shows the elected roster in two inner tabs, batting order and pitcher appointment. SetUi sorts
 * the members into lists by role, and SwitchUi, driven by the tab value, clears both tabs and
 * draws the chosen one from those lists onto two fixed plate arrays. Each tab puts its main group
 * on the first array and the remaining roles on the second, in a fixed order, dropping members
 * beyond the plates and hiding unused plates of the second array. The lists are cleared and
 * rebuilt on every SetUi.
 */
using System.Collections.Generic;
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
    public class WbcOrderUi : WbcTabUi
    {
        public void SetUi(List<ElectedMemberData> memberDataCollection)
        {
            // The object is activated for the setup, and its earlier active state is restored
            // afterwards.
            var active = gameObject.activeSelf;
            gameObject.SetActive(true);
            SetupBattingOrderData(memberDataCollection);
            SetupPitcherData(memberDataCollection);
            gameObject.SetActive(active);
            
            // Assigns the current tab again so that, if the setter raises mChanged, the shown tab
            // is redrawn from the new lists.
            mOrderTabType.Value = mOrderTabType.Value;
        }

        #region - Private

        private void Awake()
        {
            // Tab changes drive SwitchUi; the tab buttons only set the value.
            mOrderTabType.mChanged = SwitchUi;
            
            mTabBattinOrderButton.SetType(TabLabelButtonUI.Type.INNER_TAB);
            mTabPitcherAppointmentButton.SetType(TabLabelButtonUI.Type.INNER_TAB);
            
            mTabBattinOrderButton.mReleased += () => { mOrderTabType.Value = OrderTabType.BattingOrder; };
            mTabPitcherAppointmentButton.mReleased += () => { mOrderTabType.Value = OrderTabType.PitcherAppointment; };
            mOrderTabType.Value = mOrderTabType.Value;
        }
        
        /// <summary>
        /// Turns both tabs off first, so that for either tab value exactly one base and one
        /// selected button stay on.
        /// </summary>
        private void SwitchUi(OrderTabType displayTab)
        {
            mTabBattinOrderButton.SetIsSelected(false);
            mTabPitcherAppointmentButton.SetIsSelected(false);
            mBattingOrderBase.SetActive(false);
            mPitcherAppointmentBase.SetActive(false);
            
            switch (displayTab)
            {
                case OrderTabType.BattingOrder:
                    mBattingOrderBase.SetActive(true);
                    SetBattingOrderUi();
                    mTabBattinOrderButton.SetIsSelected(true);
                    break;
                case OrderTabType.PitcherAppointment:
                    mPitcherAppointmentBase.SetActive(true);
                    SetPitcherAppointmentUi();
                    mTabPitcherAppointmentButton.SetIsSelected(true);
                    break;
            }
        }
        
        private void SetBattingOrderUi()
        {
            // Starters go onto the first plate array in batter order. With fewer starters than
            // plates the loop stops, and the remaining plates are not touched here.
            for (ushort i = 0; i < mWbcMemberPlateUiCollection.Length; i++)
            {
                if (mBattingOrderCollection.Count <= i) { break; }
                mWbcMemberPlateUiCollection[i].SetUi(mBattingOrderCollection[i], true);
            }

            var uiCollectionIndex = 0;
            // Every plate of the second array is turned on before filling; the loop at the end
            // turns off the ones left unused.
            foreach (var plate in mMemberPlateUiCollection) { plate.gameObject.SetActive(true); }
            
            // uiCollectionIndex is shared by the four groups, so they fill the plates one after
            // another in this order. Example: with 9 plates, 4 bench players and 3 pinch hitters
            // take plates 0 to 6, and substitute runners start at plate 7.
            mBenchPlayerDataCollection.ForEach(benchPlayer =>
            {
                // Once the plates run out, the later members of every group are skipped.
                if (mMemberPlateUiCollection.Length <= uiCollectionIndex) { return; }
                mMemberPlateUiCollection[uiCollectionIndex++].SetUi(benchPlayer, false);
            });

            mPinchHitterCollection.ForEach(pinchHitter =>
            {
                if (mMemberPlateUiCollection.Length <= uiCollectionIndex) { return; }
                mMemberPlateUiCollection[uiCollectionIndex++].SetUi(pinchHitter, false);
            });

            mSubstituteRunnerCollection.ForEach(substituteRunner =>
            {
                if (mMemberPlateUiCollection.Length <= uiCollectionIndex) { return; }
                mMemberPlateUiCollection[uiCollectionIndex++].SetUi(substituteRunner, false);
            });

            mDefensePlayerDataCollection.ForEach(defencePlayer =>
            {
                if (mMemberPlateUiCollection.Length <= uiCollectionIndex) { return; }
                mMemberPlateUiCollection[uiCollectionIndex++].SetUi(defencePlayer, false);
            });

            // Example: with 7 plates used, plates 7 and 8 are hidden.
            for (var i = uiCollectionIndex; i < mMemberPlateUiCollection.Length; i++)
            {
                mMemberPlateUiCollection[i].gameObject.SetActive(false);
            }
        }
        
        /// <summary>
        /// Starters and then relievers fill the first array; relievers that do not fit overflow
        /// onto the second array ahead of setuppers and closers. Example: with 9 plates in the
        /// first array, 5 starters and 6 relievers, 4 relievers go to the first array and 2 to
        /// plates 0 and 1 of the second, so setuppers start at plate 2.
        /// </summary>
        private void SetPitcherAppointmentUi()
        {
            var wbcMemberPlateUiIndex = 0;
            var memberPlateUiIndex = 0;
            foreach (var plate in mMemberPlateUiCollection) { plate.gameObject.SetActive(true); }
            
            mStarterDataCollection.ForEach(starter =>
            {
                if (mWbcMemberPlateUiCollection.Length <= wbcMemberPlateUiIndex) { return; }
                mWbcMemberPlateUiCollection[wbcMemberPlateUiIndex++].SetUi(starter, false);
            });

            mReliefDataCollection.ForEach(relief =>
            {
                if(wbcMemberPlateUiIndex < mWbcMemberPlateUiCollection.Length)
                {
                    mWbcMemberPlateUiCollection[wbcMemberPlateUiIndex++].SetUi(relief, false);
                }
                else
                {
                    if (mMemberPlateUiCollection.Length <= memberPlateUiIndex) { return; }
                    mMemberPlateUiCollection[memberPlateUiIndex++].SetUi(relief, false);
                }
            });
            
            mSetupperDataCollection.ForEach(setupper =>
            {
                if (mMemberPlateUiCollection.Length <= memberPlateUiIndex) { return; }
                mMemberPlateUiCollection[memberPlateUiIndex++].SetUi(setupper, false);
            });

            mCloserDataCollection.ForEach(closer =>
            {
                if (mMemberPlateUiCollection.Length <= memberPlateUiIndex) { return; }
                mMemberPlateUiCollection[memberPlateUiIndex++].SetUi(closer, false);
            });

            for (var i = memberPlateUiIndex; i < mMemberPlateUiCollection.Length; i++)
            {
                mMemberPlateUiCollection[i].gameObject.SetActive(false);
            }
        }
        
        /// <summary>
        /// Clears the lists first, so repeated SetUi calls do not pile up members.
        /// </summary>
        private void SetupBattingOrderData(List<ElectedMemberData> memberDataCollection)
        {
            mBattingOrderCollection.Clear();
            mPinchHitterCollection.Clear();
            mSubstituteRunnerCollection.Clear();
            mDefensePlayerDataCollection.Clear();
            mBenchPlayerDataCollection.Clear();
            
            memberDataCollection.ForEach(data => {
                // Starting members go to the batting order. Other members are grouped by bench
                // type, and any bench type not listed falls to the general bench list.
                if(data.MemberData.MemberType == MATCH_MEMBER_TYPE.STARTING) {
                    mBattingOrderCollection.Add(data);
                } else {
                    // Non-starters whose position is NO_1_PITCHER appear in none of the
                    // batting-tab lists.
                    if(data.MemberData.DefPosition == DEF_POSITION.NO_1_PITCHER) {
                        return;
                    }
                    switch (data.MemberData.BenchType) {
                        case BENCH_TYPE.SUBSTITUTE_RUNNER:
                            mSubstituteRunnerCollection.Add(data);
                            break;
                        case BENCH_TYPE.PINCH_HITTER:
                            mPinchHitterCollection.Add(data);
                            break;
                        case BENCH_TYPE.DEFENSE_PERSONNEL:
                            mDefensePlayerDataCollection.Add(data);
                            break;
                        default:
                            mBenchPlayerDataCollection.Add(data);
                            break;
                    }
                }
            });
            
            // Ascending batter order; the other lists use WbcUtility comparers. List.Sort is not
            // stable, so members that compare equal may come out in any order.
            mBattingOrderCollection.Sort((lhs, rhs) => { return lhs.MemberData.BatterOrder - rhs.MemberData.BatterOrder; });
            mPinchHitterCollection.Sort((lhs, rhs) => { return WbcUtility.CompareTotalParameter(lhs, rhs); });
            mSubstituteRunnerCollection.Sort((lhs, rhs) => { return WbcUtility.CompareTotalParameter(lhs, rhs); });
            mDefensePlayerDataCollection.Sort((lhs, rhs) => { return WbcUtility.CompareTotalParameter(lhs, rhs); });

            mBenchPlayerDataCollection.Sort((lhs, rhs) => { return WbcUtility.ComparePosition(lhs.MemberData, rhs.MemberData); });
        }
        
        /// <summary>
        /// Members whose pitcher type is not STARTER, RELIEF or CLOSER are ignored. Setuppers have
        /// no type of their own and are taken from the relievers.
        /// </summary>
        private void SetupPitcherData(List<ElectedMemberData> memberDataCollection)
        {
            mStarterDataCollection.Clear();
            mReliefDataCollection.Clear();
            mSetupperDataCollection.Clear();
            mCloserDataCollection.Clear();
            
            foreach (var member in memberDataCollection)
            {
                // Only PitcherType is read here, so the pitcher lists do not depend on member type
                // or bench type.
                switch (member.MemberData.PitcherType)
                {
                    case PITCHER_TYPE.STARTER:
                        mStarterDataCollection.Add(member);
                        break;
                    case PITCHER_TYPE.RELIEF:
                        mReliefDataCollection.Add(member);
                        break;
                    case PITCHER_TYPE.CLOSER:
                        mCloserDataCollection.Add(member);
                        break;
                }
            }
            
            // Ascending Rank. Rank is uint, so the difference wraps and the cast makes it signed
            // again: in the default unchecked context, ranks 3 and 5 give -2.
            mStarterDataCollection.Sort((lhs, rhs) => { return (int)(lhs.Rank - rhs.Rank); });
            mReliefDataCollection.Sort((lhs, rhs) => { return (int)(lhs.Rank - rhs.Rank); });
            mCloserDataCollection.Sort((lhs, rhs) => { return (int)(lhs.Rank - rhs.Rank); });

            // Setuppers are the mSetupperNum best-ranked relievers, moved out of the relief list.
            // Example: with mSetupperNum 2 and relievers ranked 1, 2 and 4, ranks 1 and 2 become
            // setuppers and only rank 4 stays a reliever; with a single reliever, nothing is
            // moved.
            if (mSetupperNum <= mReliefDataCollection.Count) {
                for (var i = 0; i < mSetupperNum; i++) {
                    mSetupperDataCollection.Add(mReliefDataCollection[0]);
                    mReliefDataCollection.RemoveAt(0);
                }
            }
        }
        #endregion
        
        #region - Member
        
        [SerializeField] private TabLabelButtonUI mTabBattinOrderButton;
        [SerializeField] private TabLabelButtonUI mTabPitcherAppointmentButton;
        [SerializeField] private GameObject mBattingOrderBase;
        [SerializeField] private GameObject mPitcherAppointmentBase;

        /// <summary>
        /// Plates for each tab's main group: starters in batter order, or starting pitchers
        /// followed by relievers.
        /// </summary>
        [SerializeField] private WbcMemberPlateUi[] mWbcMemberPlateUiCollection = new WbcMemberPlateUi[9];
        /// <summary>
        /// Plates for the rest: the bench groups, or overflow relievers, setuppers and closers.
        /// Unused plates are hidden.
        /// </summary>
        [SerializeField] private WbcMemberPlateUi[] mMemberPlateUiCollection = new WbcMemberPlateUi[9];

        /// <summary>
        /// Number of top relievers that become setuppers; see SetupPitcherData.
        /// </summary>
        [SerializeField] private int mSetupperNum = 2;
        
        /// <summary>
        /// Current inner tab; Awake sets SwitchUi as its mChanged handler.
        /// </summary>
        private readonly Selectable<OrderTabType> mOrderTabType = new Selectable<OrderTabType>(OrderTabType.BattingOrder);
        
        private readonly List<ElectedMemberData> mBattingOrderCollection = new List<ElectedMemberData>();
        private readonly List<ElectedMemberData> mPinchHitterCollection = new List<ElectedMemberData>();
        private readonly List<ElectedMemberData> mSubstituteRunnerCollection = new List<ElectedMemberData>();
        private readonly List<ElectedMemberData> mDefensePlayerDataCollection = new List<ElectedMemberData>();
        private readonly List<ElectedMemberData> mBenchPlayerDataCollection = new List<ElectedMemberData>();
        private readonly List<ElectedMemberData> mStarterDataCollection = new List<ElectedMemberData>();
        private readonly List<ElectedMemberData> mReliefDataCollection = new List<ElectedMemberData>();
        private readonly List<ElectedMemberData> mSetupperDataCollection = new List<ElectedMemberData>();
        private readonly List<ElectedMemberData> mCloserDataCollection = new List<ElectedMemberData>();

        private enum OrderTabType
        {
            BattingOrder,
            PitcherAppointment,
        }
        
        #endregion
    }
}
