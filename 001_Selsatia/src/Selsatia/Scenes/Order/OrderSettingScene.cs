/*
 * Unity scene component that hosts the order-setting screen for batting order, defensive positions
 * and pitchers. Awake initialises the dialogs and buttons and builds a state machine whose states
 * receive this scene as their owner. Content loading waits for the member-list request, fills the
 * shared OrderData, builds the batter and pitcher lists, wires their callbacks, and only then
 * enters CREATE_UI. Each frame advances the state machine. The Is*State properties read the
 * current state to decide which category the footer, recommendation, exchange check and team-power
 * preview apply to. The before and after selections and the team-power values live in OrderData,
 * which these methods read and reset.
 */
using UnityEngine;
using System;
using System.Linq;
using Selsatia.Data;
using SydeRel;
using Selsatia;

using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Common.Front.UI;
using FooterMenuConst = Selsatia.Common.FooterMenuConst;

using Selsatia.Manager;
using Selsatia.Systems;
using Selsatia.UI.Order;


namespace Selsatia.Scenes.Order
{
    [DisallowMultipleComponent]
    public sealed class OrderSettingScene : SceneBase
    {
        [SerializeField] CommonHeaderUI mHeader;
        [SerializeField] OrderMemberDetailUI mBeforeDetailUI;
        [SerializeField] OrderMemberDetailUI mAfterDetailUI;

        [SerializeField] BatterOrderListUI mBatterOrderListUI;
        [SerializeField] PitcherOrderListUI mPitcherOrderListUI;
        [SerializeField] ButtonUIList mButtonUIList;


        [SerializeField] DialogUI mDialogUI;

        [SerializeField] TeamPowerBeforAfterUI mTeamPowerUI;
        [SerializeField] ExchangeAnimation mExchangeAnimation;

        /// <summary>
        /// Created in DoAwake; the state properties, SetState and DoUpdate all go through it.
        /// </summary>
        FSM<OrderSettingState, OrderSettingScene> mFSM;


        #region Properties

        public FSM<OrderSettingState, OrderSettingScene> FSM
        {
            get { return mFSM; }
        }

        public OrderMemberDetailUI BeforeDetailUI { get { return mBeforeDetailUI; } }
        public OrderMemberDetailUI AfterDetailUI { get { return mAfterDetailUI; } }
        public BatterOrderListUI BatterOrderListUI { get { return mBatterOrderListUI; } }
        public PitcherOrderListUI PitcherOrderListUI { get { return mPitcherOrderListUI; } }
        public ExchangeAnimation ExchangeAnimation { get { return mExchangeAnimation; } }

        public ButtonUIList ButtonUIList { get { return mButtonUIList; } }
        public DialogUI DialogUI { get { return mDialogUI; } }
        public CommonHeaderUI HeaderUI { get { return mHeader; } }
        public TeamPowerBeforAfterUI TeamPowerUI { get { return mTeamPowerUI; } }


        /// <summary>
        /// True when the current state is any of the four batting states; the two properties below
        /// check their own four states the same way.
        /// </summary>
        public bool IsBatterState
        {
            get { return FSM.Current.ContainsAny(OrderSettingState.BATTER_ORDER_TOP, OrderSettingState.BATTER_ORDER_SELECT_BEFORE, OrderSettingState.BATTER_ORDER_SELECT_AFTER, OrderSettingState.BATTER_ORDER_SELECT_COMPLETE); }
        }

        public bool IsPositionState
        {
            get { return FSM.Current.ContainsAny(OrderSettingState.DEFENSE_ORDER_TOP, OrderSettingState.DEFENSE_ORDER_SELECT_BEFORE, OrderSettingState.DEFENSE_ORDER_SELECT_AFTER, OrderSettingState.DEFENSE_ORDER_SELECT_COMPLETE); }
        }

