using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Request carrying one OrderInfo; the default constructor fills it with a new OrderInfo
	/// instead of null.
	/// </summary>
	public class RecvSetOrderInfo
	{
		// オーダー情報
		public OrderInfo order_info;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvSetOrderInfo() {
			order_info = new OrderInfo();
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvSetOrderInfo( RecvSetOrderInfo n ) {
			// Assigned directly, not copied through an OrderInfo copy constructor.
			order_info = n.order_info;
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	/// <summary>
	/// Reply with only the result code, starting at 0.
	/// </summary>
	public class RecvSetOrderInfoR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvSetOrderInfoR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvSetOrderInfoR( RecvSetOrderInfoR n ) {
			result = n.result;
		}

		/// <summary>
		/// result をセットする
		/// </summary>
		public void setResult( RESULT_CODE _result ) {
			result = (int)_result;
		}

		/// <summary>
		/// result を取得する
		/// </summary>
		public RESULT_CODE getResult() {
			// The cast does not check the value against RESULT_CODE.
			return (RESULT_CODE)result;
		}
		/// <summary>
		/// resultCode プロパティ
		/// </summary>
		public RESULT_CODE ResultCode {
			get { return (RESULT_CODE)result; }
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
