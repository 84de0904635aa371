/*
 * Tracks in-game money, capped at 99,999, and raises a change event on each update. Once
 * registered, sell notifications for items and for players add their money amounts through Modify,
 * and Init clears only the value and the listeners.
 */
using System;
using SydeRel;

namespace Selsatia.Common.Users
{
    /// <summary>ゲーム内マネー管理</summary>
    public static class MngGameMoney
    {
        #region Member
        /// <summary>通知登録済みフラグ</summary>
        private static bool mIsRegisterEvent;
        #endregion
        #region Event
        /// <summary>所持マネー変更時に呼ばれるメソッド</summary>
        public static event Action<long> mOnChanged = (a) => { };
        #endregion
        #region Accessor
        /// <summary>ゲーム内マネーの取得</summary>
        public static long Value { get; private set; }
        #endregion
        #region Method
        /// <summary>初期化</summary>
        public static void Init()
        {
            Value = 0;
            // Subscribers are cleared while the protocol handlers stay, because the registered
            // flag is left set.
            mOnChanged = (a) => { };
        }

        /// <summary>通知登録</summary>
        public static void RegisterNotify()
        {
            // The flag keeps the three sell handlers from being added more than once.
            if (mIsRegisterEvent)
            {
                return;
            }
            mIsRegisterEvent = true;

            //アイテム売却時の通知
            Protocol.Recv_sell_equip_result_notify_completed +=
            (LordaNia.RecvSellEquipResultNotify param) =>
            {
                Modify(param.sell_equip_info.add_money_point);
            };

            //選手売却（通常）時の通知
            Protocol.Recv_sell_member_result_notify_completed +=
            (LordaNia.RecvSellMemberResultNotify param) =>
            {
                Modify(param.add_money);
            };

            //選手売却（置き場）時の通知
            Protocol.Recv_sell_depot_member_result_notify_completed +=
            (LordaNia.RecvSellDepotMemberResultNotify param) =>
            {
                Modify(param.add_money);
            };
        }

        /// <summary>
        /// 修正する
        /// </summary>
        public static void Modify(long value)
        {
            long result = Value + value;

            // Clamp example: 99,950 plus 100 stores 99,999; no lower bound is applied.
            Value = Math.Min(99999, result);

            mOnChanged.Call(Value);
        }

        /// <summary>指定した分を足した時に99,999を超えているか</summary>
        public static bool IsOver(long value)
        {
            // True when adding the amount would pass the cap; e.g. 99,990 with 9 is false, with 10
            // true.
            return 99999 < Value + value;
        }

        /// <summary>指定した分を足した時に99,999を超えているか</summary>
        public static bool IsOver(uint value)
        {
            return IsOver((long)value);
        }
        #endregion
    }
}
