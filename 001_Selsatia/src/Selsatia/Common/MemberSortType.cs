using UnityEngine;

namespace Selsatia.Common
{
    public enum MemberSortType
    {
        NAME = 0,               // 名前
        STARTING,               // 起用
        POSITION,               // 守備
        TEAM,                   // チーム
        RARE,                   // レアリティ
        CONTRACT,               // 契約

        /// <summary>
        /// Pinned to 6, one past CONTRACT = 5, so the stat keys that follow keep fixed numbers.
        /// </summary>
        THROW_POWER = 6,          // パワー
        THROW_TECH,               // 制球 
        THROW_CHANGE_BALL,        // 変化球

        HIT_POWER,                // パワー
        HIT_TECH,                 // ミート
		SPEED,
		DEFENCE,

    }
}
