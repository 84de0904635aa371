/*
 * Defines a request holding a base member ID, a list of material member IDs and a list of skill
 * IDs, plus a reply that keeps a RESULT_CODE as a plain int. The request copy duplicates both
 * arrays, and the reply copy copies the int.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvEvolveMember
	{
		// 進化（回数）する選手のメンバーID
		public UInt64 base_member_id;

		// 進化に使用する選手のメンバーIDリスト
		public UInt64[] material_member_id_list;

		// 削除する特殊能力IDリスト
		public UInt32[] delete_skill_id;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvEvolveMember() {
			base_member_id = 0;
			material_member_id_list = new UInt64[ 0 ];
			delete_skill_id = new UInt32[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvEvolveMember( RecvEvolveMember n ) {
			base_member_id = n.base_member_id;
			// Each array is rebuilt at the source's length and filled element by element, so the
			// copy shares no array with n; a null list in n throws at .Length.
			material_member_id_list = new UInt64[ n.material_member_id_list.Length ];
			for( int i = 0; i < material_member_id_list.Length; i++ ) {
				material_member_id_list[ i ] = n.material_member_id_list[ i ];
			}
			delete_skill_id = new UInt32[ n.delete_skill_id.Length ];
			for( int i = 0; i < delete_skill_id.Length; i++ ) {
				delete_skill_id[ i ] = n.delete_skill_id[ i ];
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	public class RecvEvolveMemberR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvEvolveMemberR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvEvolveMemberR( RecvEvolveMemberR n ) {
			result = n.result;
		}

		/// <summary>
		/// result をセットする
		/// </summary>
		public void setResult( RESULT_CODE _result ) {
			// result stays a plain int. getResult and ResultCode both cast it back to RESULT_CODE,
			// and C# accepts values that match no named member without error.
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
