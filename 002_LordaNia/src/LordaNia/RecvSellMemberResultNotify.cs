/*
 * Bundles player data, the sold members' NewMemberData array and two unsigned additions for draft
 * points and money. The copy constructor assigns player_data directly, rebuilds the member array
 * element by element and copies both counts; ToString prints JSON for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvSellMemberResultNotify
	{
		// プレイヤーデータ
		public PlayerData player_data;

		// 売却した選手の情報
		public NewMemberData[] sell_member_data;

		// ドラフトポイント加算値
		public UInt32 add_draft_point;

		// 売却代金加算値
		public UInt32 add_money;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvSellMemberResultNotify() {
			player_data = new PlayerData();
			sell_member_data = new NewMemberData[ 0 ];
			// Both additions start at 0 and, being UInt32, can never be negative.
			add_draft_point = 0;
			add_money = 0;
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvSellMemberResultNotify( RecvSellMemberResultNotify n ) {
			player_data = n.player_data;
			sell_member_data = new NewMemberData[ n.sell_member_data.Length ];
			for( int i = 0; i < sell_member_data.Length; i++ ) {
				sell_member_data[ i ] = new NewMemberData( n.sell_member_data[ i ] );
			}
			add_draft_point = n.add_draft_point;
			add_money = n.add_money;
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
