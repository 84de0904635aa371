/*
 * Carries two independent lists of sugoroku cell data, one for the pitcher board and one for the
 * batter board, and can print itself as JSON text.
 */
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 投打セル通知
	/// </summary>
	public class RecvSugorokuAllCellNotify
	{
		public	SugorokuCellData[]		pitcher_sugoroku_cell_data_list;	//投手すごろくセルの各データ
		public	SugorokuCellData[]		batter_sugoroku_cell_data_list;	//打者すごろくセルの各データ


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvSugorokuAllCellNotify() {
			// Both lists start empty, never null, which the copy constructor relies on when it
			// reads their Length.
			pitcher_sugoroku_cell_data_list = new SugorokuCellData[0];
			batter_sugoroku_cell_data_list = new SugorokuCellData[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvSugorokuAllCellNotify(RecvSugorokuAllCellNotify n) {
			// Each list is rebuilt on its own, and the two may differ in length: 10 pitcher cells
			// and 8 batter cells give copies of 10 and 8.
			pitcher_sugoroku_cell_data_list = new SugorokuCellData[n.pitcher_sugoroku_cell_data_list.Length]; for( int i=0; i<pitcher_sugoroku_cell_data_list.Length; i++ ) { pitcher_sugoroku_cell_data_list[i] = new SugorokuCellData( n.pitcher_sugoroku_cell_data_list[i] ); }
			// Batter cells, like pitcher cells, pass through the SugorokuCellData copy
			// constructor.
			batter_sugoroku_cell_data_list = new SugorokuCellData[n.batter_sugoroku_cell_data_list.Length]; for( int i=0; i<batter_sugoroku_cell_data_list.Length; i++ ) { batter_sugoroku_cell_data_list[i] = new SugorokuCellData( n.batter_sugoroku_cell_data_list[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvSugorokuAllCellNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
