/*
 * Shows the team's members in a scrollable debug list that can be narrowed by a member-type tab
 * and a name search, and prints a team power for what is shown. DoInit wires the search field, the
 * tab buttons and the Selectable holding the chosen tab so that each change ends in
 * ClearAndCreate. DoActive resets the search and the tab without raising the change event and then
 * builds once. ClearAndCreate reads MngAllMemberInfoList.MemberList again on each call, filters
 * and sorts it, and feeds the result to the scroll view through its per-item callback. DoDisable
 * clears the rows, and DoBack finishes either at once or after a load-info receive event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// 　デバッグメニューよあるオーダー選手リスト関連
    /// </summary>
    [Serializable]
    public sealed class OrderMemberListUI : DebugMenuUIBase
    {
        /// <summary>
        /// 　メンバータイプタブ種別
        /// </summary>
        public enum MemberTypeTabType
        {
            /// <summary>
            /// ALL turns the member-type filter off in ClearAndCreate; each other value is turned
            /// into a MATCH_MEMBER_TYPE by ToMemberType.
            /// </summary>
            ALL,            ///< ALL
            STARTING,        ///< 先発メンバー
            BENCH,            ///< ベンチメンバー
            TRAINING,        ///< 育成中
            OTHER,            ///< 非出場
        }

        /// <summary>
        /// 　メンバー名などの検索用文字列リスト
        /// </summary>
        private readonly List<MemberDataWithMst> mAllMemberList = new List<MemberDataWithMst>();

        /// <summary>
        /// 　選択中のメンバータイプタブ種別
        /// </summary>
        private readonly Selectable<MemberTypeTabType> mSelectedMemberTypeTabType = new Selectable<MemberTypeTabType>();


        /// <summary>
        /// スクロールUI: Scroll UI.
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<Results.OrderMemberListItemUI>
        {

        }

        /// <summary>
        /// 　スクロール間隔
        /// </summary>
        [SerializeField]
        private float mScrollDelta = 0;

        /// <summary>
        /// 　メンバー情報のスクロールUI
        /// </summary>
        [SerializeField]
        private ScrollUI mScrollUI = null;

        /// <summary>
        /// 　メンバー情報のスクロールUIのボタン
        /// </summary>
        [SerializeField]
        private ScrollButtonUI mScrollButtonUI = null;

        /// <summary>
        /// 　檢索メンバータイプタブUI
        /// </summary>
        [Serializable]
        public sealed class PositionTabButtonUIList : TabButtonUIList<MemberTypeTabType>
        {

        }

        /// <summary>
        /// 　メンバータイプ検索用ボタンUI
        /// </summary>
        [SerializeField]
        private PositionTabButtonUIList mMemberTypeTabButtonUIList = null;

        /// <summary>
        /// 　メンバー名検索用入力欄
        /// </summary>
        [SerializeField]
        private SearchFieldUI mSearchFieldUI = null;

        /// <summary>
        /// 　チームパワーのラベル
        /// </summary>
        [SerializeField]
        private LabelUI mTeamPowerLabelUI = null;

        /// <summary>
        /// 　通信中フラグ
        /// </summary>
        private bool mIsSend = false;

        /// <summary>
        /// 　戻るボタンのコールバック
        /// </summary>
        protected override void DoBack(Action onCompleted = null)
        {
            //　送信してないならそのまま終了
            if (!mIsSend)
            {
                // With no send pending, the back action completes immediately without waiting on
                // MngLoadInfo.
                onCompleted.Call();
                return;
            }

            //　受信したら終了、ログイン後なら送信
            MngLoadInfo.SetRecvEventAndSendIfAfterLogin(
                () =>
                {
                    // Completion is deferred to the receive event registered with MngLoadInfo, so
                    // the caller's back handling runs only after that event fires.
                    onCompleted.Call();
                    return;
                });
        }

        /// <summary>
        /// Handlers are added with +=, so this must run only once per instance; otherwise each
        /// event would rebuild the list several times.
        /// </summary>
        protected override void DoInit()
        {
            //　スクロールUIのイベント設定
            this.mScrollButtonUI.SetReleasedEvent(this.mScrollUI, this.mScrollDelta);

            //　検索用
            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
            // The search text is emptied before rebuilding so the rebuilt list is no longer
            // filtered by name.
            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();

                ClearAndCreate();
            };

            //　ポジション検索用
            mMemberTypeTabButtonUIList.mReleased += type =>
            {
                // Pressing the tab that is already selected toggles back to ALL: with STARTING
                // selected, pressing STARTING gives ALL and pressing BENCH gives BENCH. Assigning
                // Value is what fires mChanged and so the rebuild below.
                mSelectedMemberTypeTabType.Value = mSelectedMemberTypeTabType.Value == type ? MemberTypeTabType.ALL : type;
            };

            //　表示タブ更新
            mSelectedMemberTypeTabType.mChanged += type =>
            {
                ClearAndCreate();
            };
        }

        protected override void DoActive()
        {
            // Each activation starts with no send pending, so DoBack completes immediately unless
            // the flag is set later.
            mIsSend = false;

            mSearchFieldUI.SetEmpty();

            // The tab is reset without the callback so that activation rebuilds once, through the
            // explicit call below, rather than also through mChanged.
            mSelectedMemberTypeTabType.SetValueWithoutCallback(MemberTypeTabType.ALL);

            ClearAndCreate();
        }

        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        private void ClearAndCreate()
        {
            var list = MngAllMemberInfoList.MemberList;
            // With no member data the method returns before touching the scroll view, so rows from
            // an earlier build stay on screen and the team power label is not updated.
            if (list.IsNullOrEmpty())
            {
                return;
            }

            // The working list is refilled from the source on every build, so members loaded since
            // the last build are picked up.
            mAllMemberList.Set(list);

            //　前回の状態を保持
            var typeTabType = mSelectedMemberTypeTabType.Value;

            //　ポジション別の一覧
            var memberList = mAllMemberList
                .Where(c => typeTabType == MemberTypeTabType.ALL || c.MemberType == ToMemberType(typeTabType))
                .Where(c => mSearchFieldUI.IsMatch(c.FullName))
                .OrderBy(c => c.StartingSortId)
                .ThenBy(c => c.FielderSortId)
                .ThenBy(c => c.BatterOrder)
                .ThenBy(c => c.BenchType)
                .ThenBy(c => c.PitcherType)
                .ThenBy(c => c.PitcherOrder)
                .ToArray();

            //　ポジションタブの状態更新
            mMemberTypeTabButtonUIList.SetType(typeTabType);

            //　検索結果なし、なら終了
            if (memberList.IsNullOrEmpty())
            {
                //　リストが空なら終了
                mScrollUI.Clear();
                // An empty result clears the rows but leaves the team power label showing its
                // previous value.
                return;
            }

            //　スクロールリスト作成
            {
                //　リスト更新
                mScrollUI.SetLimitSafe(memberList.Length);

                // The callback is assigned, not added, so each build replaces the previous one. It
                // captures this build's array, which is sorted by starting slot, then fielder
                // slot, batting order, bench type, pitcher type and pitcher order.
                mScrollUI.mInitializedItem = n =>
                {
                    var obj = n.mValue;
                    var i = n.mIndex;

                    //　範囲外なら終了
                    if (memberList.Length <= i)
                    {
                        // Indexes at or past the array length leave the item unchanged, which
                        // guards items the scroll view makes beyond the result count.
                        return;
                    }

                    //　データ取り出し
                    var data = memberList[i];

                    obj.SetDisp(data);
                };

                mScrollUI.ClearAndCreate();
            }

            // Team power is computed over the filtered array, so it changes with the selected tab
            // and the search text.
            mTeamPowerLabelUI.SetTextFormatWith(memberList.GetTeamPower());
        }

        /// <summary>
        /// ALL never reaches this mapping because the filter short-circuits on it first. OTHER maps
        /// to NONE.
        /// </summary>
        private static MATCH_MEMBER_TYPE ToMemberType(MemberTypeTabType self)
        {
            switch (self)
            {
                // 先発メンバー
                case MemberTypeTabType.STARTING:
                    return MATCH_MEMBER_TYPE.STARTING;
                // ベンチメンバー
                case MemberTypeTabType.BENCH:
                    return MATCH_MEMBER_TYPE.BENCH;
                // 育成中
                case MemberTypeTabType.TRAINING:
                    return MATCH_MEMBER_TYPE.TRAINING;
                // 非出場
                case MemberTypeTabType.OTHER:
                    return MATCH_MEMBER_TYPE.NONE;
            }
            return default(MATCH_MEMBER_TYPE);
        }
    }
}
