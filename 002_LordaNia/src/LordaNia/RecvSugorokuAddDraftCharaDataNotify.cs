using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 加入スカウトチャレンジドラフトキャラクターデータ通知
	/// </summary>
	public class RecvSugorokuAddDraftCharaDataNotify
	{
		public	NewDraftCharaData		draft_chara_data;	//スカウトチャレンジドラフトキャラクターデータ


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvSugorokuAddDraftCharaDataNotify() {
			// Created up front so a new instance never holds null.
			draft_chara_data = new NewDraftCharaData();
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvSugorokuAddDraftCharaDataNotify(RecvSugorokuAddDraftCharaDataNotify n) {
			// Assigned directly rather than rebuilt; whether the copy shares the object depends on
			// NewDraftCharaData.
			draft_chara_data = n.draft_chara_data;
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvSugorokuAddDraftCharaDataNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
