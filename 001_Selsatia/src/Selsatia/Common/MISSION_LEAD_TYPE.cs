using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// Screens a mission can lead to. NONE = 0 means no destination.
	/// </summary>
	public enum MISSION_LEAD_TYPE
	{
		NONE,

		MY_PAGE,				// マイページ
		BUILDING_LIST,			// 倉庫
		SUGOROKU,				// 練習
		DRAFT_LIST,				// ドラフト
		BUY_IT_NOW,				// buyItNow
		MEMBER_LIST,			// メンバー
		WBC,					// WBC
		GACHA,					// ガチャ
		RANKING,				// ランキング
		FUTURE,					// 未来
		ADDITION,				// 課金
		EVOLUTION,				// 進化
		PERSONAL_RECORD,		// 成績
		WAREHOUSE,				// 購入品目一覧画面

	}
}
