/*
 * Carries one list of sugoroku cell data and can print itself as JSON text.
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
	public class RecvSugorokuCellNotify
	{
		public	SugorokuCellData[]		sugoroku_cell_data_list;	//すごろくセルの各データ


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvSugorokuCellNotify() {
			// An empty array by default, not null.
			sugoroku_cell_data_list = new SugorokuCellData[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvSugorokuCellNotify(RecvSugorokuCellNotify n) {
			// Creates an array of the source's length and copies each cell through the
			// SugorokuCellData copy constructor; a null source list would throw
			// NullReferenceException on Length.
			sugoroku_cell_data_list = new SugorokuCellData[n.sugoroku_cell_data_list.Length]; for( int i=0; i<sugoroku_cell_data_list.Length; i++ ) { sugoroku_cell_data_list[i] = new SugorokuCellData( n.sugoroku_cell_data_list[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvSugorokuCellNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
