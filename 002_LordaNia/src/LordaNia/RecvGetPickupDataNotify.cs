using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// ピックアップデータ通知
	/// </summary>
	public class RecvGetPickupDataNotify
	{
		/// <summary>
		/// Starts empty so that copying and printing a new instance work.
		/// </summary>
		public	PickupData[]		pickup_data;			//ピックアップリスト


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetPickupDataNotify() {
			// Empty, not null, because the copy constructor reads Length.
			pickup_data = new PickupData[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetPickupDataNotify(RecvGetPickupDataNotify n) {
			// Each pickup is rebuilt through its copy constructor. A null source list throws.
			pickup_data = new PickupData[n.pickup_data.Length]; for( int i=0; i<pickup_data.Length; i++ ) { pickup_data[i] = new PickupData( n.pickup_data[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetPickupDataNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
