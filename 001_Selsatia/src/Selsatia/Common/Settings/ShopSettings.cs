/*
 * Serves shop layout positions as static Vector2 properties read from a _ShopSettings asset. The
 * static constructor loads that asset from Resources under the name ShopSettings on first use of
 * the class. Vector2 is a struct, so each getter hands the caller its own copy, and changing that
 * copy does not touch the asset.
 */
using UnityEngine;

namespace Selsatia.Common.Settings {

    public static class ShopSettings {
        /// <summary>
        /// Null if the asset cannot be found, after which each getter throws.
        /// </summary>
        static readonly _ShopSettings _instance;
        static ShopSettings() {
            _instance = Resources.Load<_ShopSettings>("ShopSettings");
        }

        //デフォルト座標
        public static Vector2 DefaultCountPosition { get { return _instance.DefaultCountPosition; } }
        public static Vector2 DefaultPricePosition { get { return _instance.DefaultPricePosition; } }
        public static Vector2 DefaultPointPosition { get { return _instance.DefaultPointPosition; } }
        public static Vector2 DefaultItemPosition { get { return _instance.DefaultItemPosition; } }

        //個数
        public static Vector2 BeforeCountPosition { get { return _instance.BeforeCountPosition; } }
        /// <summary>
        /// Before and after positions come as separate values; nothing here derives one from the
        /// other.
        /// </summary>
        public static Vector2 AfterCountPosition { get { return _instance.AfterCountPosition; } }

        //価格
        public static Vector2 BeforePricePosition { get { return _instance.BeforePricePosition; } }
        public static Vector2 AfterPricePosition { get { return _instance.AfterPricePosition; } }

        //pt使用
        public static Vector2 PointPosition { get { return _instance.PointPosition; } }

        //値下げ
        public static Vector2 PriceDownBeforePosition { get { return _instance.PriceDownBeforePosition; } }
        public static Vector2 PriceDownAfterPosition { get { return _instance.PriceDownAfterPosition; } }

        //値下げアイテム
        public static Vector2 PriceDownItemPosition { get { return _instance.PriceDownItemPosition; } }

    }
}
