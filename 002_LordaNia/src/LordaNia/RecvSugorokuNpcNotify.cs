/*
 * Carries a list of sugoroku NPC data and can print itself as JSON text.
 */
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// NPC一覧
	/// </summary>
	public class RecvSugorokuNpcNotify
	{
		public	SugorokuNpcData[]		sugoroku_npc_data_list;	//すごろくNPCの各データ


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvSugorokuNpcNotify() {
			// Empty rather than null by default.
			sugoroku_npc_data_list = new SugorokuNpcData[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvSugorokuNpcNotify(RecvSugorokuNpcNotify n) {
			// Copies each NPC entry through the SugorokuNpcData copy constructor into a new array,
			// so a source with 0 NPCs yields an empty copy.
			sugoroku_npc_data_list = new SugorokuNpcData[n.sugoroku_npc_data_list.Length]; for( int i=0; i<sugoroku_npc_data_list.Length; i++ ) { sugoroku_npc_data_list[i] = new SugorokuNpcData( n.sugoroku_npc_data_list[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvSugorokuNpcNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
