/*
 * Common entry for the order top states. On entry it disables the exchange button, refreshes the
 * detail view and resets the footer through That.InitFooter. The other lifecycle hooks do nothing.
 */
using Selsatia.Systems;
using Selsatia.Common;
using Selsatia.Data;
using Selsatia.Manager;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// オーダー編成のトップの状態
	/// </summary>
	public class OrderTopStateBase : BaseState<OrderSettingScene>
	{

		#region プロパティ

		#endregion

		public OrderTopStateBase()
		{
		}

		#region Unity web mehod
		public override void RegisterExtensions()
		{
		}

		public override void OnBegin()
		{
			That.ButtonUIList.SetExchangeButtonEnable(false);
			That.ChangeDetail();
			FooterSetting();
		}
		public override void OnUpdate()
		{
		}
		public override void OnEnd()
		{
		}
		#endregion

		#region other method
		private void FooterSetting()
		{
			That.InitFooter();
		}
		#endregion

	} //public class OrderTopStateBase
}
