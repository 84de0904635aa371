using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Request with no fields, so the copy constructor has nothing to copy; the R class in this
	/// file holds only its result code.
	/// </summary>
	public class RecvNewGetAllMemberData
	{

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvNewGetAllMemberData() {
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvNewGetAllMemberData( RecvNewGetAllMemberData n ) {
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	/// <summary>
	/// Reply holding only the result code, as a raw int that starts at 0.
	/// </summary>
	public class RecvNewGetAllMemberDataR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvNewGetAllMemberDataR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvNewGetAllMemberDataR( RecvNewGetAllMemberDataR n ) {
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
			// An int with no named RESULT_CODE member comes back as that raw value without an
			// error.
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