        public bool IsPitcherState
        {
            get { return FSM.Current.ContainsAny(OrderSettingState.PITCHER_ORDER_TOP, OrderSettingState.PITCHER_ORDER_SELECT_BEFORE, OrderSettingState.PITCHER_ORDER_SELECT_AFTER, OrderSettingState.PITCHER_ORDER_SELECT_COMPLETE); }
        }

        public bool IsExchange
        {
            get { return OrderData.IsExchange; }
        }

        #endregion

        /// <summary>
        /// Returns the same object that other members reach through GameData.SceneData.OrderData.
        /// </summary>
        OrderData OrderData { get { return GameData.SceneData.OrderData; } }

        /// <summary>
        /// A single sell task is shared by the starting, substitute, training and pitcher list UIs,
        /// which DoLoadContent assigns.
        /// </summary>
        OrderSellMemberTask mSellTask = new OrderSellMemberTask();

        #region Inherited

        protected override void DoAwake()
        {
            // The dialogs and buttons are initialised before the state machine is built.
            InitUI();

            InitFsm();
        }
        void InitFsm()
        {
            // The scene passes itself as owner; the states call back into it through That, as in
            // That.SetState.
            mFSM = new FSM<OrderSettingState, OrderSettingScene>(this);

            mFSM.Add(OrderSettingState.CREATE_UI, new CreateUIState());

            //状態
            mFSM.Add(OrderSettingState.BATTER_ORDER_TOP, new BattingOrderTopState());
            mFSM.Add(OrderSettingState.PITCHER_ORDER_TOP, new PitcherOrderTopState());
            mFSM.Add(OrderSettingState.DEFENSE_ORDER_TOP, new PositionOrderTopState());

            // The three complete states each get their own instance of the same
            // OrderCompleteStateBase type.
            mFSM.Add(OrderSettingState.BATTER_ORDER_SELECT_COMPLETE, new OrderCompleteStateBase());
            mFSM.Add(OrderSettingState.PITCHER_ORDER_SELECT_COMPLETE, new OrderCompleteStateBase());
            mFSM.Add(OrderSettingState.DEFENSE_ORDER_SELECT_COMPLETE, new OrderCompleteStateBase());
        }

        void InitUI()
        {
            DialogUI.Init();
            ButtonUIList.Init();
        }

        /// <summary>
        /// Runs inside the member-list callback. It loads the regular members, then copies each
        /// starting batter's defensive position into the starter slot with the same batting order.
        /// A slot with no matching batter keeps its current position.
        /// </summary>
        void InitData()
        {
            OrderManager.Init();
            OrderData.SetRegular(MngAllMemberInfoList.Regular);

            var starting = OrderData.RegularBatter.FindAllAtBatter();
            OrderData.BatterStarterSlotList
            .ForEach(slot =>
            {
                var find = starting.Find(d => { return d.BatterOrder == slot.BatterOrder; });
                if (find == null)
                {
                    return;
                }
                slot.SetPosition(find.DefPosition);

            });


            // Substitute and pitcher slots are derived only after the starter positions are set.
            GameData.SceneData.OrderData.UpdateSubBatterSlot();
            GameData.SceneData.OrderData.UpdatePitcherSlot();
        }

        protected override void DoStart()
        {
        }

