/*
 * Reports the outcome of a cleared sugoroku run: the nurtured member, a clear rank, bonus
 * experience, added members, building inventory and history entries, items used, DP gained and a
 * draft card ID. The copy constructor rebuilds all five arrays element by element but assigns the
 * nurtured member record as it stands. The clear rank is held as an int and read or written as
 * SUGOROKU_CLEAR_RANK through its two accessors.
 */
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// クリア記録
	/// </summary>
	public class RecvSugorokuResultNotify
	{
		public	NewMemberData		nurture_member_data;	//育成選手のMemberData
		/// <summary>
		/// Held as an int; setClearRank and getClearRank convert to and from SUGOROKU_CLEAR_RANK.
		/// </summary>
		public	int		clear_rank;				//クリアランク
		public	MemberGetExpData[]		bonus_exp_data_list;	//ボーナス経験値のデータのリスト
		public	NewMemberData[]		add_member_data;		//加入メンバーのデータのリスト
		public	BuildingInventoryData[]		add_building_inventory_data;	//マルハチ在庫データのリスト
		public	BuildingHistoryData[]		add_building_history_data;	//マルハチ購入履歴のリスト
		/// <summary>
		/// 使用したアイテム
		/// </summary>
		public	ItemData[]		use_item_data;			//アイテムデータ
		/// <summary>
		/// 獲得したDP
		/// </summary>
		public	uint		add_dp;					//獲得DP
		/// <summary>
		/// 獲得した王の試練
		/// </summary>
		public	uint		add_draft_card_id;		//獲得王の試練ID


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvSugorokuResultNotify() {
			// The nurtured member starts as a fresh object, the numbers at 0 and every list as an
			// empty array.
			nurture_member_data = new NewMemberData();
			clear_rank = 0;
			bonus_exp_data_list = new MemberGetExpData[0];
			add_member_data = new NewMemberData[0];
			add_building_inventory_data = new BuildingInventoryData[0];
			add_building_history_data = new BuildingHistoryData[0];
			use_item_data = new ItemData[0];
			add_dp = 0;
			add_draft_card_id = 0;
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvSugorokuResultNotify(RecvSugorokuResultNotify n) {
			// Assigned as it stands, unlike the member entries in add_member_data, which are
			// rebuilt one by one.
			nurture_member_data = n.nurture_member_data;
			clear_rank = n.clear_rank;
			// Each of the five lists gets a new array of its source's length filled through that
			// element type's copy constructor; an empty source list gives an empty copy.
			bonus_exp_data_list = new MemberGetExpData[n.bonus_exp_data_list.Length]; for( int i=0; i<bonus_exp_data_list.Length; i++ ) { bonus_exp_data_list[i] = new MemberGetExpData( n.bonus_exp_data_list[i] ); }
			add_member_data = new NewMemberData[n.add_member_data.Length]; for( int i=0; i<add_member_data.Length; i++ ) { add_member_data[i] = new NewMemberData( n.add_member_data[i] ); }
			add_building_inventory_data = new BuildingInventoryData[n.add_building_inventory_data.Length]; for( int i=0; i<add_building_inventory_data.Length; i++ ) { add_building_inventory_data[i] = new BuildingInventoryData( n.add_building_inventory_data[i] ); }
			add_building_history_data = new BuildingHistoryData[n.add_building_history_data.Length]; for( int i=0; i<add_building_history_data.Length; i++ ) { add_building_history_data[i] = new BuildingHistoryData( n.add_building_history_data[i] ); }
			use_item_data = new ItemData[n.use_item_data.Length]; for( int i=0; i<use_item_data.Length; i++ ) { use_item_data[i] = new ItemData( n.use_item_data[i] ); }
			add_dp = n.add_dp;
			add_draft_card_id = n.add_draft_card_id;
		}
		/// <summary>
		/// クリアランクを設定します
		/// [in] _clear_rank クリアランク
		/// </summary>
		public void setClearRank(SUGOROKU_CLEAR_RANK _clear_rank) {
			// Stores the enum's underlying int value; a member whose underlying value is 2 is
			// stored as 2.
			clear_rank = (int)_clear_rank;
		}

		/// <summary>
		/// クリアランクを取得します
		/// [ret] 現在のクリアランク
		/// </summary>
		public SUGOROKU_CLEAR_RANK getClearRank() {
			// The cast is not checked, so an int that matches no defined member still comes back
			// as a SUGOROKU_CLEAR_RANK value.
			return (SUGOROKU_CLEAR_RANK)clear_rank;
		}

		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvSugorokuResultNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
