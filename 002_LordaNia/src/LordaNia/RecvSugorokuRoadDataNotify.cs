/*
 * Carries a list of sugoroku road data and can print itself as JSON text.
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
	public class RecvSugorokuRoadDataNotify
	{
		public	SugorokuRoadData[]		sugoroku_road_data;	//すごろくロードの各データ


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvSugorokuRoadDataNotify() {
			// Starts empty, never null.
			sugoroku_road_data = new SugorokuRoadData[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvSugorokuRoadDataNotify(RecvSugorokuRoadDataNotify n) {
			// Creates an array of the source's length and copies each entry through the
			// SugorokuRoadData copy constructor; a null source list would throw
			// NullReferenceException.
			sugoroku_road_data = new SugorokuRoadData[n.sugoroku_road_data.Length]; for( int i=0; i<sugoroku_road_data.Length; i++ ) { sugoroku_road_data[i] = new SugorokuRoadData( n.sugoroku_road_data[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvSugorokuRoadDataNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
