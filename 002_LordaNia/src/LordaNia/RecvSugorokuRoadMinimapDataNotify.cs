/*
 * Has the same shape as the road data notification, one list of sugoroku road data under its own
 * type, and can print itself as JSON text.
 */
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// ロード情報通知
	/// </summary>
	public class RecvSugorokuRoadMinimapDataNotify
	{
		public	SugorokuRoadData[]		sugoroku_road_data;	//すごろくロードの各データ


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvSugorokuRoadMinimapDataNotify() {
			// Starts as an empty array, not null.
			sugoroku_road_data = new SugorokuRoadData[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvSugorokuRoadMinimapDataNotify(RecvSugorokuRoadMinimapDataNotify n) {
			// Copies each road entry through the SugorokuRoadData copy constructor into a new
			// array, so 4 source entries give the copy its own 4-slot array.
			sugoroku_road_data = new SugorokuRoadData[n.sugoroku_road_data.Length]; for( int i=0; i<sugoroku_road_data.Length; i++ ) { sugoroku_road_data[i] = new SugorokuRoadData( n.sugoroku_road_data[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvSugorokuRoadMinimapDataNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
