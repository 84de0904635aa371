using UnityEngine;
using LordaNia;

namespace Selsatia.Common {
    /// <summary>
    /// Each member names one cache slot. Values are implicit from 0, so inserting a member
    /// renumbers every slot after it.
    /// </summary>
    public enum CacheDataType {
        CREATE_CACHE,                   // キャッシュを保存する日時
        MYPAGE_BUILDING_VISIBILITY,     // マイページ建物表示状態
        PREV_SUGOROKU_MEMBER_ID,        // 前に使ったキャラID
        BUILDING_NEW_ARRAIVAL,          // 新着情報
        BUILDING_FIRST_COLLAPSE,        // 崩壊初回時演出表示
        SUGOROKU_VIEW_LIST,             // 双六の解説が表示されたリスト 
        SUGOROKU_FIRST_YANNKEE,         // ヤンキー初回カットイン
        SUGOROKU_RESULT_RECORD,         // 双六フェバー成功記録
        SUGOROKU_FIRST_OPEN_DIALOG,     // 双六あそびかた初回表示
        OPTION_BGM_VOLUME,              // オプション BGMボリューム
        OPTION_SE_VOLUME,               // オプション SEボリューム
        OPTION_HIGH_QUALITY_RENDER,     // オプション 高画質表示
        GLOBAL_DRAFT_DISCLOSURE_RARE,   // ドラフト通知するレア選手のレア度
        DRAFTLIST_DRAFT_NUMBER,        // ドラフト番号
        GACHA_CATEGORY_EVENTS,          // ガチャカテゴリ保存用のキー
        GACHA_CATEGORY_PREMIUMS,        // ガチャカテゴリ保存用のキー
        GACHA_CATEGORY_NORMALS,         // ガチャカテゴリ保存用のキー
        GACHA_CATEGORY_NONE,            // ガチャカテゴリ保存用のキー
        CHARA_APPEARANCE_NAVI_SAVE_KEY, // キャラ登場ナビ保存用のキー
        DRAFT_END_ANNOUNCE_SAVE_KEY,    // ドラフト結果発表保存用のキー
        SEASON_END,                     // オフシーズン表示ボタンの表示
        /// <summary>
        /// Holds a pair of GM event ID and rank, as its comment shows.
        /// </summary>
        GM_RANK,                        // GMの懐かしメッセージ表示済みランク {GMイベントID,ランク}
        GM_TALK_PLAYED,                 // トーク再生終了したかどうか {IFID}
        GM_TALK_UNPLAYED,               // トーク再生終了したかどうか {IFID}

        TOPICS_MONTHLY_BUFF,            // トピックス 月替わりバフメッセージ番号
        TOPICS_SEASON_OFF,              // トピックス ペナントレース終了日にオフシーズンメッセージ表示
        TOPICS_GET_POINT_NEW_ARRAIVAL,  // トピックス ポイント取得方法更新日時

		PLAY_OPENING,					//オープニングのムービーを再生した。しないなら空く
		END_TUTORIAL,					//PNutsフラグを見るだけなので厳密にはキャッシュじゃない

		/// <summary>
		/// The IDs are stored comma-separated, matching CacheDataConst.SPLIT.
		/// </summary>
		EXPLAIN_CUT_IN_ADVENTURE_ID_LIST,//解説カットインのアドベンチャーID達。GM一覧入力で ID,ID, ......,ID の順・カンマ有

		/// <summary>
		/// Kept as a list so that several schemes arriving together are all recorded.
		/// </summary>
		URL_SCHEME_LIST,				//受け取ったURLスキーム 1つだけ控えておけば良いはずだが一応リストで。たまに同時に来ることがあるらしい

        /// <summary>
        /// END stays last; add new slots above it.
        /// </summary>
        END,
    }
}