        protected override void DoLoadContent()
        {
            // Everything below waits for the member-list request to answer, so the lists are built
            // from the loaded data and the first state is set last.
            MngAllMemberInfoList.Send(() =>
            {
                InitData();
                mBatterOrderListUI.Create(OrderData.Regular, OrderData.BatterStarterSlotList, OrderData.BatterSubSlotList, OrderData.BatterTrainingSlotList);
                //ポジション変更は不可にする
                mBatterOrderListUI.StartingMemberUI.SetPitcherPositionUIGrayout(true);

                mPitcherOrderListUI.Create(OrderData.Regular, OrderData.PitcherSlotList);


                mBeforeDetailUI.Create();
                mAfterDetailUI.Create();
                //一度全て非表示にしておく
                mBeforeDetailUI.SetActive(false);
                mAfterDetailUI.SetActive(false);

                //ビュー作成時に購入処理用のタスクを追加しておく

                mBatterOrderListUI.StartingMemberUI.SellMemberTask = mSellTask;
                mBatterOrderListUI.SubMemberUI.SellMemberTask = mSellTask;
                mBatterOrderListUI.TrainingUI.SellMemberTask = mSellTask;
                mPitcherOrderListUI.SellMemberTask = mSellTask;

                // Closing a leave dialog on any list requests the member list again, reloads the
                // regular members, refreshes both lists, and then runs ChangeCommon to hide the
                // details, update team power and clear the selections.
                Action onCloseLeave = () =>
                {
                    MngAllMemberInfoList.Send(() =>
                    {
                        OrderData.SetRegular(MngAllMemberInfoList.Regular);
                        mBatterOrderListUI.UpdateUIWithOrder(OrderData.Regular);
                        mPitcherOrderListUI.UpdateUI(OrderData.Regular);
                        ChangeCommon();
                    });
                };
                mBatterOrderListUI.StartingMemberUI.OnClosedLeave = () => { onCloseLeave.Call(); };
                mBatterOrderListUI.SubMemberUI.OnClosedLeave = () => { onCloseLeave.Call(); };
                mBatterOrderListUI.TrainingUI.OnClosedLeave = () => { onCloseLeave.Call(); };

                mPitcherOrderListUI.OnClosedLeave = () => { onCloseLeave.Call(); };


                // Every list resolves a tapped member ID through the same lookup on the regular
                // members.
                mBatterOrderListUI.StartingMemberUI.OnSelectMemberFunc = (memberID) => { return OrderData.Regular.FindAtMemberId(memberID); };
                mBatterOrderListUI.SubMemberUI.OnSelectMemberFunc = (memberID) => { return OrderData.Regular.FindAtMemberId(memberID); };
                mBatterOrderListUI.TrainingUI.OnSelectMemberFunc = (memberID) => { return OrderData.Regular.FindAtMemberId(memberID); };

                mPitcherOrderListUI.OnSelectMemberFunc = (memberID) => { return OrderData.Regular.FindAtMemberId(memberID); };


                //最初のステートを設定
                SetState(OrderSettingState.CREATE_UI);
            });
        }


        protected override void DoUpdate()
        {
            // Advances the current state once per frame.
            mFSM.Update();
        }


        protected override void DoFooterSetting()
        {
        }

        #endregion


        #region OrderSettingUtils
        /// <summary>
        /// Decides whether the pending before and after selection may be applied. In batting or
        /// pitcher states a zero ID means one side is an empty slot, so an insert is checked; when
        /// both sides have IDs, an exchange is checked. Position states check a position swap, and
        /// any other state returns false.
        /// </summary>
        public bool IsExchangeCheck()
        {
            var beforeID = GameData.SceneData.OrderData.BeforeSelectMemberID;
            var afterID = GameData.SceneData.OrderData.AfterSelectMemberID;

            var isBatter = IsBatterState || IsPitcherState;
            if (isBatter)
            {
                if (afterID == 0uL || beforeID == 0uL)
                {
                    var orderData = GameData.SceneData.OrderData;
                    // Whichever selection holds a member supplies the member ID and its current
                    // slot, and the other side's slot is the destination. Example: with the before
                    // slot empty and the after slot filled, the after slot's member is checked for
                    // insertion into the before slot.
                    OrderSlotData emptySlot = !orderData.BeforeSelectSlot.IsMemberEmpty ? orderData.BeforeSelectSlot : orderData.AfterSelectSlot;

                    OrderSlotData sendSlot = orderData.BeforeSelectSlot.IsMemberEmpty ? orderData.GetBeforeSlot(IsBatterState) : orderData.GetAfterSlot(IsBatterState);
                    OrderSlotData currentSlot = !orderData.BeforeSelectSlot.IsMemberEmpty ? orderData.GetBeforeSlot(IsBatterState) : orderData.GetAfterSlot(IsBatterState);

                    return OrderManager.IsInsert(emptySlot.MemberID, currentSlot, sendSlot, IsBatterState);
                }
                return OrderManager.IsExchange(beforeID, afterID);
            }

            if (IsPositionState)
            {
                return OrderManager.IsExchangePosition(beforeID, afterID);
            }
            return false;
        }
        #endregion


