/*
 * Carries the request to start a sugoroku run: the member and character IDs and the items taken
 * along, and can print itself as JSON text.
 */
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 開始(Ver2)
	/// </summary>
	public class RecvNewStartSugoroku
	{
		public	ulong		member_id;				//育成選手のID
		public	ulong		town_chara_unique_id;	//育成キャラのID
		public	SugorokuTakeItem[]		take_item_list;	//持ち込みアイテムリスト


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvNewStartSugoroku() {
			member_id = 0;
			town_chara_unique_id = 0;
			// Empty by default, so a request taking no items still has a Length of 0.
			take_item_list = new SugorokuTakeItem[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvNewStartSugoroku(RecvNewStartSugoroku n) {
			member_id = n.member_id;
			town_chara_unique_id = n.town_chara_unique_id;
			// Each item is copied through the SugorokuTakeItem copy constructor into a new array,
			// so replacing a slot in the copy leaves the source array untouched.
			take_item_list = new SugorokuTakeItem[n.take_item_list.Length]; for( int i=0; i<take_item_list.Length; i++ ) { take_item_list[i] = new SugorokuTakeItem( n.take_item_list[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvNewStartSugoroku>(this,4).Unescape().ToShiftJis();
		}
	}

}
