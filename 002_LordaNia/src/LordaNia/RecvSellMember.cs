using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Request listing the member IDs to sell; the field name is singular, but it holds an array.
	/// </summary>
	public class RecvSellMember
	{
		// 売却する選手のメンバーIDリスト
		public UInt64[] member_id;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvSellMember() {
			member_id = new UInt64[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvSellMember( RecvSellMember n ) {
			// A new array is filled element by element, so editing the copy leaves the source list
			// intact.
			member_id = new UInt64[ n.member_id.Length ];
			for( int i = 0; i < member_id.Length; i++ ) {
				member_id[ i ] = n.member_id[ i ];
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	/// <summary>
	/// Reply with only a result code, 0 until setResult is called.
	/// </summary>
	public class RecvSellMemberR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvSellMemberR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvSellMemberR( RecvSellMemberR n ) {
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
			// The cast does not validate; unknown codes come back as raw values.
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