        #region State

        public void SetState(OrderSettingState state)
        {
            mFSM.SetState(state);
        }
        #endregion

        #region Change

        /// <summary>
        /// With no member selected, the panel gets the slot's empty-slot message, which depends on
        /// whether pitcher states are current, and is then hidden.
        /// </summary>
        void ChangeBeforeDetail()
        {
            var member = OrderData.BeforeMemberData;
            if (member == null)
            {
                var message = OrderData.BeforeSelectSlot.ToEmptySlotMessage(IsPitcherState);
                BeforeDetailUI.SetDisableLabel(message);
                BeforeDetailUI.SetActive(false);
                return;
            }

            BeforeDetailUI.UpdateUI(member);
            BeforeDetailUI.SetActive(true);
        }

        void ChangeAfterDetail()
        {
            var member = OrderData.AfterMemberData;
            if (member == null)
            {
                var message = OrderData.AfterSelectSlot.ToEmptySlotMessage(IsPitcherState);
                AfterDetailUI.SetDisableLabel(message);
                AfterDetailUI.SetActive(false);
                return;
            }

            AfterDetailUI.UpdateUI(member);
            AfterDetailUI.SetActive(true);
        }

        public void ChangeDetail()
        {
            ChangeBeforeDetail();
            ChangeAfterDetail();
        }
        /// <summary>
        /// Hides both detail panels, shows the team-rank change, then clears both selections.
        /// </summary>
        public void ChangeCommon()
        {
            AfterDetailUI.SetActive(false);
            BeforeDetailUI.SetActive(false);
            UpdateTeamPower();

            GameData.SceneData.OrderData.InitSelectSlot();
        }

        /// <summary>
        /// Shows one of the batter and pitcher lists, hides the other, and sets the category
        /// buttons to match.
        /// </summary>
        public void ChangeCategoryUI(bool isBatter)
        {
            ButtonUIList.SetCategoryButton(isBatter);

            BatterOrderListUI.SetActive(isBatter);
            PitcherOrderListUI.SetActive(!isBatter);
        }

        /// <summary>
        /// Footer scene changes pass through OrderManager.SendNowOrder, which receives the load
        /// action act.
        /// </summary>
        public void ChangeScene(Action act)
        {
            OrderManager.SendNowOrder(act);
        }
        #endregion

        #region Dialog

        /// <summary>
        /// Previews the automatic lineup on copies of the members. The real order changes only
        /// through the callback assigned here, which runs OnRecommended and then onYes.
        /// </summary>
        public void OpenRecommendDialog(Action onYes = null)
        {
            DialogUI.TeamPowerDialog.mClosedReleaseOkOnce = () =>
            {
                OnRecommended();
                onYes.Call();
            };

            var before = OrderData.NowTeamPower;
            //値返ししないように値のみコピーする
            OrderData.TmpRecommendList.Clear();

            // The temporary list is rebuilt from constructor copies of Regular, and the
            // recommendation below runs only on those copies.
            OrderData.Regular
             .ForEach(member =>
             {
                 OrderData.TmpRecommendList.Add(new MemberDataWithMst(member));
             });

            if (IsBatterState || IsPositionState)
            {
            
                var batters = OrderData.TmpRecommendList
                    .FindAllAtFielder();

                // Along with the fielders, the recommender receives the top-position pitcher that
                // has a nonzero batting order.
                var topPitcher = OrderData.TmpRecommendList
                    .Find(c => { return c.IsTopPositionPitcher && c.BatterOrder != 0; });

                OrderManager.RecommendBatter(batters, topPitcher);

            }
            else if (IsPitcherState)
            {
                var pitchers = OrderData.TmpRecommendList.FindAllAtPitcher ();

                OrderManager.RecommendPitcher(pitchers);
            }


            // The dialog compares the current team power with the power of the recommended copies.
            var after = OrderData.TmpRecommendList.GetTeamPower();

            DialogUI.TeamPowerDialog.Open(before, after);
        }

