/*
 * Reward kinds with explicit values from NONE 0 to RELIABILITY 10, so each number stays fixed
 * regardless of order.
 */
using UnityEngine;


namespace Selsatia.Common 
{
    public enum RewardType 
    {
        NONE = 0,
        MONEY = 1,
        CHARA = 2,
		ITEM  = 3,
        BILLING_POINT = 4,
        DRAFT_POINT = 5,
        BUILDING = 6,
        EQUIP = 7,
        FOLLOWER = 8,
        OPEN_BUILDING = 9,          // ※建物の開放
        RELIABILITY = 10,
    }
}
