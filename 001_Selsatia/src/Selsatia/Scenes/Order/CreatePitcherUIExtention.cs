/*
 * Wires the pitcher side of the order screen. Entering the pitcher top state switches the category
 * UI and clears every selection frame. A released pitcher slot is looked up in the Regular member
 * list and passed to the base class selection flow, which dispatches on the three
 * PITCHER_ORDER_SELECT states given to SetStateStep. Confirming the pitcher dialog stores the new
 * slot counts and recalculates through OrderManager. It then redraws the list from the updated
 * order data and returns to the pitcher top state.
 */
using UnityEngine;

using Selsatia.Manager;
using Selsatia.Common;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// オーダーの投手UI生成クラス
	/// </summary>
	public class CreatePitcherUIExtention : CreateUIExtentionBase
	{
		#region プロパティ
		#endregion

		#region Unity web mehod

		#endregion

		#region other method

		protected override void OnBegin()
		{
			//投手ボタンが押下された
			That.FSM.AddChangedAct(
				OrderSettingState.PITCHER_ORDER_TOP,
				() => {
					//投手オーダーの編成を表示
					ChangePitcherOrder();
				}
			);

			//投手スロットが選択状態になる
			That.FSM.AddChangedAct(
				OrderSettingState.PITCHER_ORDER_SELECT_BEFORE,
				() => {
				}
			);

			//投手スロットの選手が離された
			That.PitcherOrderListUI.mOnReleasePitcherUI += OnReleasePitcherMemberUI;
			// Pitcher slots cannot be released while That.IsExchange is true, so a selection
			// cannot start during a swap.
			That.PitcherOrderListUI.mCanRelease += () => {
				//交換でなければ解除できる
				return !That.IsExchange;
			};

			That.DialogUI.PitcherOrderDialog.mConfirmed += (starter, setuper, closer) => {
				// The starter value from the dialog is raised by one before it is stored: a dialog
				// starter of 4 is stored as 5. The setuper and closer values pass through
				// unchanged.
				GameData.SceneData.OrderData.SetPitcherSlotNum(starter + 1, setuper, closer);

				UpdatePitcherSetting();
			};


			SetStateStep(
				OrderSettingState.PITCHER_ORDER_SELECT_BEFORE,
				OrderSettingState.PITCHER_ORDER_SELECT_AFTER,
				OrderSettingState.PITCHER_ORDER_SELECT_COMPLETE
			);
		}

		private void UpdatePitcherSetting()
		{
			//オーダーが変更された
			GameData.SceneData.OrderData.IsChangeOrder = true;

			// The manager update runs before the slot list and regular pitchers are read, so the
			// list shows the recalculated setting. The final state change brings the screen back
			// to the pitcher top, where ChangePitcherOrder is registered to run.
			OrderManager.UpdatePitcherSetting();

			var slot = GameData.SceneData.OrderData.PitcherSlotList;
			var regularPitcher = GameData.SceneData.OrderData.RegularPitcher;

			//投手スロットを更新する
			That.PitcherOrderListUI.UpdateSlotData(slot);
			//投手一軍のリストを表示
			That.PitcherOrderListUI.UpdateUI(regularPitcher);

			That.SetState(OrderSettingState.PITCHER_ORDER_TOP);
		}


		/// <summary>
		/// 投手オーダーの編成を表示
		/// </summary>
		private void ChangePitcherOrder()
		{
			That.ChangeCategoryUI(false);
			//枠を非表示にする
			DisableFrame();
		}


		/// <summary>
		/// 投手の選手ボタンが離された
		/// </summary>
		private void OnReleasePitcherMemberUI(MATCH_MEMBER_TYPE category, PITCHER_TYPE type, int index, ulong memberID)
		{
			// The member is looked up by ID in the Regular list and passed on with bench type
			// NONE, since a pitcher slot is never a bench slot.
			var member = GameData.SceneData.OrderData.Regular.FindAtMemberId(memberID);
			BENCH_TYPE benchType = BENCH_TYPE.NONE;

			OnReleaseMemberUI(category, type, benchType, index, member);
		}

		/// <summary>
		/// 枠選択の状態を更新する
		/// </summary>
		protected override void ChangeEnableFrame()
		{
			DisableFrame();

			//選択状態の表示
			SetEnableFrame(
				GameData.SceneData.OrderData.BeforeMemberType,
				GameData.SceneData.OrderData.BeforePitcherType,
				GameData.SceneData.OrderData.BeforeSelectIndex,
				AtlasConst.FrontUI.order_select_frame_1
			);

			SetEnableFrame(
				GameData.SceneData.OrderData.AfterMemberType,
				GameData.SceneData.OrderData.AfterPitcherType,
				GameData.SceneData.OrderData.AfterSelectIndex,
				AtlasConst.FrontUI.order_select_frame_2
			);

		}

		private void SetEnableFrame(MATCH_MEMBER_TYPE category, PITCHER_TYPE type, int index, string spriteName)
		{
			// Only the index picks the slot UI, because category and type are not used here. An
			// index with no entry is skipped, so a cleared selection draws no frame.
			var pitcherMember = That.PitcherOrderListUI.FindMemberUIForIndex(index);
			if (pitcherMember == null)
				return;//削除するので無視する

			pitcherMember.SetSelectFrameEnable(true);
			pitcherMember.SetSelectFrameSpriteName(spriteName);
		}

		/// <summary>
		/// フレームを強制的に無効にする
		/// </summary>
		protected override void DisableFrame()
		{
			That.PitcherOrderListUI.DisableFrame();
		}
		#endregion
	}
}
