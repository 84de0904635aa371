/*
 * Jingle ids, each with a Japanese EnumLabel display name. NONE is zero and every other member is
 * numbered implicitly in declaration order, from DIGEST_WIN at 1 onward. Inserting or reordering a
 * member therefore renumbers every member after it, which matters wherever these values are stored
 * or compared as integers.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
	public enum JINGLE_TYPE {
		[EnumLabel( "なし" )]
		NONE = 0,
		[EnumLabel( "ダイジェスト 勝利" )]
		DIGEST_WIN,
		[EnumLabel( "ダイジェスト 負け" )]
		DIGEST_LOSE,
		[EnumLabel( "ダイジェスト 引き分け" )]
		DIGEST_DRAW,
		[EnumLabel( "ドラフト 選手獲得成功" )]
		DRAFT_SUCCESS,
		[EnumLabel( "ドラフト 選手獲得失敗" )]
		DRAFT_FAILURE,
		[EnumLabel( "練習 開始" )]
		SUGOROKU_START,
		[EnumLabel( "練習 終了（失敗）" )]
		SUGOROKU_FINISH_FAILURE,
		[EnumLabel( "練習 終了（成功）" )]
		SUGOROKU_FINISH_CLEAR,
		[EnumLabel( "練習 成功（ＧＯＯＤ）" )]
		SUGOROKU_FINISH_GOOD,
		[EnumLabel( "練習 成功（ＧＲＥＡＴ）" )]
		SUGOROKU_FINISH_GREAT,
		[EnumLabel( "パラメータランクアップした時" )]
		SUGOROKU_PARM_RANK_UP,
		[EnumLabel( "チームランクアップした時" )]
		COMMON_TEAM_RANK_UP,
		[EnumLabel( "全般 良いことあった時汎用" )]
		COMMON_GOOD,
		[EnumLabel( "全般 悪いことあった時汎用" )]
		COMMON_BAD,
		[EnumLabel( "進化 進化完了" )]
		EVOLUTION_COMPLETE,
		[EnumLabel( "ガチャ ★２以下獲得" )]
		GACHA_RARE_2_LESS,
        [EnumLabel( "ガチャ ★３－４獲得" )]
        GACHA_RARE_3_4,
        [EnumLabel( "ガチャ ★５以上獲得" )]
        GACHA_RARE_5_OVER,
        [EnumLabel( "タウン キャラ登場" )]
        TOWN_CHARA_APPEAR,
        [EnumLabel( "タウン スタジアムＬＶＵＰ" )]
        TOWN_STADIUM_LEVEL_UP,
        /// <summary>
        /// The label is the bare word FEEVER, the same spelling used by BGM_TYPE.SUGOROKU_FEEVER.
        /// </summary>
        [EnumLabel( "FEEVER" )]
        FEEVER,
        [EnumLabel( "トライアル開始" )]
        TRIAL_START,
        [EnumLabel( "キャラがゴールドに光る場面" )]
        CHARA_GOLD,
        [EnumLabel( "激レア" )]
        SUPER_RARE,
        [EnumLabel( "ガチャ リングガチャ結果出現音" )]
        GACHA_GAME_MONEY_RESULT,
        [EnumLabel( "PICKUP GAME PICKUP GAME ロゴ出現音" )]
        PICKUP_GAME_LOGO,
        [EnumLabel( "VS VSロゴ出現音" )]
        VS_LOGO,
        

	}
}
