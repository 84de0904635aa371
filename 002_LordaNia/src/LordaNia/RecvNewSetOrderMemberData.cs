/*
 * Defines a request carrying three NewSettingOrderMemberData arrays for the starting, bench and
 * training groups, plus a reply that keeps a RESULT_CODE as an int. The request starts with three
 * empty arrays, and its copy constructor rebuilds each one through the element copy constructor in
 * declaration order; the reply copies only its int. Both print themselves as JSON for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvNewSetOrderMemberData
	{
		// オーダースターティングメンバーデータ
		public NewSettingOrderMemberData[] starting_order_member_data;

		// オーダーベンチメンバーデータ
		public NewSettingOrderMemberData[] bench_order_member_data;

		// オーダー練習メンバーデータ
		public NewSettingOrderMemberData[] training_order_member_data;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvNewSetOrderMemberData() {
			starting_order_member_data = new NewSettingOrderMemberData[ 0 ];
			bench_order_member_data = new NewSettingOrderMemberData[ 0 ];
			training_order_member_data = new NewSettingOrderMemberData[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvNewSetOrderMemberData( RecvNewSetOrderMemberData n ) {
			// Each group is copied on its own and keeps its own length: a request with 9 starting,
			// 0 bench and 3 training entries copies to arrays of 9, 0 and 3.
			starting_order_member_data = new NewSettingOrderMemberData[ n.starting_order_member_data.Length ];
			for( int i = 0; i < starting_order_member_data.Length; i++ ) {
				starting_order_member_data[ i ] = new NewSettingOrderMemberData( n.starting_order_member_data[ i ] );
			}
			bench_order_member_data = new NewSettingOrderMemberData[ n.bench_order_member_data.Length ];
			for( int i = 0; i < bench_order_member_data.Length; i++ ) {
				bench_order_member_data[ i ] = new NewSettingOrderMemberData( n.bench_order_member_data[ i ] );
			}
			training_order_member_data = new NewSettingOrderMemberData[ n.training_order_member_data.Length ];
			for( int i = 0; i < training_order_member_data.Length; i++ ) {
				training_order_member_data[ i ] = new NewSettingOrderMemberData( n.training_order_member_data[ i ] );
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	public class RecvNewSetOrderMemberDataR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvNewSetOrderMemberDataR() {
			// 0 stays the reply's code until setResult is called.
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvNewSetOrderMemberDataR( RecvNewSetOrderMemberDataR n ) {
			result = n.result;
		}

		/// <summary>
		/// result をセットする
		/// </summary>
		public void setResult( RESULT_CODE _result ) {
			// getResult and ResultCode cast the stored int back to RESULT_CODE without checking
			// for defined members.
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
