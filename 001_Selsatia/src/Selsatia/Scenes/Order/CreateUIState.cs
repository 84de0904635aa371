/*
 * Drives the order setting screen once its UI exists. It attaches the batter, position and pitcher
 * extensions and hooks the header back button and the batter, pitcher and exchange buttons. It
 * also refreshes the common view whenever a batter or pitcher top state is entered. The exchange
 * button applies the selected swap to the order data through OrderManager and animates the
 * matching list items. When the animation ends, it redraws them and returns to the relevant top
 * state. Switching between batter and pitcher sends the current order first and rebuilds both
 * lists in the send callback.
 */
using System;
using UnityEngine;
using Selsatia.Systems;
using Selsatia.Common.Users;
using SydeRel;
using Selsatia.Manager;
using Selsatia.Common;
using Selsatia.Data;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// オーダーの操作UIを生成するクラス(CreateUIの次の状態)
	/// </summary>
	public class CreateUIState : OrderStateBase
	{

		#region プロパティ

		#endregion

		#region Unity web mehod

		#endregion

		#region other method

		public override void RegisterExtensions()
		{
			// Each extension registers its own FSM actions and list callbacks in its OnBegin. The
			// position and pitcher extensions map their own select states through SetStateStep.
			AddExtension(new CreateBatterUIExtention());
			AddExtension(new CreatePositionUIExtention());
			AddExtension(new CreatePitcherUIExtention());
		}

		/// <summary>
		/// The header's back button and the exchange and category buttons go to this state's handlers; a top
		/// state entered clears the selection.
		/// </summary>
		public override void OnBegin()
		{
			That.HeaderUI.mReleasedBackButtonUI += OnReleasedHeaderBackButtonUI;
			That.HeaderUI.mCanReleaseBackButtonUI += CanRelease;
			That.ButtonUIList.ExchangeButtonUI.mReleased += OnReleaseExchangeButton;
			That.ButtonUIList.BatterButtonUI.mReleased += OnReleaseBatterButton;
			That.ButtonUIList.PitcherButtonUI.mReleased += OnReleasePitcherButton;
			That.ButtonUIList.mCanRelease += CanRelease;
			That.FSM.AddChangedAct(OrderSettingState.BATTER_ORDER_TOP, ChangeCommonOnBatter);
			That.FSM.AddChangedAct(OrderSettingState.PITCHER_ORDER_TOP, ChangeCommonOnPitcher);
		}

		/// <summary>
		/// The extensions have hooked the lists by now: the screen opens on the batting order.
		/// </summary>
		protected override void OnBeginEnd()
		{
			OpenFirstExplain();
		}

		/// <summary>
		/// 戻るボタンが押された
		/// </summary>
		private void OnReleasedHeaderBackButtonUI()
		{
			// The navigation is handed to ChangeScene as a callback, so the return to the previous
			// scene happens inside the scene change rather than at once.
			That.ChangeScene(
				() => {
					LoadingManager.BackToBeforeScene();
				}
			);
		}

		/// <summary>
		/// バッターボタンが離された
		/// </summary>
		private void OnReleaseBatterButton()
		{
			// Pressing the button for the side already shown does nothing, so the order is not
			// resent.
			if (That.IsBatterState)
				return;

			//選択状態は解除される
			OrderManager.SendNowOrder(() => {
				// This runs only after SendNowOrder calls back. Both lists are rebuilt from the
				// Regular list before ChangeCommon and the state change, so the batter side opens
				// on the sent order.
				var orderData = GameData.SceneData.OrderData;

				That.BatterOrderListUI.UpdateUIWithOrder(orderData.Regular);
				That.PitcherOrderListUI.UpdateUI(orderData.Regular);

				That.ChangeCommon();

				That.SetState(OrderSettingState.BATTER_ORDER_TOP);
			});
		}



		/// <summary>
		/// 投手ボタンが離された
		/// </summary>
		private void OnReleasePitcherButton()
		{
			//投手状態なら処理無し
			if (That.IsPitcherState)
				return;

			//選択状態は解除される
			OrderManager.SendNowOrder(() => {
				// Same rebuild as for the batter button, ending in the pitcher top state instead.
				var orderData = GameData.SceneData.OrderData;

				That.BatterOrderListUI.UpdateUIWithOrder(orderData.Regular);
				That.PitcherOrderListUI.UpdateUI(orderData.Regular);

				That.ChangeCommon();

				That.SetState(OrderSettingState.PITCHER_ORDER_TOP);
			});
		}

		/// <summary>
		/// オーダーの交換ボタンが離されたとき
		/// </summary>
		private void OnReleaseExchangeButton()
		{
			//入れ替えボタンを一度だけ押下可に
			//それ以外のボタンが押下された場合、再度有効に
			if (That.IsExchange)
				return;

			// ret is true only when an exchange has started. False leaves the exchange button
			// enabled so another try is possible. True disables the button until a complete state
			// sets it again.
			bool ret = false;
			// A position state swaps fielding positions. Every other state swaps members,
			// including a move into an empty slot.
			if (That.IsPositionState) {
				//交換可能性のチェック
				ret = ExchangePosition();
			} else {
				ret = ExchangeMember();
			}

			That.ButtonUIList.SetExchangeButtonEnable(!ret);
		}

		/// <summary>
		/// メンバーオーダーの入れ変え
		/// </summary>
		private bool ExchangeMember()
		{
			var orderData = GameData.SceneData.OrderData;
			var beforeID = orderData.BeforeSelectMemberID;
			var afterID = orderData.AfterSelectMemberID;

			// An ID of 0 on either side means one selected slot is empty, so the member is moved
			// into it instead of swapped.
			if (afterID == 0 || beforeID == 0) {
				return ExchangeEmpty();
			}

			// The slots are read before OrderManager.Exchange changes the order and are later
			// passed to the UI redraw.
			var afterSlot = orderData.GetAfterSlot(That.IsBatterState);
			var beforeSlot = orderData.GetBeforeSlot(That.IsBatterState);

			//入れ替え可能かどうか？
			if (!OrderManager.IsExchange(beforeID, afterID))
				return false;

			OrderManager.Exchange(beforeID, afterID, beforeSlot, afterSlot, That.IsBatterState);

			//選択状態は解除される
			var beforeMember = orderData.Regular.FindAtMemberId(beforeID);
			// The members are looked up after the exchange, so the redraw uses the updated data.
			var afterMember = orderData.Regular.FindAtMemberId(afterID);

			MemberListItem beforeUI = null;
			MemberListItem afterUI = null;

			OrderSettingState changeState = OrderSettingState.BATTER_ORDER_TOP;
			// The list searched and the top state returned to depend on whether the screen is in
			// the batter or pitcher state. The batter top state is the default.
			if (That.IsBatterState) {
				beforeUI = That.BatterOrderListUI.FindUI(beforeID);
				afterUI = That.BatterOrderListUI.FindUI(afterID);
				changeState = OrderSettingState.BATTER_ORDER_TOP;
			} else if (That.IsPitcherState) {
				beforeUI = That.PitcherOrderListUI.FindMemberUI(beforeID);
				afterUI = That.PitcherOrderListUI.FindMemberUI(afterID);
				changeState = OrderSettingState.PITCHER_ORDER_TOP;
			}

			ExchangeMemberUI(beforeUI, afterUI, beforeMember, afterMember, beforeSlot, afterSlot, () => {
				That.SetState(changeState);
			});

			return true;
		}



		/// <summary>
		/// 空の枠と選手の入れ替え
		/// </summary>
		/// <returns></returns>
		private bool ExchangeEmpty()
		{

			var orderData = GameData.SceneData.OrderData;
			// The two ternaries take opposite branches on the same test, so memberSlot and
			// emptySlot always refer to different selected slots. memberBeforeSlot and
			// emptyBeforeSlot follow the same split.
			var memberSlot = orderData.BeforeSelectSlot.IsMemberEmpty
				? orderData.BeforeSelectSlot : orderData.AfterSelectSlot;

			var emptySlot = !orderData.BeforeSelectSlot.IsMemberEmpty
				? orderData.BeforeSelectSlot : orderData.AfterSelectSlot;

			//入れ替え前情報を取得する
			var memberID = emptySlot.MemberID;
			var memberBeforeSlot = orderData.BeforeSelectSlot.IsMemberEmpty
				? orderData.GetBeforeSlot(That.IsBatterState) : orderData.GetAfterSlot(That.IsBatterState);

			var emptyBeforeSlot = !orderData.BeforeSelectSlot.IsMemberEmpty
				? orderData.GetBeforeSlot(That.IsBatterState) : orderData.GetAfterSlot(That.IsBatterState);

			// The index and type come from memberSlot and are later used to locate the list item
			// treated as emptyUI.
			var index = memberSlot.Index;

			var type = memberSlot.MemberType;

			//入れ替え可能か？
			if (!OrderManager.IsInsert(memberID, memberBeforeSlot, emptyBeforeSlot, That.IsBatterState))
				return false;


			// Pitchers are moved here directly: the ID is read from RegularPitcher,
			// emptyBeforeSlot is set to 0, memberBeforeSlot receives the ID, and InsertPitcher
			// places the member at index. Batters go through OrderManager.Insert.
			if (That.IsPitcherState) {
				//空
				var memberData = orderData.RegularPitcher.FindAtMemberId(memberID);
				emptyBeforeSlot.SetMemberID(0);
				memberBeforeSlot.SetMemberID(memberData.MemberID);
				OrderManager.InsertPitcher(memberData, index);
			} else {
				//入れ替え
				OrderManager.Insert(memberID, emptyBeforeSlot, memberBeforeSlot, That.IsBatterState);
			}

			var regularMember = orderData.Regular.FindAtMemberId(memberID);

			MemberListItem memberUI = null;
			MemberListItem emptyUI = null;
			OrderSettingState changeState = OrderSettingState.BATTER_ORDER_TOP;
			if (That.IsBatterState) {
				memberUI = That.BatterOrderListUI.FindUI(memberID);
				emptyUI = That.BatterOrderListUI.FindUIForIndex(type, index);
				changeState = OrderSettingState.BATTER_ORDER_TOP;
			} else if (That.IsPitcherState) {
				memberUI = That.PitcherOrderListUI.FindMemberUI(memberID);
				emptyUI = That.PitcherOrderListUI.FindMemberUIForIndex(index);
				changeState = OrderSettingState.PITCHER_ORDER_TOP;
			}

			// If either list item is missing, no animation runs and false is returned, which
			// leaves the exchange button enabled. The order data has already been changed above at
			// that point.
			if (memberUI == null || emptyUI == null)
				return false;

			InsertUI(memberUI, emptyUI, regularMember, emptyBeforeSlot, memberBeforeSlot, () => {
				That.SetState(changeState);
			});

			return true;
		}

		/// <summary>
		/// ポジションオーダーの入れ変え
		/// </summary>
		private bool ExchangePosition()
		{
			var orderData = GameData.SceneData.OrderData;
			var beforeID = orderData.BeforeSelectMemberID;
			var afterID = orderData.AfterSelectMemberID;

			//入れ替え可能かどうか？
			if (!OrderManager.IsExchangePosition(beforeID, afterID))
				return false;

			// The position swap is applied first, so the members and slots read afterwards carry
			// the new positions into the redraw.
			OrderManager.ExchangePosition(beforeID, afterID);

			//入れ替え後の情報を取得
			var beforeMember = orderData.Regular.FindAtMemberId(beforeID);
			var afterMember = orderData.Regular.FindAtMemberId(afterID);
			// Position swaps always read the slots for the batter side.
			var beforeSlot = orderData.GetBeforeSlot(true);
			var afterSlot = orderData.GetAfterSlot(true);

			var beforeUI = That.BatterOrderListUI.StartingMemberUI.FindMemberUI(beforeID);
			var afterUI = That.BatterOrderListUI.StartingMemberUI.FindMemberUI(afterID);

			//選択状態は解除される
			ExchangePositionUI(beforeUI, afterUI, beforeMember, afterMember, beforeSlot, afterSlot, () => {
				That.SetState(OrderSettingState.BATTER_ORDER_TOP);
			});

			return true;
		}

		private void ExchangePositionUI(
				BatterStarterListItem beforeUI, BatterStarterListItem afterUI,
				MemberDataWithMst beforeData, MemberDataWithMst afterData,
				OrderSlotData beforeSlot, OrderSlotData afterSlot, Action onEnded = null)
		{
			//UIもいれかえる
			Exchange(beforeUI.PositionUI, afterUI.PositionUI, () => {
				// Only the position parts animate, so each item is redrawn with its own member and
				// slot rather than the other's.
				beforeUI.UpdateUIWithOrder(beforeData, beforeSlot);
				afterUI.UpdateUIWithOrder(afterData, afterSlot);
				onEnded.Call();
			});
		}

		private void ExchangeMemberUI(
				MemberListItem beforeUI, MemberListItem afterUI,
				MemberDataWithMst beforeData, MemberDataWithMst afterData,
				OrderSlotData beforeSlot, OrderSlotData afterSlot, Action onEnded = null)
		{
			//UIもいれかえる
			var beforeTarget = beforeUI.MemberUI;
			var afterTarget = afterUI.MemberUI;

			//スタメン同士だったらExchangeRootを交換する
			if (beforeData.MemberType.IsStarting() && afterData.MemberType.IsStarting() ||
				DEF_POSITION.NO_1_PITCHER.ContainsAny(beforeData.DefPosition, afterData.DefPosition)) {
				// Two starters, or a pair where either defense position matches NO_1_PITCHER
				// through ContainsAny, swap their whole ExchangeRoot instead of only the MemberUI
				// part.
				beforeTarget = beforeUI.ExchangeRoot;
				afterTarget = afterUI.ExchangeRoot;
			}

			Exchange(beforeTarget, afterTarget, () => {
				// After the animation, each item shows the other member while keeping its own
				// slot. For example, the before item gets afterData with beforeSlot.
				beforeUI.UpdateUIWithOrder(afterData, beforeSlot);
				afterUI.UpdateUIWithOrder(beforeData, afterSlot);
				onEnded.Call();
			});
		}


		private void InsertUI(
				MemberListItem memberUI, MemberListItem emptyUI,
				MemberDataWithMst memberData, OrderSlotData memberSlot,
				OrderSlotData emptySlot, Action onEnded = null)
		{
			//UIもいれかえる
			var beforeTarget = memberUI.MemberUI;
			var afterTarget = emptyUI.MemberUI;

			//スタメン同士だったらExchangeRootを交換する
			bool isStarting = memberSlot.MemberType.IsStarting() && emptySlot.MemberType.IsStarting();
			if (isStarting) {
				// Only when both slots are starting slots does the whole ExchangeRoot move.
				beforeTarget = memberUI.ExchangeRoot;
				afterTarget = emptyUI.ExchangeRoot;
			}

			Exchange(beforeTarget, afterTarget, () => {
				// The item that held the member is cleared with null data, and the empty item
				// receives the member. Each keeps the slot passed for it.
				memberUI.UpdateUIWithOrder(null, memberSlot);
				emptyUI.UpdateUIWithOrder(memberData, emptySlot);
				onEnded.Call();
			});
		}

		/// <summary>
		/// 入れ替えアニメーション
		/// </summary>
		/// <param name="beforeUI"></param>
		/// <param name="afterUI"></param>
		/// <param name="onEnded"></param>
		private void Exchange(GameObject beforeUI, GameObject afterUI, Action onEnded = null)
		{
			// IsExchange stays true from here until the animation's completion callback. That
			// callback clears it before onEnded runs, so the state change in onEnded sees it
			// cleared.
			GameData.SceneData.OrderData.IsExchange = true;
			//入れ替えを行う
			GameData.SceneData.OrderData.IsChangeOrder = true;

			That.ExchangeAnimation.ExChange(beforeUI, afterUI, 0.5f, () => {
				GameData.SceneData.OrderData.IsExchange = false;
				onEnded.Call();
			});
		}

		public override void OnUpdate()
		{

		}

		public override void OnEnd()
		{

		}

		/// <summary>
		/// 交換中でなければ押下できる
		/// </summary>
		private bool CanRelease()
		{
			return !That.IsExchange;
		}

		private void ChangeCommonOnBatter()
		{
			That.ChangeCommon();
		}

		private void ChangeCommonOnPitcher()
		{
			That.ChangeCommon();
		}

		/// <summary>
		/// 初回の説明を表示して野手オーダーのトップにする
		/// </summary>
		private void OpenFirstExplain()
		{
			// SetState follows the Open call directly, with a null callback, rather than waiting
			// on the cut-in.
			MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.ORDER_SETTING_FIRST, null);
			That.SetState(OrderSettingState.BATTER_ORDER_TOP);
		}

		#endregion

	} //public class CreateUIState
}
