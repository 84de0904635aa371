/*
 * Exposes the layout values for the underground-battle dialog from the asset named
 * "DialogSugorokuSettings", loaded once on first access. These cover the member and item column
 * counts, the card grid origin and spacing, and the item info label's position and size.
 */
using UnityEngine;

/// <summary>
/// 地下戦ダイアログ用セッティングファイル
/// </summary>
namespace Selsatia.Common.Settings
{
    public static class DialogSugorokuSettings
    {
        static readonly _DialogSugorokuSettings _instance;

        // ----- 静的コンストラクタ -----
        static DialogSugorokuSettings()
        {
            // Vector2 is a struct, so each getter returns a copy, and changing one does not alter
            // the loaded asset.
            _instance = Resources.Load<_DialogSugorokuSettings>("DialogSugorokuSettings");
        }

        // ---- public property -----

        /// 文言
        public static bool TITLE_BASE{ get{ return _instance.TITLE_BASE; } }
        /// メンバーリスト横列数
        public static int MemberHorizontal{ get{ return _instance.MemberHorizontal; } }
        /// アイテムリスト横列数
        public static int ItemHorizontal{ get{ return _instance.ItemHorizontal; } }
        /// カードリスト基点
        public static Vector2 BasePos{ get{ return _instance.BasePos; } }
        /// カード間の間隔
        public static Vector2 Interval{ get{ return _instance.Interval; } }
        /// アイテム情報アウトプットラベル座標
        public static Vector2 ItemInfoUI_Pos{ get{ return _instance.ItemInfoUI_Pos; } }
        /// アイテム情報アウトプットラベルサイズ
        public static Vector2 ItemInfoUI_Size{ get{ return _instance.ItemInfoUI_Size; } }
    }
}
