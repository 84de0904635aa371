/*
 * Shared base for the order screen extensions that turn a released slot into a selection step.
 * SetStateStep maps three FSM states to handlers. OnReleaseMemberUI looks up the handler for the
 * FSM's current state, runs it, and then always calls ChangeEnableFrame so the subclass redraws
 * its frames. Each handler records the slot in the scene's order data. It then moves the FSM to
 * the complete state while a selection is held, or back to the before state when the selection is
 * cleared. Subclasses override ChangeEnableFrame and DisableFrame for their own lists.
 */
using System;
using System.Collections.Generic;

using Selsatia.Systems;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// 操作UI生成クラス
	/// </summary>
	public class CreateUIExtentionBase : StateExtension<BaseState<OrderSettingScene>, OrderSettingScene>
	{
		#region プロパティ
		#endregion

		#region Unity web mehod

		#endregion

		#region other method

		/// <summary>
		/// These are the default step states until SetStateStep replaces them. Each extension
		/// instance keeps its own three states and its own handler table.
		/// </summary>
		private OrderSettingState mBeforeState = OrderSettingState.BATTER_ORDER_SELECT_BEFORE;
		private OrderSettingState mAfterState = OrderSettingState.BATTER_ORDER_SELECT_AFTER;
		private OrderSettingState mCompleteState = OrderSettingState.BATTER_ORDER_SELECT_COMPLETE;

		/// <summary>
		/// Inside this class, this nested five-argument delegate is what the name Action refers to
		/// in the handler table. It carries the category, pitcher type, bench type, slot index and
		/// member.
		/// </summary>
		public delegate void Action<T1, T2, T3, T4, T5>(T1 p1, T2 p2, T3 p3, T4 p4, T5 p5);

		private Dictionary<OrderSettingState, Action<MATCH_MEMBER_TYPE, PITCHER_TYPE, BENCH_TYPE, int, MemberDataWithMst>> mSelectAct = new Dictionary<OrderSettingState, Action<MATCH_MEMBER_TYPE, PITCHER_TYPE, BENCH_TYPE, int, MemberDataWithMst>>();


		protected override void OnBegin()
		{

		}

		protected void SetStateStep(OrderSettingState stateBefore, OrderSettingState stateAfter, OrderSettingState stateComplete)
		{
			mBeforeState = stateBefore;
			mAfterState = stateAfter;
			mCompleteState = stateComplete;

			// The table is cleared first, so a later call replaces the earlier mapping instead of
			// adding to it.
			mSelectAct.Clear();

			//後選手オーダーが選択されている状態
			mSelectAct.SafeAdd(mBeforeState, OnSelectBefore);

			//前選手オーダーが選択されている状態
			mSelectAct.SafeAdd(mAfterState, OnSelectAfter);

			//オーダー入れ替え可能
			mSelectAct.SafeAdd(mCompleteState, OnSelectComplete);
		}


		/// <summary>
		/// メンバーUIが離された
		/// </summary>
		/// <param name="category"></param>
		/// <param name="pitcherType"></param>
		/// <param name="benchType"></param>
		/// <param name="index"></param>
		/// <param name="selectMember"></param>
		protected void OnReleaseMemberUI(MATCH_MEMBER_TYPE category, PITCHER_TYPE pitcherType, BENCH_TYPE benchType, int index, MemberDataWithMst selectMember)
		{
			var state = That.FSM.Current;

			//処理を実行
			var act = mSelectAct.GetOrDefault(state, null);
			if (act != null) {
				act(category, pitcherType, benchType, index, selectMember);
			}

			ChangeEnableFrame();
		}

		/// <summary>
		/// スロットが押されたときの動作
		/// </summary>
		/// <param name="category"></param>
		/// <param name="pitcherType"></param>
		/// <param name="benchType"></param>
		/// <param name="index"></param>
		/// <param name="selectMember"></param>
		protected virtual void OnSelectSlot(MATCH_MEMBER_TYPE category, PITCHER_TYPE pitcherType, BENCH_TYPE benchType, int index, MemberDataWithMst selectMember)
		{
			// SetSelectSlot records the pick, and IsSelected is read right after it to choose the
			// next state.
			GameData.SceneData.OrderData.SetSelectSlot(category, pitcherType, benchType, index, selectMember);
			
			bool isSelected = GameData.SceneData.OrderData.IsSelected;
			// With a selection held, the team power is prechecked and the complete state is
			// entered. Otherwise the current team power is shown and the before state is restored.
			// ChangeDetail runs in both cases.
			if (isSelected) {
				//選択されていたら
				That.PreCheckTeamPowerUpdate();
				That.SetState(mCompleteState);
			} else {
				//選択が解除されていたら
				That.SetNowTeamPower();
				That.SetState(mBeforeState);
			}

			That.ChangeDetail();
		}



		/// <summary>
		/// 後オーダー選択状態の処理
		/// </summary>
		/// <param name="category"></param>
		/// <param name="type"></param>
		/// <param name="index"></param>
		private void OnSelectBefore(MATCH_MEMBER_TYPE category, PITCHER_TYPE type, BENCH_TYPE benchType, int index, MemberDataWithMst memberData)
		{
			OnSelectSlot(category, type, benchType, index, memberData);
		}

		/// <summary>
		/// 前オーダー選択状態の処理
		/// </summary>
		/// <param name="category"></param>
		/// <param name="type"></param>
		/// <param name="index"></param>
		private void OnSelectAfter(MATCH_MEMBER_TYPE category, PITCHER_TYPE type, BENCH_TYPE benchType, int index, MemberDataWithMst memberData)
		{
			OnSelectSlot(category, type, benchType, index, memberData);
		}

		/// <summary>
		/// 両方選択状態の処理
		/// </summary>
		/// <param name="category"></param>
		/// <param name="type"></param>
		/// <param name="index"></param>
		private void OnSelectComplete(MATCH_MEMBER_TYPE category, PITCHER_TYPE type, BENCH_TYPE benchType, int index, MemberDataWithMst memberData)
		{
			OnSelectSlot(category, type, benchType, index, memberData);
		}

		/// <summary>
		/// 枠の有効無効を更新する
		/// </summary>
		protected virtual void ChangeEnableFrame()
		{

		}

		/// <summary>
		/// フレームを強制的に無効にする
		/// </summary>
		protected virtual void DisableFrame()
		{
		}
		#endregion
	}
}
