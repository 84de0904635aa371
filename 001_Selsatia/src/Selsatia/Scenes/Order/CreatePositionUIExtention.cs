/*
 * Wires the fielding position part of the batter order screen. A released position button on a
 * starting member is looked up in the Regular list and always handed to the base selection flow as
 * a STARTING member. That flow dispatches on the DEFENSE_ORDER_SELECT states given to
 * SetStateStep. If the screen is still in a batter state, the release first resets the selection
 * and moves to the defense before state, so it counts as the first pick. Frames are redrawn from
 * the before and after selections held in the scene's order data.
 */
using Selsatia.Manager;
using Selsatia.Common;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// バッターポジション関連の押下クラス
	/// </summary>
	public class CreatePositionUIExtention : CreateUIExtentionBase
	{
		#region プロパティ

		#endregion

		#region Unity web mehod

		#endregion

		#region other method
		protected override void OnBegin()
		{
			//野手枠選択の開始状態になった
			That.FSM.AddChangedAct(OrderSettingState.BATTER_ORDER_TOP, ChangeBattingOrder);

			//野手枠選択前の動作
			That.FSM.AddChangedAct(
				OrderSettingState.DEFENSE_ORDER_SELECT_BEFORE,
				() => {
				}
			);

			That.BatterOrderListUI.StartingMemberUI.mOnReleasePosition += OnReleasePositionUI;
			That.BatterOrderListUI.StartingMemberUI.mCanReleasePosition += () => {
				//交換でなければ解除できる
				return !That.IsExchange;
			};

			SetStateStep(
				OrderSettingState.DEFENSE_ORDER_SELECT_BEFORE,
				OrderSettingState.DEFENSE_ORDER_SELECT_AFTER,
				OrderSettingState.DEFENSE_ORDER_SELECT_COMPLETE
			);
		}


		/// <summary>
		/// 野手オーダー編成を始める
		/// </summary>
		private void ChangeBattingOrder()
		{
			//枠を非表示にする
			DisableFrame();
		}

		/// <summary>
		/// ポジションボタンが離された
		/// </summary>
		private void OnReleasePositionUI(int index, ulong memberID)
		{
			var member = GameData.SceneData.OrderData.Regular.FindAtMemberId(memberID);


			//野手かつポジションだったら下の選手ボタンを離したのと同じ扱いにする
			if (That.IsBatterState) {
				// Clearing the selection and entering DEFENSE_ORDER_SELECT_BEFORE here means the
				// dispatch in OnReleaseMemberUI finds this extension's before state and starts a
				// fresh position selection.
				ChangeMemberOrder();
			}

			MATCH_MEMBER_TYPE category = MATCH_MEMBER_TYPE.STARTING;
			var pitcherType = PITCHER_TYPE.NONE;
			BENCH_TYPE benchType = BENCH_TYPE.NONE;

			OnReleaseMemberUI(category, pitcherType, benchType, index, member);
		}


		/// <summary>
		/// 枠選択の状態を更新する
		/// </summary>
		protected override void ChangeEnableFrame()
		{
			DisableFrame();

			//選択状態の表示
			SetFrameEnable(
				GameData.SceneData.OrderData.BeforeSelectMemberID,
				GameData.SceneData.OrderData.BeforeSelectIndex,
				AtlasConst.FrontUI.order_select_frame_1, true
			);

			SetFrameEnable(
				GameData.SceneData.OrderData.AfterSelectMemberID,
				GameData.SceneData.OrderData.AfterSelectIndex,
				AtlasConst.FrontUI.order_select_frame_2, true
			);

		}

		private void SetFrameEnable(ulong memberID, int index, string spriteName, bool isEnable)
		{
			BatterStarterListItem starter = null;
			// A member ID of 0 means the selected slot holds no member, so the item is found by
			// slot index instead of by member ID.
			if (memberID == 0) {
				starter = That.BatterOrderListUI.StartingMemberUI.FindMemberUIForIndex(index);
				if (starter == null) {
					return;
				}
			} else {
				starter = That.BatterOrderListUI.StartingMemberUI.FindMemberUI(memberID);
			}

			if (starter == null)
				return;//下に行くなどで削除しているので処理は無し

			starter.SetPostionFrameSprite(spriteName);
			starter.SetPostionFrameEnable(isEnable);
		}

		/// <summary>
		/// フレームを強制的に無効にする
		/// </summary>
		protected override void DisableFrame()
		{
			// Clears both the small member frames on the starter, sub and training lists and the
			// position frames, since the previous selection may have used either kind.
			DisableMemberFrame();
			//ポジションの枠を外す
			That.BatterOrderListUI.StartingMemberUI.DisablePositionFrame();

		}

		private void DisableMemberFrame()
		{
			//枠小さい奴を外す
			That.BatterOrderListUI.StartingMemberUI.DisableFrame();
			That.BatterOrderListUI.SubMemberUI.DisableFrame();
			That.BatterOrderListUI.TrainingUI.DisableFrame();
		}

		/// <summary>
		/// バッターのオーダー編成を押下した時の動作
		/// </summary>
		private void ChangeMemberOrder()
		{
			//枠小さい奴を外す
			DisableMemberFrame();
			// The selected slots are reset before the state change, so the before state starts
			// with nothing picked.
			GameData.SceneData.OrderData.InitSelectSlot();
			//選択前状態にする
			That.SetState(OrderSettingState.DEFENSE_ORDER_SELECT_BEFORE);
		}

		#endregion

	} //public class CreatePositionUIExtention
}
