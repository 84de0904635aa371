/*
 * Empty parent for the order screen states. Every lifecycle override does nothing, so subclasses
 * can call the base methods without side effects.
 */
using Selsatia.Systems;
using Selsatia.Common;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// オーダーシーンの状態の親
	/// </summary>
	public class OrderStateBase : BaseState<OrderSettingScene>
	{

		#region プロパティ
		#endregion

		public OrderStateBase()
		{
		}

		#region Unity web mehod
		public override void RegisterExtensions()
		{
		}

		public override void OnBegin()
		{
		}
		public override void OnUpdate()
		{
		}
		public override void OnEnd()
		{

		}
		#endregion

		#region other method
		#endregion

	} //public class OrderStateBase
}
