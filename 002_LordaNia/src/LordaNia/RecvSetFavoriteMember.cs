using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// The register and remove lists travel in one request, and either may be empty. Nothing here
	/// stops the same ID from appearing in both lists.
	/// </summary>
	public class RecvSetFavoriteMember
	{
		// お気に入りに登録するメンバーIDリスト
		public UInt64[] reg_member_id;

		// お気に入りから外すメンバーIDリスト
		public UInt64[] del_member_id;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvSetFavoriteMember() {
			reg_member_id = new UInt64[ 0 ];
			del_member_id = new UInt64[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvSetFavoriteMember( RecvSetFavoriteMember n ) {
			// Each list gets its own new array, so the copy never shares an array with the source;
			// a null list throws.
			reg_member_id = new UInt64[ n.reg_member_id.Length ];
			for( int i = 0; i < reg_member_id.Length; i++ ) {
				reg_member_id[ i ] = n.reg_member_id[ i ];
			}
			del_member_id = new UInt64[ n.del_member_id.Length ];
			for( int i = 0; i < del_member_id.Length; i++ ) {
				del_member_id[ i ] = n.del_member_id[ i ];
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	/// <summary>
	/// Reply with only the result code, 0 until set.
	/// </summary>
	public class RecvSetFavoriteMemberR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvSetFavoriteMemberR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvSetFavoriteMemberR( RecvSetFavoriteMemberR n ) {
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
			// Codes with no named RESULT_CODE member are returned as raw values.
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
