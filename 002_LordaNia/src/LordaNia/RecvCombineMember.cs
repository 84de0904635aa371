using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Request naming one base member and the material members used on it.
	/// </summary>
	public class RecvCombineMember
	{
		// 強化する選手のメンバーID
		public UInt64 base_member_id;

		// 強化に使用する選手のメンバーIDリスト
		public UInt64[] material_member_id_list;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvCombineMember() {
			base_member_id = 0;
			// Empty material list by default. Nothing here checks that the list is non-empty or
			// that the base ID is absent from it.
			material_member_id_list = new UInt64[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvCombineMember( RecvCombineMember n ) {
			base_member_id = n.base_member_id;
			// The base ID is copied by value; the material list gets a new array, so later edits
			// on either side stay separate.
			material_member_id_list = new UInt64[ n.material_member_id_list.Length ];
			for( int i = 0; i < material_member_id_list.Length; i++ ) {
				material_member_id_list[ i ] = n.material_member_id_list[ i ];
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	/// <summary>
	/// Reply with only a result code, 0 until set.
	/// </summary>
	public class RecvCombineMemberR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvCombineMemberR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvCombineMemberR( RecvCombineMemberR n ) {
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
