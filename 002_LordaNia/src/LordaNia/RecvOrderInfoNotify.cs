using System;
using SydeRel;

namespace LordaNia
{
	public class RecvOrderInfoNotify
	{
		// オーダー情報
		public OrderInfo order_info;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvOrderInfoNotify() {
			order_info = new OrderInfo();
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvOrderInfoNotify( RecvOrderInfoNotify n ) {
			// OrderInfo is assigned as it is; no OrderInfo copy constructor is called here.
			order_info = n.order_info;
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
