/*
 * Describes one step of a sugoroku movement log, a count with the player's move and the NPCs'
 * moves, and can print itself as JSON text.
 */
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// スゴロクログ動き
	/// </summary>
	public class RecvSugorokuLogMove
	{
		/// <summary>
		/// A byte, so the value ranges from 0 to 255.
		/// </summary>
		public	byte		count;					//回数
		public	SugorokuLogMovePlayerData		move_player_data;		//プレイヤーの移動ログ
		public	SugorokuLogMoveNpcData[]		move_npc_data;			//NPCの移動ログ


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvSugorokuLogMove() {
			count = 0;
			// The player move starts as a fresh object and the NPC moves as an empty array.
			move_player_data = new SugorokuLogMovePlayerData();
			move_npc_data = new SugorokuLogMoveNpcData[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvSugorokuLogMove(RecvSugorokuLogMove n) {
			count = n.count;
			// The player move is assigned as it stands, while the NPC moves on the next line are
			// copied one by one into a new array.
			move_player_data = n.move_player_data;
			move_npc_data = new SugorokuLogMoveNpcData[n.move_npc_data.Length]; for( int i=0; i<move_npc_data.Length; i++ ) { move_npc_data[i] = new SugorokuLogMoveNpcData( n.move_npc_data[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvSugorokuLogMove>(this,4).Unescape().ToShiftJis();
		}
	}

}
