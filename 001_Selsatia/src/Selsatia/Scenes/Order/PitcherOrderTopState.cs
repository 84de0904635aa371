/*
 * Pitcher top state that runs the shared top setup and then at once moves the FSM on to
 * PITCHER_ORDER_SELECT_BEFORE, so a pitcher pick can begin.
 */
using Selsatia.Common;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// 投手オーダーのトップの状態
	/// </summary>
	public class PitcherOrderTopState : OrderTopStateBase
	{

		#region プロパティ

		#endregion

		public PitcherOrderTopState()
		{
		}

		#region Unity web mehod
		public override void OnBegin()
		{
			// The base setup runs before the state change, so the exchange button and footer are
			// reset first.
			base.OnBegin();

			//開始動作
			That.SetState(OrderSettingState.PITCHER_ORDER_SELECT_BEFORE);
		}
		public override void OnUpdate()
		{
			base.OnUpdate();
		}
		public override void OnEnd()
		{
			base.OnEnd();
		}
		#endregion

		#region other method
		#endregion

	} //public class PitcherOrderTopState : OrderTopStateBase
}
