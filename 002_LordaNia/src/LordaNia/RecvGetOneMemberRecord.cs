using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Request for one member's record, chosen by member_id.
	/// </summary>
	public class RecvGetOneMemberRecord
	{
		// メンバーID
		public UInt64 member_id;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetOneMemberRecord() {
			// Starts at 0; nothing here checks that an ID was set.
			member_id = 0;
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetOneMemberRecord( RecvGetOneMemberRecord n ) {
			member_id = n.member_id;
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	/// <summary>
	/// Reply with only the result code, as a raw int that starts at 0.
	/// </summary>
	public class RecvGetOneMemberRecordR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetOneMemberRecordR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetOneMemberRecordR( RecvGetOneMemberRecordR n ) {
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
			// A value outside RESULT_CODE's named members comes back as it is.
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
