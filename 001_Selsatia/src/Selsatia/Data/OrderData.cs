/*
 * Holds the state of a batting and pitching order being edited: the regular roster, the batter and
 * pitcher slot lists, and a two-slot selection used to pick what to swap. Init resets the
 * selection and builds a default slot layout. After that, UpdateSubBatterSlot and
 * UpdatePitcherSlot resize the bench and pitcher lists to the counts that SetBatterSlotNum and
 * SetPitcherSlotNum stored in MngOrderInfo, and they renumber indices across each joined list.
 * SetSelectSlot toggles picks into the before and after slots, and GetBeforeSlot and GetAfterSlot
 * map those picks back to the live list slots by type and index. An extension class filters slot
 * lists and builds the empty-slot message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Data
{
    /// <summary>
    /// オーダー情報
    /// </summary>
    public class OrderData
    {
        #region 持っているデータ情報 / フィールド

        // スロット情報
        OrderSlotData            mBeforeData;
        /// <summary>
        /// mBeforeData and mAfterData are the two selection slots. They are separate objects that
        /// copy a slot's member type, pitcher type, bench type, index and member ID; they are not
        /// references into the slot lists.
        /// </summary>
        OrderSlotData            mAfterData;

        // 打順
        List<OrderSlotData>      mBatterStarterSlotList;
        /// <summary>
        /// Bench batters are split by role. BatterSubSlotList joins them as plain bench, pinch
        /// hitter, pinch runner, then defense, and bench indices run across that joined order.
        /// </summary>
        List<OrderSlotData>      mBatterSubSlotList;
        List<OrderSlotData>      mBatterSubPinchHitterSlotList;
        List<OrderSlotData>      mBatterSubPinchRunnerSlotList;
        List<OrderSlotData>      mBatterSubPinchDefenseSlotList;
        List<OrderSlotData>      mBatterTrainingSlotList;

        // 投手
        List<OrderSlotData>      mStarterSlotList;
        /// <summary>
        /// PitcherSlotList joins these as starter, relief, setupper, closer, then training. Every
        /// pitcher index counts through that joined order, not within one list.
        /// </summary>
        List<OrderSlotData>      mReliefSlotList;
        List<OrderSlotData>      mSetuperSlotList;
        List<OrderSlotData>      mCloserSlotList;
        List<OrderSlotData>      mTrainingSlotList;

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 前に選択したスロット情報
        /// </summary>
        public OrderSlotData BeforeSelectSlot { get { return mBeforeData; } }

        /// <summary>
        /// 今選択したスロット情報
        /// </summary>
        public OrderSlotData AfterSelectSlot { get { return mAfterData; } }

        /// <summary>
        /// 前に選択したIndex
        /// </summary>
        public int BeforeSelectIndex { get { return (mBeforeData == null) ? -1 : mBeforeData.Index; } }

        /// <summary>
        /// 現在選択しているIndex
        /// </summary>
        public int AfterSelectIndex { get { return (mAfterData == null) ? -1 : mAfterData.Index; } }

        /// <summary>
        /// 前に選択したMemberID
        /// </summary>
        public ulong BeforeSelectMemberID { get { return (ulong)((mBeforeData == null) ? 0 : mBeforeData.MemberID); } }

        /// <summary>
        /// 現在選択しているMemberID
        /// </summary>
        public ulong AfterSelectMemberID { get { return (ulong)((mAfterData == null) ? 0 : mAfterData.MemberID); } }

        /// <summary>
        /// 前に選択したメンバーのカテゴリータイプ
        /// </summary>
        public MATCH_MEMBER_TYPE BeforeMemberType { get { return (mBeforeData == null) ? (MATCH_MEMBER_TYPE)0 : mBeforeData.MemberType; } }

        /// <summary>
        /// 現在選択しているメンバーのカテゴリータイプ
        /// </summary>
        public MATCH_MEMBER_TYPE AfterMemberType { get { return (mAfterData == null) ? (MATCH_MEMBER_TYPE)0 : mAfterData.MemberType; } }

        /// <summary>
        /// 前に選択したメンバーの投手タイプ
        /// </summary>
        public PITCHER_TYPE BeforePitcherType { get { return (mBeforeData == null) ? (PITCHER_TYPE)0 : mBeforeData.PitcherType; } }

        /// <summary>
        /// 現在選択しているメンバーの投手タイプ
        /// </summary>
        public PITCHER_TYPE AfterPitcherType { get { return (mAfterData == null) ? (PITCHER_TYPE)0 : mAfterData.PitcherType; } }

        /// <summary>
        /// 現在選択している打順
        /// </summary>
        public int AfterBatterOrder { get { return mAfterData.BatterOrder; } }

        /// <summary>
        /// 現在選択している守備位置
        /// </summary>
        public DEF_POSITION AfterDefence { get { return mAfterData.Position; } }

        /// <summary>
        /// 入れ替えしているか？
        /// </summary>
        public bool IsExchange { get; set; }

        /// <summary>
        /// 打順変更を行ったか
        /// </summary>
        public bool IsChangeOrder { get; set; }

        /// <summary>
        /// レギュラーメンバー
        /// </summary>
        public List<MemberDataWithMst> Regular { get; private set; }

        /// <summary>
        /// レギュラー打者
        /// </summary>
        public List<MemberDataWithMst> RegularBatter { get { return Regular.FindAll(c => !c.DefPosition.IsPitcher() || c.BatterOrder != 0); } }

        /// <summary>
        /// レギュラー投手
        /// </summary>
        public List<MemberDataWithMst> RegularPitcher { get { return Regular.FindAll(c => c.DefPosition.IsPitcher()); } }

        /// <summary>
        /// 投手兼打者
        /// </summary>
        public MemberDataWithMst PitcherBatter { get { return RegularPitcher.FindAllAtBatter().ElementAtOrDefault(0); } }

        /// <summary>
        /// 前に選択したメンバーデータ
        /// </summary>
        public MemberDataWithMst BeforeMemberData { get { return Regular.FindAtMemberId(BeforeSelectMemberID); } }

        /// <summary>
        /// 現在選択しているメンバーデータ
        /// </summary>
        public MemberDataWithMst AfterMemberData { get { return Regular.FindAtMemberId(AfterSelectMemberID); } }

        /// <summary>
        /// 作成用の前に選択したメンバーデータ
        /// </summary>
        public MemberDataWithMst TmpBeforeMemberData { get; private set; }

        /// <summary>
        /// 作成用の現在選択しているメンバーデータ
        /// </summary>
        public MemberDataWithMst TmpAfterMemberData { get; private set; }

        /// <summary>
        /// 選択しているスロットがあるか？
        /// </summary>
        public bool IsSelected { get { return !mAfterData.IsIndexEmpty && !mBeforeData.IsIndexEmpty; } }

        /// <summary>
        /// 打者の順番のリスト
        /// </summary>
        public List<OrderSlotData>      BatterStarterSlotList { get { return mBatterStarterSlotList; } }

        /// <summary>
        /// 控え打者のリスト
        /// </summary>
        public List<OrderSlotData>      BatterSubSlotList     { get { return mBatterSubSlotList.Concat(mBatterSubPinchHitterSlotList).Concat(mBatterSubPinchRunnerSlotList).Concat(mBatterSubPinchDefenseSlotList).ToList(); } }

        /// <summary>
        /// 練習中の選手のリスト
        /// </summary>
        public List<OrderSlotData>      BatterTrainingSlotList{ get { return mBatterTrainingSlotList; } }

        /// <summary>
        /// すべての打者リスト
        /// </summary>
        public List<OrderSlotData>      BatterSlotList        { get { return BatterStarterSlotList.Concat(BatterSubSlotList).Concat(BatterTrainingSlotList).ToList(); } }

        /// <summary>
        /// すべての投手リスト
        /// </summary>
        public List<OrderSlotData>      PitcherSlotList       { get { return mStarterSlotList.Concat(mReliefSlotList).Concat(mSetuperSlotList).Concat(mCloserSlotList).Concat(mTrainingSlotList).ToList(); } }

        /// <summary>
        /// 控え打者の未設定数
        /// </summary>
        public int SubBenchNoneNum { get { return 7 - SubHitterNum - SubRunnerNum - SubDefenseNum; } }

        /// <summary>
        /// 代打の数
        /// </summary>
        public int SubHitterNum    { get { return (int)MngOrderInfo.PinchHitterNum; } }

        /// <summary>
        /// 代走の数
        /// </summary>
        public int SubRunnerNum    { get { return (int)MngOrderInfo.SubRunnerNum; } }

        /// <summary>
        /// 守備要員の数
        /// </summary>
        public int SubDefenseNum   { get { return (int)MngOrderInfo.DefenseNum; } }

        /// <summary>
        /// 先発の数
        /// </summary>
        public int StarterNum      { get { return (int)MngOrderInfo.StarterNum; } }

        /// <summary>
        /// 中継ぎの数
        /// </summary>
        public int SetuperNum { get { return (int)MngOrderInfo.SetuperNum; } }

        /// <summary>
        /// 抑えの数
        /// </summary>
        public int CloserNum { get { return (int)MngOrderInfo.CloserNum; } }

        /// <summary>
        /// リリーフの数
        /// </summary>
        public int ReliefNum
        {
            get
            {    // その他投手の数は設定し直し
                // This shares out 18 pitcher slots: two go to training and relief takes what is
                // left. For example, 5 starters, 3 setuppers and 1 closer give 18 - (5 + 3 + 1 +
                // 2) = 7 relief slots.
                var num = 18 - (StarterNum + SetuperNum + CloserNum + 2);
                return num;
            }
        }

        /// <summary>
        /// 以前のチーム戦闘力
        /// </summary>
        public int OldTeamPower { get; private set; }

        /// <summary>
        /// 現在のチーム戦闘力
        /// </summary>
        public int NowTeamPower { get { return Regular.GetTeamPower(); } }

        /// <summary>
        /// おすすめメンバーリスト（一時格納用）
        /// </summary>
        public List<MemberDataWithMst> TmpRecommendList { get; private set; }

        #endregion

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OrderData()
        {
            // Every collection and both selection slots are created once here and afterwards only
            // emptied or resized. Properties that return the fields themselves therefore keep
            // pointing at the same list objects.
            Regular             = new List<MemberDataWithMst>();
            mBeforeData         = new OrderSlotData();
            mAfterData          = new OrderSlotData();
            mBatterStarterSlotList         = new List<OrderSlotData>();
            mBatterSubSlotList             = new List<OrderSlotData>();
            mBatterSubPinchHitterSlotList  = new List<OrderSlotData>();
            mBatterSubPinchRunnerSlotList  = new List<OrderSlotData>();
            mBatterSubPinchDefenseSlotList = new List<OrderSlotData>();
            mBatterTrainingSlotList        = new List<OrderSlotData>();
            mStarterSlotList    = new List<OrderSlotData>();
            mReliefSlotList     = new List<OrderSlotData>();
            mSetuperSlotList    = new List<OrderSlotData>();
            mCloserSlotList     = new List<OrderSlotData>();
            mTrainingSlotList   = new List<OrderSlotData>();
            // The Tmp member objects are created only here; neither Clear nor Init replaces or
            // resets them.
            TmpAfterMemberData  = new MemberDataWithMst();
            TmpBeforeMemberData = new MemberDataWithMst();
            TmpRecommendList    = new List<MemberDataWithMst>();
        }

        /// <summary>
        /// 選択しているスロットを除いてクリア
        /// </summary>
        public void Clear()
        {
            // Empties the selection, every slot list, the recommend list and the roster. It leaves
            // the two flags, the old team power and the Tmp member data untouched, and the slot
            // lists stay empty until Init rebuilds them.
            mBeforeData.Clear();
            mAfterData.Clear();
            mBatterStarterSlotList.Clear();
            mBatterSubSlotList.Clear();
            mBatterSubPinchHitterSlotList.Clear();
            mBatterSubPinchRunnerSlotList.Clear();
            mBatterSubPinchDefenseSlotList.Clear();
            mBatterTrainingSlotList.Clear();
            mStarterSlotList.Clear();
            mReliefSlotList.Clear();
            mSetuperSlotList.Clear();
            mCloserSlotList.Clear();
            mTrainingSlotList.Clear();
            TmpRecommendList.Clear();
            Regular.Clear();
        }

        /// <summary>
        /// レギュラーリストを設定
        /// </summary>
        /// <param name="list"></param>
        public void SetRegular(List<MemberDataWithMst> list)
        {    // 古いリストのデータは削除
            Regular.Clear();
            // Retired members are skipped, and each kept member is wrapped in a new
            // MemberDataWithMst built from it, so Regular never holds the caller's own instances.
            list.Where(c => !c.IsRetired).ForEach(member => Regular.Add(new MemberDataWithMst(member)));
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            // Resets the selection first, then rebuilds the batter slots, then the pitcher slots.
            // The pinch-role bench, setupper and closer lists stay empty until the public Update
            // methods size them.
            IsChangeOrder = false;
            IsExchange    = false;
            InitSelectSlot();
            InitBatterSlot();
            InitPitcherSlot();
        }

        public void InitSelectSlot()
        {    // 選択済みのスロット情報をクリア
            // Both slots are cleared and given index -1, the same value the select index
            // properties fall back to, so neither refers to a list position.
            mBeforeData.Clear();
            mBeforeData.SetIndex(-1);
            mAfterData.Clear();
            mAfterData.SetIndex(-1);
        }

        /// <summary>
        /// 打順スロットを初期化
        /// </summary>
        private void InitBatterSlot()
        {
            mBatterStarterSlotList.Clear();
            mBatterSubSlotList.Clear();
            mBatterSubPinchHitterSlotList.Clear();
            mBatterSubPinchRunnerSlotList.Clear();
            mBatterSubPinchDefenseSlotList.Clear();
            mBatterTrainingSlotList.Clear();

            // 各打順リストの追加、数を設定
            UpdateBatterSlot(BatterStarterSlotList, 9, MATCH_MEMBER_TYPE.STARTING, BENCH_TYPE.NONE);
            // The default layout is 9 starters, 7 plain bench slots and 2 training slots.
            // BatterStarterSlotList and BatterTrainingSlotList return the fields themselves, so
            // passing them resizes the real lists.
            UpdateBatterSlot(mBatterSubSlotList, 7, MATCH_MEMBER_TYPE.BENCH, BENCH_TYPE.NONE);
            UpdateBatterSlot(BatterTrainingSlotList, 2, MATCH_MEMBER_TYPE.TRAINING, BENCH_TYPE.NONE);

            // インデックス付け直し
            BatterStarterSlotList.ForEach((d, index) => { d.SetIndex(index); d.SetBatterOrder(index + 1); }); // 打順は1から
            // Starters get indices 0 to 8 and batting orders 1 to 9 above, while bench and
            // training each restart at 0. The joined bench list holds the same slot objects, so
            // SetIndex reaches the real slots, and a batter slot is identified by member type plus
            // index.
            BatterSubSlotList.ForEach((d, index) => d.SetIndex(index));
            BatterTrainingSlotList.ForEach((d, index) => d.SetIndex(index));
        }

        /// <summary>
        /// 投手タイプのスロットを初期化
        /// </summary>
        private void InitPitcherSlot()
        {
            mStarterSlotList.Clear();
            mReliefSlotList.Clear();
            mSetuperSlotList.Clear();
            mCloserSlotList.Clear();
            mTrainingSlotList.Clear();

            // The default pitcher layout is 1 starter, 2 training and 15 relief slots, 18 in all;
            // the setupper and closer lists stay empty here.
            UpdatePitcherSlot(mStarterSlotList   , 1             , PITCHER_TYPE.STARTER   , MATCH_MEMBER_TYPE.BENCH);
            UpdatePitcherSlot(mTrainingSlotList  , 2             , PITCHER_TYPE.NONE      , MATCH_MEMBER_TYPE.TRAINING);
            UpdatePitcherSlot(mReliefSlotList    , 15            , PITCHER_TYPE.RELIEF    , MATCH_MEMBER_TYPE.BENCH);

            // The starter list comes first in PitcherSlotList, so element 0 is the single starter
            // slot. This step has to follow the UpdatePitcherSlot calls, because they set every
            // starter slot to BENCH.
            PitcherSlotList[0].SetMemberType(MATCH_MEMBER_TYPE.STARTING);  // 先発投手だけmatch_member_type変えとく

            // インデックス付け直し
            PitcherSlotList.ForEach((d, index) => { d.SetPosition(DEF_POSITION.NO_1_PITCHER); d.SetIndex(index); });
        }

        #endregion

        #region 内部機能

        /// <summary>
        /// スロットリスト
        /// </summary>
        private void UpdateSlotCommon(List<OrderSlotData> list, int count, Action<OrderSlotData> addAct)
        {
            // For example, 5 slots and a count of 3 give a diff of 2, and the last two slots are
            // removed; 3 slots and a count of 5 add two new slots.
            var diff = Mathf.Abs(list.Count - count); // 個数の差
            var hasAdd = (list.Count < count);        // 追加か削除か判定

            if (count == 0) // もし0だったらリストを空にして終わり
            {
                list.Clear();
                return;
            }

            // Only newly created slots are passed to addAct before being appended; slots already
            // in the list keep their settings and their order.
            if (hasAdd)  // 追加
            {
                for (int i = 0; i < diff; i++)
                {
                    var data = new OrderSlotData();
                    addAct.Call(data);
                    list.Add(data);
                }
            }
            else
            {
                // 多い分は末尾から削除
                for (int i = 0; i < diff; i++)
                {
                    // Each pass takes the current last element and removes it, so the list is
                    // trimmed from the end.
                    var d = list.LastOrDefault(e => true);
                    list.Remove(d);
                }
            }
        }

        /// <summary>
        /// 打者の打順設定追加
        /// </summary>
        /// <param name="list"></param>
        /// <param name="count"></param>
        /// <param name="category"></param>
        /// <param name="benchType"></param>
        private void UpdateBatterSlot(List<OrderSlotData> list,
            int              count,
            MATCH_MEMBER_TYPE category,
            BENCH_TYPE       benchType)
        {
            // Member type and bench type are set only on the slots this call adds.
            UpdateSlotCommon(list, count, slot =>
                { slot.SetMemberType(category); slot.SetBenchType(benchType); });
        }

        /// <summary>
        /// 投手のオーダー設定追加
        /// </summary>
        /// <param name="list"></param>
        /// <param name="count"></param>
        /// <param name="type"></param>
        /// <param name="memberType"></param>
        private void UpdatePitcherSlot(List<OrderSlotData> list,
            int            count,
            PITCHER_TYPE   type,
            MATCH_MEMBER_TYPE memberType)
        {
            // Pitcher type is set only on new slots, but the loop below resets the member type of
            // every slot in the list, including slots that already existed.
            UpdateSlotCommon(list, count, slot => slot.SetPitcherType(type));
            list.ForEach((slot, index) =>
            {
                switch (type)
                {    // マッチ時のカテゴリーによってスロットのカテゴリーも変えとく
                    case PITCHER_TYPE.STARTER:  slot.SetMemberType(MATCH_MEMBER_TYPE.BENCH);    break;
                    case PITCHER_TYPE.CLOSER:   slot.SetMemberType(MATCH_MEMBER_TYPE.BENCH);    break;
                    case PITCHER_TYPE.SETUPPER:  slot.SetMemberType(MATCH_MEMBER_TYPE.BENCH);    break;
                    case PITCHER_TYPE.RELIEF:   slot.SetMemberType(MATCH_MEMBER_TYPE.BENCH);    break;
                    case PITCHER_TYPE.NONE:     slot.SetMemberType(MATCH_MEMBER_TYPE.TRAINING); break;
                }
            });
        }

        #endregion

        #region パブリック機能

        /// <summary>
        /// 投手スロットの追加
        /// </summary>
        public void UpdatePitcherSlot()
        {
            // Resizes each pitcher list to the counts stored in MngOrderInfo, with training fixed
            // at 2 and relief taking the rest of 18, then renumbers across the joined list. Unlike
            // InitPitcherSlot, no slot is given STARTING here.
            UpdatePitcherSlot(mStarterSlotList  , StarterNum  , PITCHER_TYPE.STARTER  , MATCH_MEMBER_TYPE.BENCH);
            UpdatePitcherSlot(mSetuperSlotList  , SetuperNum  , PITCHER_TYPE.SETUPPER  , MATCH_MEMBER_TYPE.BENCH);
            UpdatePitcherSlot(mCloserSlotList   , CloserNum   , PITCHER_TYPE.CLOSER   , MATCH_MEMBER_TYPE.BENCH);
            UpdatePitcherSlot(mTrainingSlotList , 2           , PITCHER_TYPE.NONE     , MATCH_MEMBER_TYPE.TRAINING);
            UpdatePitcherSlot(mReliefSlotList   , ReliefNum   , PITCHER_TYPE.RELIEF   , MATCH_MEMBER_TYPE.BENCH);

            // インデックス付け直し
            PitcherSlotList.ForEach((d, index) => { d.SetIndex(index); d.SetPosition(DEF_POSITION.NO_1_PITCHER); }); // 再インデックス
        }

        /// <summary>
        /// 控え打者スロットの追加
        /// </summary>
        public void UpdateSubBatterSlot()
        {
            // Each pinch-role list is sized from MngOrderInfo, and the plain bench list gets the
            // remainder of 7; for example, 2 hitters, 1 runner and 1 defense leave 3 plain slots.
            // New counts take effect only if SetBatterSlotNum ran first.
            UpdateBatterSlot(mBatterSubPinchHitterSlotList , SubHitterNum     , MATCH_MEMBER_TYPE.BENCH, BENCH_TYPE.PINCH_HITTER);
            UpdateBatterSlot(mBatterSubPinchRunnerSlotList , SubRunnerNum     , MATCH_MEMBER_TYPE.BENCH, BENCH_TYPE.SUBSTITUTE_RUNNER);
            UpdateBatterSlot(mBatterSubPinchDefenseSlotList, SubDefenseNum    , MATCH_MEMBER_TYPE.BENCH, BENCH_TYPE.DEFENSE_PERSONNEL);
            UpdateBatterSlot(mBatterSubSlotList            , SubBenchNoneNum  , MATCH_MEMBER_TYPE.BENCH, BENCH_TYPE.NONE);

            // インデックス付け直し
            BatterSubSlotList.ForEach((d, index) => d.SetIndex(index));
        }

        /// <summary>
        /// 選択状態の設定
        /// </summary>
        /// <param name="type">登録メンバーのカテゴリータイプ</param>
        /// <param name="pitcherType">投手かどうか</param>
        /// <param name="benchType">ベンチ登録の種類</param>
        /// <param name="index">登録されている位置</param>
        /// <param name="memberData">登録しているメンバーデータ</param>
        public void SetSelectSlot(MATCH_MEMBER_TYPE type, PITCHER_TYPE pitcherType ,BENCH_TYPE benchType, int index, MemberDataWithMst memberData)
        {
            // Picking something already held by either selection slot deselects it: that slot is
            // cleared and set to index -1, and nothing else changes.
            var slot = GetSelectedSlot(type, pitcherType, benchType, index, memberData);
            if (slot != null)
            {
                slot.Clear();
                slot.SetIndex(-1);
                return;
            }
            // Otherwise the pick fills the before slot if it is empty, or else the after slot.
            // With both filled it overwrites the after slot, so picks A, B, C leave A as before
            // and C as after.
            var selectSlot = GetSelectEmptySlot();
            if (selectSlot == null)
            {
                selectSlot = mAfterData;
            }
            selectSlot.SetMemberType(type);
            selectSlot.SetPitcherType(pitcherType);
            selectSlot.SetBenchType(benchType);
            selectSlot.SetIndex(index);
            // A pick without member data stores member ID 0.
            var memberId = (ulong)((memberData == null) ? 0 : memberData.MemberID);
            selectSlot.SetMemberID(memberId);
        }

        /// <summary>
        /// 選択中のスロットを取得
        /// </summary>
        /// <returns></returns>
        private OrderSlotData GetSelectEmptySlot()
        {
            // Before is checked first, which is why the first pick lands in the before slot.
            return mBeforeData.IsEmpty ? mBeforeData : mAfterData.IsEmpty ? mAfterData : null;
        }

        /// <summary>
        /// 選択中のスロットかどうか
        /// </summary>
        /// <param name="type">登録メンバーのカテゴリータイプ</param>
        /// <param name="pitcherType">投手かどうか</param>
        /// <param name="benchType">ベンチ登録の種類</param>
        /// <param name="index">登録されている位置</param>
        /// <param name="memberData">登録しているメンバーデータ</param>
        private OrderSlotData GetSelectedSlot(MATCH_MEMBER_TYPE type, PITCHER_TYPE pitcherType ,BENCH_TYPE benchType, int index, MemberDataWithMst memberData)
        {
            // A pick with member data is matched by member ID first and falls back to matching
            // member type, pitcher type, bench type and index. Without member data, only the
            // position match is tried.
            return (memberData == null) ?
                GetSelectedSlot(type, pitcherType, benchType, index)
                :
                GetSelectedSlot(memberData.MemberID) ?? GetSelectedSlot(type, pitcherType, benchType, index);
        }

        /// <summary>
        /// 選択中のスロットかどうか
        /// </summary>
        /// <param name="memberID">登録しているメンバーデータ</param>
        private OrderSlotData GetSelectedSlot(ulong memberID)
        {
            // Before wins when both slots hold the same ID; null means neither slot matches.
            return (mBeforeData.MemberID == memberID) ? mBeforeData : (mAfterData.MemberID == memberID) ? mAfterData : null;
        }

        /// <summary>
        /// 選択中のスロットかどうか
        /// </summary>
        /// <param name="type">登録メンバーのカテゴリータイプ</param>
        /// <param name="pitcherType">投手かどうか</param>
        /// <param name="benchType">ベンチ登録の種類</param>
        /// <param name="index">登録されている位置</param>
        private OrderSlotData GetSelectedSlot(MATCH_MEMBER_TYPE type, PITCHER_TYPE pitcherType ,BENCH_TYPE benchType, int index)
        {
            // Uses OrderSlotData's four-argument Equals overload, again checking before first.
            return mBeforeData.Equals(type, pitcherType, benchType, index) ? mBeforeData : mAfterData.Equals(type, pitcherType, benchType, index) ? mAfterData : null;
        }

        /// <summary>
        /// 投手の設定人数
        /// </summary>
        /// <param name="starter"></param>
        /// <param name="setuper"></param>
        /// <param name="closer"></param>
        public void SetPitcherSlotNum(int starter, int setuper, int closer)
        {
            // Only stores the counts in MngOrderInfo; the slot lists change when UpdatePitcherSlot
            // is called. The ints are cast to uint unchecked, so a negative count becomes a large
            // unsigned value.
            MngOrderInfo.SetPitcherOrderNum((uint)starter, (uint)setuper, (uint)closer);
        }

        /// <summary>
        /// 打者の設定人数
        /// </summary>
        /// <param name="hitter"></param>
        /// <param name="runner"></param>
        /// <param name="defense"></param>
        public void SetBatterSlotNum(int hitter, int runner, int defense)
        {
            // Only stores the counts; UpdateSubBatterSlot reads them back through SubHitterNum,
            // SubRunnerNum and SubDefenseNum when resizing the bench lists.
            MngOrderInfo.SetBatterOrderNum((uint)hitter, (uint)runner, (uint)defense);
        }

        /// <summary>
        /// 打者のスロットの検索
        /// </summary>
        /// <param name="category">メンバーの種類</param>
        /// <param name="index">検索場所</param>
        public OrderSlotData FindBatterSlot(MATCH_MEMBER_TYPE category, int index)
        {
            // Searches a freshly joined list of every batter slot. Member type separates starter,
            // bench and training, and index is unique within each, so the pair names one slot;
            // null is returned when none matches.
            var find = BatterSlotList.Find(d => d.MemberType == category && d.Index == index);
            return find;
        }

        /// <summary>
        /// 投手のスロットの検索
        /// </summary>
        /// <param name="type">メンバーの投手タイプ</param>
        /// <param name="index">検索場所</param>
        public OrderSlotData FindPitcherSlot(PITCHER_TYPE type, int index)
        {
            // Pitcher indices run across the whole joined list, so the pitcher type also has to
            // agree with the slot's own list; null is returned when none matches.
            var find = PitcherSlotList.Find(d => d.PitcherType == type && d.Index == index);
            return find;
        }

        /// <summary>
        /// 更新前のスロットを取得
        /// </summary>
        public OrderSlotData GetBeforeSlot(bool isBatter)
        {
            // Maps the stored before selection to the live slot in the batter or pitcher lists. An
            // unset selection has index -1, which no renumbered slot carries, so the result is
            // then null.
            var index = BeforeSelectIndex;
            var mType = BeforeMemberType;
            var pType = BeforePitcherType;
            var slot = isBatter ? FindBatterSlot(mType, index) : FindPitcherSlot(pType, index);
            return slot;
        }

        /// <summary>
        /// 更新後のスロットを取得
        /// </summary>
        public OrderSlotData GetAfterSlot(bool isBatter)
        {
            // The same lookup as GetBeforeSlot, using the after selection.
            var index = AfterSelectIndex;
            var mType = AfterMemberType;
            var pType = AfterPitcherType;
            var slot = isBatter ? FindBatterSlot(mType, index) : FindPitcherSlot(pType, index);
            return slot;
        }

        public void SetOldTeamPower(int teamPower)
        {
            // Stored exactly as given, whereas NowTeamPower is recomputed from Regular on each
            // read.
            OldTeamPower = teamPower;
        }
        #endregion
    }

    /// <summary>
    /// OrderScene用拡張メソッド
    /// </summary>
    public static class OrderSlotDataExtensions
    {
        public static List<OrderSlotData> FindAllAtPitcherType(this List<OrderSlotData> self, PITCHER_TYPE type)
        {
            // Both filters return a new list of the matching slots; the slot objects themselves
            // are shared with the source list.
            return self.FindAll(d => d.PitcherType == type);
        }

        public static List<OrderSlotData> FindAllAtBenchType(this List<OrderSlotData> self, BENCH_TYPE type)
        {
            return self.FindAll(d => d.BenchType == type);
        }

        /// <summary>
        /// 選択中の空きスロットのメッセージ取得用
        /// </summary>
        /// <param name="slotData"></param>
        /// <param name="isPitcher"></param>
        /// <returns></returns>
        public static string ToEmptySlotMessage(this OrderSlotData slotData, bool isPitcher)
        {
            // A null or empty slot gets the default empty text. Training is checked before the
            // pitcher flag, so a training slot always shows the training name.
            if (slotData == null || slotData.IsEmpty)
            {
                return SYSTEM_TEXT_ID.OrderSettings_EmptyDefault.ToText();
            }
            if (slotData.MemberType.IsTraining())
            {
                return SYSTEM_TEXT_ID.OrderSettings_SelectEmptySlot.FormatWith(MATCH_MEMBER_TYPE.TRAINING.ToName());
            }

            var posOrderText = string.Empty;
            // 投手スロットか
            if (isPitcher)
            {
                // Pitcher slots are labelled by pitcher type, starting batters by member type, and
                // all other batters by bench role.
                posOrderText = slotData.PitcherType.ToOrderText();
            }
            // 打者スロットかつスターティング
            else if (slotData.MemberType.IsStarting())
            {
                posOrderText = slotData.MemberType.ToName();
            }
            else
            {
                posOrderText = slotData.BenchType.ToName();
            }

            return SYSTEM_TEXT_ID.OrderSettings_SelectEmptySlot.FormatWith(posOrderText);
        }
    }
}
