/*
 * Connects the batting-order screen to the order-setting scene. On begin it registers state-change
 * callbacks, hooks release events from the batter list and the confirm event from the bench-count
 * dialog, and supplies the before, after and complete selection states. During selection,
 * overridden hooks replace a chosen pitcher with the pitcher-batter record before the shared slot
 * logic sees it. Frame highlights are redrawn from the before and after selections held in the
 * scene's order data. Confirming new bench counts rebuilds the batter settings and the substitute
 * list, then returns to the batting-order top state.
 */
using System.Linq;
using Selsatia.Data;
using SydeRel;

using Selsatia.Common.Users;
using Selsatia.Common;


namespace Selsatia.Scenes.Order
{
	public class CreateBatterUIExtention : CreateUIExtentionBase
	{
		protected override void OnBegin()
		{

            // Entering the batting-order top state switches the category UI to batters and clears
            // every selection frame; entering select-before registers a callback that does
            // nothing.
            That.FSM.AddChangedAct(OrderSettingState.BATTER_ORDER_TOP, () => ChangeBattingOrder());
            That.FSM.AddChangedAct(OrderSettingState.BATTER_ORDER_SELECT_BEFORE, () => { });




            That.BatterOrderListUI.mOnRelease +=
                (category, benchType, index, memberID) =>
                {
                    // The batter list supplies no pitcher type, so the default PITCHER_TYPE value
                    // fills that argument of the shared release handler.
                    OnReleaseUI(category, default(PITCHER_TYPE), benchType, index, memberID);
                };
            // A batter slot cannot be released while the scene's order data reports an exchange in
            // progress.
            That.BatterOrderListUI.mCanRelease += () => { return !That.IsExchange; };

            That.DialogUI.BatterOrderDialog.mConfirmed +=
                (hitter, runner, defense) =>
                {
                    // The new hitter, runner and defense counts must be stored first, because
                    // UpdateBatterSetting reads BatterSubSlotList after
                    // OrderManager.UpdateBatterSettings has run.
                    GameData.SceneData.OrderData.SetBatterSlotNum(hitter, runner, defense);
                    UpdateBatterSetting();
                };


            // Supplies the batting states for the before, after and complete selection steps to
            // the shared base logic.
            SetStateStep(OrderSettingState.BATTER_ORDER_SELECT_BEFORE, OrderSettingState.BATTER_ORDER_SELECT_AFTER, OrderSettingState.BATTER_ORDER_SELECT_COMPLETE);
        }

        #region オーダー設定

        /// <summary>
        /// 選手数変更後のオーダー姿勢
        /// </summary>
        void UpdateBatterSetting()
        {
            // Marks the order as changed before the manager recomputes the batter settings from
            // the new counts.
            GameData.SceneData.OrderData.IsChangeOrder = true;

            Selsatia.Manager.OrderManager.UpdateBatterSettings();

            var sub = GameData.SceneData.OrderData.BatterSubSlotList;
            var members = GameData.SceneData.OrderData.RegularBatter.FindAllAtBench().ToList();
            // The substitute UI gets the new slot layout before the bench members are filled into
            // it. The state then returns to the batting top, whose changed-callback resets the
            // category UI and the frames.
            That.BatterOrderListUI.SubMemberUI.UpdateSlotData(sub);
            That.BatterOrderListUI.SubMemberUI.UpdateUI(members);
            That.SetState(OrderSettingState.BATTER_ORDER_TOP);
        }
        #endregion

        #region State

        void ChangeBattingOrder()
        {
            That.ChangeCategoryUI(true);
            DisableFrame();
        }


        #endregion


        void OnReleaseUI(MATCH_MEMBER_TYPE category, PITCHER_TYPE type, BENCH_TYPE benchType, int index, ulong memberID)
        {
            var member = GameData.SceneData.OrderData.Regular.FindAtMemberId(memberID);
            // If a defense-position state is still current, position frames and both selections
            // are cleared and batter selection restarts before the release is handled.
            if (That.IsPositionState) { ChangePositionOrder(); }
            OnReleaseMemberUI(category, type, benchType, index, member);
        }


        /// <summary>
        /// ポジションがPの場合は投手打者を取得
        /// </summary>
        /// <param name="category"></param>
        /// <param name="pitcherType"></param>
        /// <param name="benchType"></param>
        /// <param name="index"></param>
        /// <param name="selectMember"></param>
        protected override void OnSelectSlot(MATCH_MEMBER_TYPE category, PITCHER_TYPE pitcherType, BENCH_TYPE benchType, int index, MemberDataWithMst selectMember)
        {
            // A null selection or a non-pitcher passes through unchanged. A pitcher is replaced by
            // the order data's PitcherBatter record, so the batter list works with the pitcher's
            // batting entry.
            if (selectMember != null && selectMember.DefPosition.IsPitcher())
            {
                var member = GameData.SceneData.OrderData.PitcherBatter;
                base.OnSelectSlot(category, pitcherType, benchType, index, member);
            }
            else
            {
                base.OnSelectSlot(category, pitcherType, benchType, index, selectMember);
            }
        }


        /// <summary>
        /// 選択中のUIの枠をアクティブにする
        /// </summary>
        protected override void ChangeEnableFrame()
        {
            DisableFrame();
            // All frames are cleared first. The before selection then gets order_select_frame_1
            // and the after selection gets order_select_frame_2, so both picks show at once with
            // distinct frames.
            SetFrameEnable(GameData.SceneData.OrderData.BeforeMemberType, GameData.SceneData.OrderData.BeforeSelectMemberID, GameData.SceneData.OrderData.BeforeSelectIndex, AtlasConst.FrontUI.order_select_frame_1, true);
            SetFrameEnable(GameData.SceneData.OrderData.AfterMemberType, GameData.SceneData.OrderData.AfterSelectMemberID, GameData.SceneData.OrderData.AfterSelectIndex, AtlasConst.FrontUI.order_select_frame_2, true);
        }

        void SetFrameEnable(MATCH_MEMBER_TYPE category, ulong memberID, int index, string spriteName, bool isEnable)
        {
            // A member ID of zero means the slot holds no member, so the UI is found by category
            // and index instead of by member ID.
            var ui =
            memberID == 0uL ?
            That.BatterOrderListUI.FindUIForIndex(category, index) :
            That.BatterOrderListUI.FindUI(memberID);

            // The NONE category never receives a frame.
            if (ui == null || category == MATCH_MEMBER_TYPE.NONE) { return; }
            ui.SetSelectFrameEnable(isEnable);
            ui.SetSelectFrameSpriteName(spriteName);

        }


        /// <summary>
        /// 枠をすべてオフにする
        /// </summary>
        protected override void DisableFrame()
        {
            That.BatterOrderListUI.StartingMemberUI.DisableFrame();
            That.BatterOrderListUI.SubMemberUI.DisableFrame();
            That.BatterOrderListUI.TrainingUI.DisableFrame();
        }

        void DisablePositionFrame()
        {
            That.BatterOrderListUI.StartingMemberUI.DisablePositionFrame();
        }

        #region ステート遷移
        /// <summary>
        /// Leaves position editing: clears the position frames, drops both selections, and restarts
        /// batter selection.
        /// </summary>
        void ChangePositionOrder()
        {
            DisablePositionFrame();
            GameData.SceneData.OrderData.InitSelectSlot();
            That.SetState(OrderSettingState.BATTER_ORDER_SELECT_BEFORE);
        }
        #endregion
    }

}
