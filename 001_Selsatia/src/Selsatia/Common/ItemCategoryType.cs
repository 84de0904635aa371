using UnityEngine;

namespace Selsatia.Common 
{
    /// <summary>
    /// NONE = 0 means unset, so a default value carries no category.
    /// </summary>
    public enum ItemCategoryType 
    {
        NONE = 0,       // 未設定
        DRINK,          // ドリンク
        SUGOROKU,       // すごろくアイテム
        EQUIP,          // 装備
        OTHER,          // その他
    }
}
