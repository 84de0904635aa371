/*
 * Explanation cut-in kinds, each described by its own comment. Most are tied to a first visit or a
 * first action, such as first entering the draft or a first stadium level-up. Values run
 * implicitly from zero in declaration order.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public enum EXPLAIN_CUT_IN_TYPE
    {
        DRAFT_FIRST,                // 初めてドラフトに入った時：選手： 
        WBC_FIRST,                  // 初めてワールドシリーズに入った時
        WBC_ELECT,                  // ワールドシリーズにエントリーに入った時
        STADIUM_LEVEL_UP_FIRST,     // 初めてスタジアムレベルアップ
        STADIUM_LEVEL_UP_LOW,       // 最初に下位ランクの状態でスタジアムレベルアップ
        SUGOROKU_FIRST,             // 初めて双六を双六を開いた時
        BUY_IT_NOW_FIRST,           // 初めてカードBuy it nowに入った時
        ORDER_SETTING_FIRST,        // 初めて野球盤画面に入った時
        EVOLUTION_EACH,             // 育成素材に初めて/初めて育成対象に選手を投入した時
        WAREHOUSE_FIRST,            // 倉庫に初めて入った時
        FIXED_BUILDING_CHANGE,      // 固定建物と置き換える建物を初めて選択した時
        STADIUM_LEVEL_MAX,          // スタジアムレベルが最大レベまで上がった時
        WBC_CHARA_BALLOON_FIRST,    // WBCキャラの吹き出しを初めて見た時
        RETIREMENT_FIRST,           // 初めて引退に入った時
    }
}
