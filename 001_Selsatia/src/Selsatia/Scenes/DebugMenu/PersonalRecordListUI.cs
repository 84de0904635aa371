/*
 * Lists personal records from the group data in a debug scroll view, one row per record. Rows can
 * be filtered by position, rarity, team, pitcher type and user or computer ownership, and by a
 * text search. Each filter lives in its own Selectable; DoInit hooks the tab buttons to toggle
 * them and their mChanged events to ClearAndCreate, while the All button, DoActive and the
 * record-type button set values without the callback and then rebuild once themselves.
 * ClearAndCreate merges the batter and pitcher record lists, applies every filter, syncs the tab
 * highlights and binds the rows, each showing the chosen record type. Send refreshes the group
 * data, and mIsSend keeps ClearAndCreate from doing anything until that refresh has finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Scenes.DebugMenu.Results;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// 　デバッグメニューより個人成績リスト関連
    /// </summary>
    [Serializable]
    public class PersonalRecordListUI : DebugMenuUIBase
    {
        /// <summary>
        /// NONE means no ownership filter; COM and USER are derived from TeamData.IsUser by
        /// ToUserTabType.
        /// </summary>
        public enum UserTabType
        {
            NONE,
            COM,
            USER,
        }

        /// <summary>
        /// 　検索用文字列
        /// </summary>
        private readonly List<MemberRecordInfoWithMst> mMemberRecordList = new List<MemberRecordInfoWithMst>();

        /// <summary>
        /// 　選択中のポジションタブ種別
        /// </summary>
        private readonly Selectable<PositionTabType> mSelectedPositionTabType = new Selectable<PositionTabType>();

        /// <summary>
        /// 　選択中のレアリティタブ種別
        /// </summary>
        private readonly Selectable<RareTabType> mSelectedRareTabType = new Selectable<RareTabType>();

        /// <summary>
        /// 　選択中のチームコード
        /// </summary>
        private readonly Selectable<TeamTabType> mSelectedTeamTabType = new Selectable<TeamTabType>();

        /// <summary>
        /// 　選択中のピッチャータイプ
        /// </summary>
        private readonly Selectable<PitcherTabType> mSelectedPitcherTabType = new Selectable<PitcherTabType>();

        /// <summary>
        /// Which record each row shows. It is stepped by SetNextRecordType and has no mChanged
        /// handler, so callers rebuild explicitly.
        /// </summary>
        private readonly Selectable<PERSONAL_RECORD_TYPE> mSelectedRecordType = new Selectable<PERSONAL_RECORD_TYPE>();

        /// <summary>
        /// Ownership filter; NONE shows both user and computer teams.
        /// </summary>
        private readonly Selectable<UserTabType> mSelectedUserType = new Selectable<UserTabType>();

        /// <summary>
        /// スクロールUI: Scroll UI.
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleLabelUI>
        {

        }

        /// <summary>
        /// 　スクロール間隔
        /// </summary>
        [SerializeField]
        private float mScrollDelta = 0;

        /// <summary>
        /// 　個人成績情報のスクロールUI
        /// </summary>
        [SerializeField]
        private ScrollUI mScrollUI = null;

        /// <summary>
        /// 　個人成績情報のスクロールUIのボタン
        /// </summary>
        [SerializeField]
        private ScrollButtonUI mScrollButtonUI = null;

        /// <summary>
        /// 　全て表示するボタン
        /// </summary>
        [SerializeField]
        private TabButtonUI mAllButtonUI = null;

        /// <summary>
        /// 　ポジション検索用ボタンUI
        /// </summary>
        [SerializeField]
        private PositionTabButtonUIList mPositionTabButtonUIList = null;

        /// <summary>
        /// 　レアリティ検索用ボタンUI
        /// </summary>
        [SerializeField]
        private RareTabButtonUIList mRareTabButtonUIList = null;

        /// <summary>
        /// 　チーム検索用ボタンUI
        /// </summary>
        [SerializeField]
        private TeamTabButtonUIList mTeamTabButtonUIList = null;

        /// <summary>
        /// 　ピッチャー検索用ボタンUI
        /// </summary>
        [SerializeField]
        private PitcherTabButtonUIList mPitcherTabButtonUIList = null;

        /// <summary>
        /// A concrete subclass of the generic tab list, marked Serializable like the other tab
        /// lists, so that a field of it can be assigned in Unity's inspector.
        /// </summary>
        [Serializable]
        public sealed class UserTabTypeButtonUIList : TabButtonUIList<UserTabType>
        {

        }

        /// <summary>
        /// 　ユーザー検索用ボタンUI
        /// </summary>
        [SerializeField]
        private UserTabTypeButtonUIList mUserTabTypeButtonUIList = null;

        /// <summary>
        /// 　メンバー名検索用入力欄
        /// </summary>
        [SerializeField]
        private SearchFieldUI mSearchFieldUI = null;

        /// <summary>
        /// Steps the record type forward on each press; its text is set to the current record type
        /// during ClearAndCreate.
        /// </summary>
        [SerializeField]
        private LabelButtonUI mChangeRecordButtonUI = null;

        /// <summary>
        /// 　実行ボタン
        /// </summary>
        [SerializeField]
        private ButtonUI mSendButtonUI = null;

        /// <summary>
        /// 　送信中フラグ
        /// </summary>
        private bool mIsSend = false;

        /// <summary>
        /// Handlers are added with +=, so this must run only once per instance; otherwise each
        /// change would rebuild the list several times.
        /// </summary>
        protected override void DoInit()
        {
            //　スクロールUIのイベント設定
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();

                ClearAndCreate();
            };

            // Resets all five filters without raising mChanged, so the list is rebuilt once by the
            // explicit call rather than up to five times.
            mAllButtonUI.mReleased += () =>
            {
                mSelectedPositionTabType.SetValueWithoutCallback(PositionTabType.NONE);
                mSelectedRareTabType.SetValueWithoutCallback(RareTabType.NONE);
                mSelectedTeamTabType.SetValueWithoutCallback(TeamTabType.NONE);
                mSelectedPitcherTabType.SetValueWithoutCallback(PitcherTabType.NONE);
                mSelectedUserType.SetValueWithoutCallback(UserTabType.NONE);

                ClearAndCreate();
            };

            //　ポジション検索用
            mPositionTabButtonUIList.mReleased += type =>
            {
                // Pressing the selected position again clears it to NONE, and pressing another
                // selects that one. The same toggle rule applies to the rarity, team, pitcher and
                // user lists below, and assigning Value is what fires the rebuild.
                mSelectedPositionTabType.Value = mSelectedPositionTabType.Value == type ? PositionTabType.NONE : type;
            };

            //　レアリティ検索用
            mRareTabButtonUIList.mReleased += type =>
            {
                mSelectedRareTabType.Value = mSelectedRareTabType.Value == type ? RareTabType.NONE : type;
            };

            //　チーム検索用
            mTeamTabButtonUIList.mReleased += type =>
            {
                mSelectedTeamTabType.Value = mSelectedTeamTabType.Value == type ? TeamTabType.NONE : type;
            };

            //　ピッチャー検索用
            mPitcherTabButtonUIList.mReleased += type =>
            {
                mSelectedPitcherTabType.Value = mSelectedPitcherTabType.Value == type ? PitcherTabType.NONE : type;
            };

            mUserTabTypeButtonUIList.mReleased += type =>
            {
                mSelectedUserType.Value = mSelectedUserType.Value == type ? UserTabType.NONE : type;
            };

            //　表示タブ更新
            mSelectedPositionTabType.mChanged += type =>
            {
                ClearAndCreate();
            };

            //　表示タブ更新
            mSelectedRareTabType.mChanged += type =>
            {
                ClearAndCreate();
            };

            //　表示タブ更新
            mSelectedTeamTabType.mChanged += type =>
            {
                ClearAndCreate();
            };

            //　表示タブ更新
            mSelectedPitcherTabType.mChanged += type =>
            {
                ClearAndCreate();
            };

            mSelectedUserType.mChanged += type =>
            {
                ClearAndCreate();
            };

            //　レコードタイプ変更
            mChangeRecordButtonUI.mReleased += () =>
            {
                // Always steps forward by one; there is no backward step from this button.
                SetNextRecordType(+1);
            };

            //　送信
            mSendButtonUI.mReleased += () =>
            {
                // The rebuild is passed as the completion callback because ClearAndCreate returns
                // early while mIsSend is true, and Send clears the flag before calling it.
                Send(() =>
                {
                    ClearAndCreate();
                });
            };
        }

        /// <summary>
        /// Each activation starts from the enum's default record type, with no filters and an empty
        /// search, and builds once.
        /// </summary>
        protected override void DoActive()
        {
            mIsSend = false;

            mSearchFieldUI.SetEmpty();

            mSelectedRecordType.SetValueWithoutCallback(default(PERSONAL_RECORD_TYPE));
            mSelectedPositionTabType.SetValueWithoutCallback(PositionTabType.NONE);
            mSelectedRareTabType.SetValueWithoutCallback(RareTabType.NONE);
            mSelectedTeamTabType.SetValueWithoutCallback(TeamTabType.NONE);
            mSelectedPitcherTabType.SetValueWithoutCallback(PitcherTabType.NONE);
            mSelectedUserType.SetValueWithoutCallback(UserTabType.NONE);

            ClearAndCreate();
        }

        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        void SetNextRecordType(int add)
        {
            //　ループしながら設定しなおす
            var index = (int)mSelectedRecordType.Value;
            // The step and the count of CEnumPersonalRecordType.List go to Repeat, which keeps the
            // index looping as the comment above says. The cast back assumes PERSONAL_RECORD_TYPE
            // values run from 0 in the order of that list.
            index = index.Repeat(add, CEnumPersonalRecordType.List.Length);
            // The value is set without the callback and the list is rebuilt explicitly, since no
            // mChanged handler is attached to the record type.
            mSelectedRecordType.SetValueWithoutCallback((PERSONAL_RECORD_TYPE)index);

            ClearAndCreate();
        }

        private void ClearAndCreate()
        {
            //　送信中なら終了
            if (mIsSend)
            {
                // While a Send is running the list is left as it is; the rebuild happens in Send's
                // completion instead.
                return;
            }

            //　前回値を取得する
            var recordType = mSelectedRecordType.Value;
            // The values are copied into locals because the Where filters and the row callback are
            // lambdas run later; the row callback in particular keeps using this build's record
            // type.
            var positionTabType = mSelectedPositionTabType.Value;
            var rareTabType = mSelectedRareTabType.Value;
            var teamTabType = mSelectedTeamTabType.Value;
            var pitcherTabType = mSelectedPitcherTabType.Value;
            var userTabType = mSelectedUserType.Value;


            //　「全選手」ボタンの表示状態更新
            var isSelected = positionTabType == PositionTabType.NONE
                && rareTabType == RareTabType.NONE
                && teamTabType == TeamTabType.NONE
                && pitcherTabType == PitcherTabType.NONE
                && userTabType == UserTabType.NONE;
            // The All button shows as selected only when all five filters are NONE; any single
            // active filter clears its highlight.
            mAllButtonUI.SetIsSelected(isSelected);


            //　ポジション別の一覧
            mMemberRecordList.Set(MngGroupAllMemberData.AllBatterRecordList.Concat(MngGroupAllMemberData.AllPitcherRecordList));
            // The merged batter-then-pitcher list is rebuilt from MngGroupAllMemberData on each
            // call, so data fetched by Send appears on the next build. The team filter compares
            // the tab's integer value with both the record's team id and the member's own team id,
            // so TeamTabType values must equal team ids. The search matches member id, full name
            // or team name.
            var memberList = mMemberRecordList
                .Where(c => positionTabType == PositionTabType.NONE || c.MemberData.TopPosition == positionTabType.ToDefPosition())
                .Where(c => rareTabType == RareTabType.NONE || c.MemberData.Rare == rareTabType.ToRare())
                .Where(c => teamTabType == TeamTabType.NONE || c.RealTeamId == (int)teamTabType || c.MemberData.RealTeamId == (int)teamTabType)
                .Where(c => pitcherTabType == PitcherTabType.NONE || c.MemberData.PitcherType == pitcherTabType.ToPitcherType())
                .Where(c => userTabType == UserTabType.NONE || userTabType == ToUserTabType(c.TeamData.IsUser))    //　プレイヤー
                .Where(c => mSearchFieldUI.IsMatch(c.MemberId, c.MemberData.FullName, c.TeamData.TeamName))
                .ToArray();

            //　ポジションタブの状態更新
            mPositionTabButtonUIList.SetType(positionTabType);
            // Each tab list is given its current value, including NONE, so its highlight follows
            // toggles and resets.
            mRareTabButtonUIList.SetType(rareTabType);
            mTeamTabButtonUIList.SetType(teamTabType);
            mPitcherTabButtonUIList.SetType(pitcherTabType);
            mUserTabTypeButtonUIList.SetType(userTabType);

            //　検索結果なし、なら終了
            if (memberList.IsNullOrEmpty())
            {
                //　リストが空なら終了
                mScrollUI.Clear();
                // This return also skips setting the record-type button text, so with no rows the
                // button keeps its previous label.
                return;
            }


            //　ボタンに表示するタブ
            mChangeRecordButtonUI.SetText(CEnumPersonalRecordType.toUpper(recordType));

            //　スクロールリスト作成
            {
                //　リスト更新
                mScrollUI.SetLimitSafe(memberList.Length);

                // Each row reads [position]name:[ COM or USER ]:team: ID[ platform id ] => value.
                // The value is the record's float form when IsValidated accepts it, and its
                // integer form otherwise.
                mScrollUI.mInitializedItem = n =>
                {
                    var obj = n.mValue;
                    var i = n.mIndex;

                    //　範囲外なら終了
                    if (memberList.Length <= i)
                    {
                        // Items whose index is past the result array are left unchanged.
                        return;
                    }

                    //　データ取り出し
                    var data = memberList[i];

                    //　描画
                    obj.SetText(
                        "[{0}]{1}:[ {2} ]:{3}: ID[ {4} ] => {5}",
                        data.MemberData.TopPosition.ToSimpleText(),
                        data.MemberData.FullName,
                        ToUserTabType(data.TeamData.IsUser),
                        data.TeamData.TeamName,
                        data.TeamData.PlatformId,
                        (data.RecordList.GetFloatValueOrDefault(recordType).IsValidated() ? data.RecordList.GetFloatValueOrDefault(recordType) : data.RecordList.GetIntValueOrDefault(recordType)));
                };

                mScrollUI.ClearAndCreate();
            }
        }

        UserTabType ToUserTabType(bool isUser)
        {
            // True maps to USER and false to COM; the result is both compared with the user filter
            // and printed in each row.
            return isUser ? UserTabType.USER : UserTabType.COM;
        }


        /// <summary>
        /// Marks a send as running, then queues the group team info request and then the group
        /// all-member data request on one SingleTask.
        /// </summary>
        void Send(Action onComplete = null)
        {
            //　通信開始
            mIsSend = true;

            //　送信の仕方でやる
            var task = new SingleTask();

            task.Add(MngGroupTeamData.SendGetGroupTeamInfo);

            task.Add(MngGroupAllMemberData.SendGetGroupAllMemberData);

            //　全部終わったら実行
            task.Play(() =>
            {
                //　通信終了
                mIsSend = false;

                // mIsSend is cleared before onComplete runs, so a ClearAndCreate passed as
                // onComplete is not stopped by its own guard.
                onComplete.Call();
            });
        }

    }
}
