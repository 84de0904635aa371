/*
 * Shows and edits, for debugging, the parameter experience of one member. Awake clones the row
 * template once per parameter type into the grid, then wires each row, the all-parameters row and
 * the second-rank button to CheatProtocol sends. SetDisp must run before any of these is pressed,
 * because every send reads the member ID from mData. SetDisp fills the rows and shows only the
 * types that the member's top position uses. Every send sets mIsSend, and deactivating the panel
 * through SetActive(false) then asks MngLoadInfo to reload once and clears the flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Utility;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu.MemberParamList
{
    public sealed class MemberParamSettingUI : CachableMonoBehaviour, IActivable
    {
        [SerializeField]
        private ButtonUI mBackButtonUI;

        [SerializeField]
        private LabelUI mTitleLabelUI;

        [SerializeField]
        private UIGrid mUIGrid;

        [SerializeField]
        private ParamSettingUI mSettingUIOriginal; 
        
        [SerializeField]
        private ParamSettingUI mAllSettingUI; 
        
        [SerializeField]
        private LabelUI mRareLabelUI;

        [SerializeField]
        private LabelUI mPosLabelUI;

        [SerializeField]
        private LabelUI mTotalLabelUI;

        [SerializeField]
        private ButtonUI mSecondRankUpdateUI;

        /// <summary>
        /// Set by SetDisp and null until then, so MemberId and the send handlers depend on SetDisp
        /// having run first.
        /// </summary>
        private MemberDataWithMst mData;
        /// <summary>
        /// Holds one cloned row per parameter type, keyed by type, and is filled once in Awake.
        /// </summary>
        private readonly Dictionary<PARAM_TYPE, ParamSettingUI> mSettingUIList = new Dictionary<PARAM_TYPE, ParamSettingUI>();
        /// <summary>
        /// True when something may have been sent since the last reload. Because Awake starts it as
        /// true, the first Clear also reloads.
        /// </summary>
        private bool mIsSend;
        
        public event Action mReleasedBackButtonUI;

        private ulong MemberId => mData.MemberID;

        private void Awake()
        {
            mIsSend = true;

            mBackButtonUI.mReleased += () => { mReleasedBackButtonUI.Call(); };

            ParamTypeExtensions.List.ForEach(c =>
                {
                    var obj = Instantiate(mSettingUIOriginal.gameObject);
                    var ui = obj.GetComponentWithLog<ParamSettingUI>();
                    obj.SafeSetParent(mUIGrid);

                    mSettingUIList.Add(c, ui);
                }
            );

            // Hides the template so that only its clones stay visible in the grid.
            mSettingUIOriginal.SetActive(false);

            mSettingUIList.ForEach(c =>
                {
                    var type = c.Key;
                    var ui = c.Value;
                    // Each row sends only its own type, with the value the row reports: the typed
                    // number, 0 or int.MaxValue.
                    ui.mReleased += paramValue =>
                        {
                            mIsSend = true;
                            CheatProtocol.SendUpdateMemberParamExp(MemberId, type, paramValue);
                        };
                }
            );

            mAllSettingUI.mReleased += paramValue =>
                {
                    mIsSend = true;

                    // Makes one send per parameter used at the member's top position, and Play
                    // starts them all together. Types outside that set are left unchanged.
                    var multiTask = new MultiTask();
                    mData.UseParamListAtTopPosition.ForEach(c =>
                        {
                            multiTask.Add(onEnded =>
                                {
                                    CheatProtocol.SendUpdateMemberParamExp(MemberId, c, paramValue, onEnded);
                                }
                            );
                        }
                    );
                    multiTask.Play();
                };
            
            mSecondRankUpdateUI.mReleased += () => { GrowthSecondRank(); };
        }

        public void SetDisp(MemberDataWithMst data)
        {
            mData = data;
            var paramTypeList = data.TopPosition.GetUseParamTypeList();
            mTitleLabelUI.SetTextFormatWith(data.FullName);
            // Fielders show their defensive position, and pitchers show their pitcher type.
            mPosLabelUI.SetTextFormatWith(data.IsTopPositionFielder ? data.DefPosition.ToSimpleText() : data.PitcherType.ToOrderText());
            mRareLabelUI.SetTextFormatWith((int) data.Rare);
            mTotalLabelUI.SetTextFormatWith(data.TotalParamValue);

            mSettingUIList.ForEach(c =>
                {
                    var type = c.Key;
                    var ui = c.Value;
                    var exp = data.GetExp(type);
                    var level = data.GetLevel(type);
                    // The row's second number is the experience at which the next level is
                    // reached. For exp 120 with 30 remaining, the row shows 120 and 150.
                    var remain = CharacterExpInfoUtility.GetRemainingExpForNextLevel(exp, level);
                    ui.SetTitle(type.ToName());
                    ui.SetExp(exp, exp + remain);
                    // Rows for types that the top position does not use are hidden, not removed.
                    ui.SetActive(paramTypeList.Contains(type));
                }
            );

            // The grid is laid out again through CoroutineUtils, after the row visibility changes
            // above.
            CoroutineUtils.CallWaitForSecondFrame(() => { mUIGrid.Reposition(); });
        }

        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);

            // Activation only re-lays out the grid, while deactivation may trigger the reload.
            if (isActive)
                ClearAndCreate();
            else
                Clear();
        }
        
        public void ClearAndCreate()
        {
            mUIGrid.Reposition();
        }

        public void Clear()
        {
            // If nothing was sent since the last reload, leaving the panel does nothing.
            if (!mIsSend)
                return;

            mIsSend = false;
            MngLoadInfo.SetRecvEventAndSendIfAfterLogin();
        }

        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<GameObjectButtonUI>
        {
        }
        
        /// <summary>
        /// Searches for levels that lift this member's total toward the first-ranked candidate's
        /// total without reaching it. It needs at least two candidates. Parameter types are walked
        /// in order, and each is tried from level 1 up to its maximum, keeping the last level whose
        /// total stays under the first's. Once a level reaches the first's total, all remaining
        /// types are skipped. Example: first 500 and second 400. Type A stays under 500 up to its
        /// maximum of 3 and keeps 3. Type B reaches 500 at level 2, so it keeps 1.
        /// </summary>
        private void UpdateExpWBCSecond(IList<MemberDataWithMst> targetList)
        {
            var first = targetList.ElementAtOrDefault(0);
            var second = targetList.ElementAtOrDefault(1);
            if (targetList.IsNullOrEmpty() || first == null || second == null)
                return;
            
            // Trial levels are applied to a new object built from mData, not to mData itself.
            var data = new MemberDataWithMst(mData);
            var firstParam = first.TotalParamValue;
            var secondParam = second.TotalParamValue;

            // Nothing is done when the member already reaches the first's or the second's total.
            if (firstParam <= data.TotalParamValue)
                return;

            if (secondParam <= data.TotalParamValue)
                return;

            var lvList = new Dictionary<PARAM_TYPE, int>();
            var isBreak = false;
            var totalParamValue = 0;
            data.UseParamListAtTopPosition.ForEach(type =>
                {
                    if(isBreak)
                        return;

                    // Each visited type gets an entry starting at level 1, which is kept if even
                    // level 1 reaches the first's total.
                    lvList.SafeAdd(type, 1);
                    var maxLv = data.GetMaxLevel(type);
                    for (var lv = 1; lv <= maxLv; ++lv)
                    {
                        // Levels are set one at a time and the total is read back after each, so
                        // the search relies on TotalParamValue reflecting UpdateLevel.
                        data.UpdateLevel(type, lv);
                        totalParamValue = data.TotalParamValue;
                        if (firstParam <= totalParamValue)
                        {
                            isBreak = true;
                            break;
                        }
                        
                        lvList[type] = lv;
                    }
                }
            );

            // If the first's total was never reached, the final total must still exceed the
            // second's, otherwise nothing is sent.
            if (!isBreak && secondParam >= totalParamValue)
                return;
            
            var builder = new System.Text.StringBuilder();
            builder.AppendLine(mData.FullName);
            lvList.ForEach(entry =>
                {
                    builder.AppendLine(entry.Key + ":" + entry.Value);
                }
            );
            
            var multi = new MultiTask();
            lvList.ForEach(entry =>
                {
                    var type = entry.Key;
                    var lv = entry.Value;
                    // Each kept level is converted to the experience for that level, and all sends
                    // for this member are started in parallel.
                    var exp = CharacterExpInfoUtility.GetExpForLevel(lv);
                    multi.Add(onEnded =>
                        {
                            CheatProtocol.SendUpdateMemberParamExp(MemberId, type, exp, onEnded);
                        }
                    );
                }
            );
            mIsSend = true;
            multi.Play(() => { });
        }

        /// <summary>
        /// Picks the WBC order members comparable to this one and passes them, highest total first,
        /// to UpdateExpWBCSecond.
        /// </summary>
        private void GrowthSecondRank()
        {
            if (mData == null)
                return;

            var info = WbcInfo.WbcOrderNotify;
            if (info == null || info.wbc_order == null || info.wbc_order.member_data.IsNullOrEmpty())
                return;

            // Only entries whose is_wbc_member converts to true become candidates.
            var memberList = info.wbc_order.member_data
                .Where(c => Convert.ToBoolean(c.is_wbc_member))
                .Select(c => new MemberDataWithMst(c.member_data));

            List<MemberDataWithMst> targetList = null;
            // Pitchers are compared within the same pitcher type, and everyone else within the
            // same defensive position.
            if (mData.IsTopPositionPitcher)
            {
                targetList = memberList
                    .Where(c => c.PitcherType == mData.PitcherType)
                    .OrderByDescending(c => c.TotalParamValue)
                    .ToList();
            }
            else
            {
                targetList = memberList
                    .Where(c => c.DefPosition == mData.DefPosition)
                    .OrderByDescending(c => c.TotalParamValue)
                    .ToList();
            }

            UpdateExpWBCSecond(targetList);
        }
    }
}
