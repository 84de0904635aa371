/*
 * Item use targets: NONE at zero, then PLAYER and MEMBER.
 */
using UnityEngine;

namespace Selsatia.Common 
{
    public enum ItemUseType 
    {
        NONE = 0,       // 未設定
        PLAYER,         // プレイヤーに適用
        MEMBER,         // メンバーに適用
    }
}