        public void OpenPitcherOrderDialog()
        {
            var orderData = OrderData;
            // The starter count is passed minus one, while the setup and closer counts are passed
            // as they are.
            DialogUI.PitcherOrderDialog.Open(orderData.StarterNum - 1, orderData.SetuperNum, orderData.CloserNum);
        }

        public void OpenBatterOrderDialog()
        {
            var orderData = OrderData;
            DialogUI.BatterOrderDialog.Open(orderData.SubHitterNum, orderData.SubRunnerNum, orderData.SubDefenseNum);
        }

        public void OpenErrorDialog(string message)
        {
            DialogUI.OpenConfirmDialog(message);
        }
        #endregion

        #region ダイジェスト

        /// <summary>
        /// The scene is hidden for the digest and shown again at its end, when the footer is
        /// rebuilt.
        /// </summary>
        protected override void DoDigestStart()
        {
            SetActive(false);
        }

        protected override void DoDigestEnd()
        {
            SetActive(true);
            OnDigestEndDefault(SceneName.OrderSetting);
            InitFooter();
        }


        /// <summary>
        /// Rebuilds the footer from scratch. Buttons that change scene go through ChangeScene, so
        /// the current order is sent first. Button 4 opens the recommendation and button 5 the
        /// slot-count dialog, labelled for fielders or pitchers from the current state; neither of
        /// these two moves to another scene.
        /// </summary>
        public void InitFooter ()
        {
            FooterMenuManager.Init();

            var centerButton = FooterMenuManager.GetButton(0);
            var menuButton = FooterMenuManager.AdditionButton(ChangeScene);
            var button2 = FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_02);
            var button3 = FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_03);
            var button4 = FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_04);

            var mypageButton = FooterMenuManager.MenuButton((onLoadAct) => { ChangeScene(onLoadAct); });

            centerButton.CreateLoadScene(SceneName.MyPage, (onLoadAct) => { ChangeScene(onLoadAct); });
            button2.CreateLoadScene(SceneName.MemberList, (onLoadAct) => { ChangeScene(onLoadAct); });
            button3.CreateLoadScene(SceneName.Warehouse, (onLoadAct) => { ChangeScene(onLoadAct); });

            button4.Create(AtlasConst.CommonUI.mypage_button_omakase, () => { OpenRecommendDialog(); });
            button4.SetIsMoveTo(false);

            //ポジションか野手の場合
            string AsignButtonName = string.Empty;
            if (IsBatterState || IsPositionState)
            {
                AsignButtonName = AtlasConst.CommonUI.mypage_button_fielderasign;
            }
            if (IsPitcherState)
            {
                AsignButtonName = AtlasConst.CommonUI.mypage_button_pitcherasign;
            }

            var button5 = FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_05);
            button5.Create(AsignButtonName, OpenAsignDialog);
            button5.SetIsMoveTo(false);

            FooterMenuManager.Open(false);
        }
        #endregion


        /// <summary>
        /// Repeats the recommendation on the real Regular members, since the preview worked on
        /// copies. The result is pushed into the slots and the UI, and the category's top state is
        /// entered again.
        /// </summary>
        void OnRecommended()
        {
            GameData.SceneData.OrderData.IsChangeOrder = true;

            if (IsBatterState || IsPositionState)
            {
                OrderManager.RecommendBatter(OrderData.Regular.FindAllAtFielder().ToList(), OrderData.PitcherBatter);
                OrderManager.UpdateBatterSettings();

                var starting = OrderData.RegularBatter.FindAllAtBatter();
                // Each starting batter's position is copied into the starter slot with the same
                // batting order, as in InitData.
                starting.ForEach(member =>
                {
                    var slot = OrderData.BatterStarterSlotList.Find(d => { return d.BatterOrder == member.BatterOrder; });
                    slot.SetPosition(member.DefPosition);
                });


                var members = OrderData.RegularBatter;
                var slots = OrderData.BatterStarterSlotList;

                BatterOrderListUI.StartingMemberUI.UpdateSlotData(slots);
                BatterOrderListUI.UpdateUIWithOrder(members);
                SetState(OrderSettingState.BATTER_ORDER_TOP);
            }

            if (IsPitcherState)
            {
                OrderManager.RecommendPitcher(OrderData.RegularPitcher);
                GameData.SceneData.OrderData.UpdatePitcherSlot();

                var slots = OrderData.PitcherSlotList;
                var members = OrderData.RegularPitcher;

                PitcherOrderListUI.UpdateSlotData(slots);
                PitcherOrderListUI.UpdateUI(members);
                SetState(OrderSettingState.PITCHER_ORDER_TOP);
            }
        }

        #region UIイベント

        void OpenAsignDialog()
        {
            if (IsBatterState || IsPositionState)
            {
                OpenBatterOrderDialog();
            }
            else if (IsPitcherState)
            {
                OpenPitcherOrderDialog();
            }
        }

        /// <summary>
        /// Shows the rank dialog from the stored old power to the freshly computed power. The new
        /// value is stored as old right after the dialog opens, so the next call compares against
        /// it. The preview display is reset to the current power when the dialog closes.
        /// </summary>
        public void UpdateTeamPower()
        {
            int now = GameData.SceneData.OrderData.Regular.GetTeamPower();
            int old = GameData.SceneData.OrderData.OldTeamPower;

            Selsatia.Common.FrontDialogUI.DialogUI.TeamRankDialogUI.Open(old, now, () =>
            {
                SetNowTeamPower();
            });
            GameData.SceneData.OrderData.SetOldTeamPower(now);
        }

        /// <summary>
        /// Previews team power for the pending selection without touching the real members. It
        /// copies the affected members into the temporary records, applies the swap or insert to
        /// the copies, and shifts the current total by the change in their personal power. Example:
        /// total 5000, selected members worth 300 and 200, copies worth 320 and 190 after the swap,
        /// so after = 5000 - 500 + 510 = 5010.
        /// </summary>
        public void PreCheckTeamPowerUpdate
        ()
        {
            //交換前計算用
            var before = OrderData.NowTeamPower;

            var beforeMember = GameData.SceneData.OrderData.BeforeMemberData;
            var afterMember = GameData.SceneData.OrderData.AfterMemberData;

            var before_val = 0;
            var after_val = 0;


            // With nothing selected both deltas stay zero, so before and after show the same
            // total.
            if (beforeMember == null && afterMember == null)
            {
                //何もすることはない
            }
            else if ((beforeMember != null && afterMember != null))
            {
                var tmpBeforeMember = GameData.SceneData.OrderData.TmpBeforeMemberData;
                var tmpAfterMember = GameData.SceneData.OrderData.TmpAfterMemberData;

                tmpAfterMember.Set(afterMember);
                tmpBeforeMember.Set(beforeMember);
                // Only the temporary copies are changed, so the real members keep their values for
                // the before_val sum.
                PreCheckExchange(tmpBeforeMember, tmpAfterMember);

                before_val = beforeMember.PersonalPower + afterMember.PersonalPower;
                after_val = tmpBeforeMember.PersonalPower + tmpAfterMember.PersonalPower;
        
            }
            else
            {
                var beforeSlot = GameData.SceneData.OrderData.GetBeforeSlot(IsBatterState||IsPositionState);
                var afterSlot = GameData.SceneData.OrderData.GetAfterSlot(IsBatterState || IsPositionState);
                // The empty side is the destination; its slot supplies the new position, types or
                // pitcher type applied to the copy.
                var sendSlot = beforeSlot.IsMemberEmpty ? beforeSlot : afterSlot;
                var member = beforeMember ?? afterMember;
                var tmpBeforeMember = GameData.SceneData.OrderData.TmpBeforeMemberData;
                tmpBeforeMember.Set(member);
                before_val = member.PersonalPower;
                PreCheckInsert(tmpBeforeMember, sendSlot);
                after_val = tmpBeforeMember.PersonalPower;
            }

            var after = before - before_val + after_val;

            TeamPowerUI.SetValue(before, after);
        }

        /// <summary>
        /// Applies a swap to the two copies. Two pitchers swap pitcher type, and a pitcher paired
        /// with a fielder changes nothing. In batting states two fielders swap position, member
        /// type and bench type unless both are starting. In position states only their defensive
        /// positions swap.
        /// </summary>
        void PreCheckExchange(MemberDataWithMst before, MemberDataWithMst after)
        {
            if (before.DefPosition.IsPitcher() && after.DefPosition.IsPitcher())
            {
                var tmpPitcherType = before.PitcherType;
                before.PitcherType = after.PitcherType;
                after.PitcherType = tmpPitcherType;
                return;
            }

            if (before.DefPosition.IsPitcher() && !after.DefPosition.IsPitcher()) { return; }
            if (!before.DefPosition.IsPitcher() && after.DefPosition.IsPitcher()) { return; }

            if (!before.DefPosition.IsPitcher() && !after.DefPosition.IsPitcher())
            {
                if (IsBatterState)
                {

                    // Swapping two starters leaves both copies unchanged, so their power
                    // difference is zero.
                    if (before.IsStarting && after.IsStarting) {

                        return; }

                    var tmpDefPos = before.DefPosition;
                    before.DefPosition = after.DefPosition;
                    after.DefPosition = tmpDefPos;

                    var tmpMemberType = before.MemberType;
                    var tmpBenchType = before.BenchType;

                    before.MemberType = after.MemberType;
                    before.BenchType = after.BenchType;

                    after.MemberType = tmpMemberType;
                    after.BenchType = tmpBenchType;
                }
                else if (IsPositionState)
                {
                    var tempDefPos = before.DefPosition;
                    before.DefPosition = after.DefPosition;
                    after.DefPosition = tempDefPos;

                }
            }
        }

        /// <summary>
        /// Applies a move into the empty slot to the copy. In batting states a pitcher, or a
        /// starter going to a starting slot, is left unchanged; any other member takes the slot's
        /// position, member type and bench type. In pitcher states the copy takes pitcher type and
        /// member type, and position states change nothing.
        /// </summary>
        void PreCheckInsert(MemberDataWithMst member, OrderSlotData slot)
        {
            if (IsBatterState )
            {
                if (member.DefPosition.IsPitcher()) { return; }

                if (member.IsStarting && slot.MemberType.IsStarting()) { return; }
            }


                if (IsBatterState)
            {


                member.DefPosition = slot.Position;
                member.MemberType = slot.MemberType;
                member.BenchType = slot.BenchType;
            }
            else if (IsPositionState)
            {

            }
            else if (IsPitcherState)
            {
                member.PitcherType = slot.PitcherType;
                member.MemberType = slot.MemberType;
            }
        }

        /// <summary>
        /// Sets both sides of the power display to the current total, which shows no pending
        /// change.
        /// </summary>
        public void SetNowTeamPower()
        {
            int now = OrderData.NowTeamPower;
            TeamPowerUI.SetValue(now, now);
        }
        #endregion

        protected override void DoOnDestroy()
        {
            MemberDetailUI.CloseForce();
        }
    }
}
