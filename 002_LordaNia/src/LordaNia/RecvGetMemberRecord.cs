using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Request with no fields, so the constructor and the copy constructor have no state to handle.
	/// </summary>
	public class RecvGetMemberRecord
	{

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetMemberRecord() {
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetMemberRecord( RecvGetMemberRecord n ) {
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	/// <summary>
	/// Reply holding only the result code, as a raw int that starts at 0.
	/// </summary>
	public class RecvGetMemberRecordR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetMemberRecordR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetMemberRecordR( RecvGetMemberRecordR n ) {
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
			// Values with no name in RESULT_CODE pass through the cast unchanged.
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
