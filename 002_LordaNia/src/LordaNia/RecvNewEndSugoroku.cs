/*
 * Holds the outcome of finishing a sugoroku run, from the log and goal flag to experience gains,
 * NPCs met, stamina left, extra-pitch and boost totals and items found. The default constructor
 * sets every number to 0, the log to an empty string and each array to a zero-length array. The
 * copy constructor creates a new array for each of the three list fields, so the copy never shares
 * an array instance with its source.
 */
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 終了(New)
	/// </summary>
	public class RecvNewEndSugoroku
	{
		public	string		sugoroku_log;			//人数文のすごろくログ
		/// <summary>
		/// Kept as a byte; 0 is the value a new instance starts with.
		/// </summary>
		public	byte		is_goal;				//ゴールしたかどうか
		public	ulong		member_id;				//育成選手のID
		public	MemberGetExpData[]		member_get_exp_data_list;	//メンバーが稼いだ経験値データのリスト
		public	uint[]		appear_npc_id_list;		//出現NPCのIDリスト
		/// <summary>
		/// A byte, so the count can only range from 0 to 255.
		/// </summary>
		public	byte		count;					//敵との戦闘回数
		public	uint		remain_stamina;			//使用後のスタミナ
		public	uint		fever_num;				//エクストラ投球回数
		public	uint		total_fever_exp;		//エクストラ投球の経験値
		public	uint		total_boost_exp;		//ブーストした経験値合計
		/// <summary>
		/// Also a byte, limited to 0 to 255.
		/// </summary>
		public	byte		max_combo_count;		//コンボ回数
		public	SugorokuCellItem[]		get_item_cell;			//みつけアイテムリスト


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvNewEndSugoroku() {
			// Starts as an empty string rather than null.
			sugoroku_log = string.Empty;
			is_goal = 0;
			member_id = 0;
			member_get_exp_data_list = new MemberGetExpData[0];
			appear_npc_id_list = new uint[0];
			count = 0;
			remain_stamina = 0;
			fever_num = 0;
			total_fever_exp = 0;
			total_boost_exp = 0;
			max_combo_count = 0;
			get_item_cell = new SugorokuCellItem[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvNewEndSugoroku(RecvNewEndSugoroku n) {
			// Strings are immutable in C#, so assigning the reference is enough here.
			sugoroku_log = n.sugoroku_log;
			is_goal = n.is_goal;
			member_id = n.member_id;
			// Each experience entry goes through the MemberGetExpData copy constructor into a new
			// array of the same length.
			member_get_exp_data_list = new MemberGetExpData[n.member_get_exp_data_list.Length]; for( int i=0; i<member_get_exp_data_list.Length; i++ ) { member_get_exp_data_list[i] = new MemberGetExpData( n.member_get_exp_data_list[i] ); }
			// uint is a value type, so copying each element directly gives an independent array; 3
			// source IDs give the copy its own 3-slot array.
			appear_npc_id_list = new uint[n.appear_npc_id_list.Length]; for( int i=0; i<appear_npc_id_list.Length; i++ ) { appear_npc_id_list[i] = n.appear_npc_id_list[i]; }
			count = n.count;
			remain_stamina = n.remain_stamina;
			fever_num = n.fever_num;
			total_fever_exp = n.total_fever_exp;
			total_boost_exp = n.total_boost_exp;
			max_combo_count = n.max_combo_count;
			// Found items are copied one by one through the SugorokuCellItem copy constructor.
			get_item_cell = new SugorokuCellItem[n.get_item_cell.Length]; for( int i=0; i<get_item_cell.Length; i++ ) { get_item_cell[i] = new SugorokuCellItem( n.get_item_cell[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvNewEndSugoroku>(this,4).Unescape().ToShiftJis();
		}
	}

}
