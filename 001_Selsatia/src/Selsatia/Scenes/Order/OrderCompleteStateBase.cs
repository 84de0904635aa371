/*
 * Parent state for the order complete steps. On entry it enables the exchange button only as far
 * as That.IsExchangeCheck allows. Leaving the state always disables the button, so an exchange is
 * offered only while such a state is current.
 */
using Selsatia.Data;
using Selsatia.Common.Users;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// オーダー編成終了の親状態
	/// </summary>
	public class OrderCompleteStateBase : OrderStateBase
	{

		#region プロパティ
		#endregion

		public OrderCompleteStateBase()
		{
		}

		#region Unity web mehod
		public override void RegisterExtensions()
		{
			base.RegisterExtensions();
		}

		public override void OnBegin()
		{
			base.OnBegin();

			//一度だけ押下可能にする
			That.ButtonUIList.SetExchangeButtonEnable(That.IsExchangeCheck());
		}
		public override void OnUpdate()
		{
			base.OnUpdate();
		}
		public override void OnEnd()
		{
			base.OnEnd();
			That.ButtonUIList.SetExchangeButtonEnable(false);
		}
		#endregion

		#region other method
		#endregion

	} //OrderCompleteStateBase
}
