/*
 * Sends a simulate-gacha cheat command over the synchronous protocol and stores the two
 * notifications that come back in static lists. Callers read those lists through the two
 * properties. Both handlers are attached before the command is sent, so the replies to this send
 * are captured.
 */
using System;
using System.Collections.Generic;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
    public static class MngSimulateGachaData
    {
        private static readonly List<GachaRareRateData> mGachaRareRateList = new List<GachaRareRateData>();
        private static readonly List<GachaCharaNumData> mGachaCharaNumList = new List<GachaCharaNumData>();

        public static IList<GachaRareRateData> GachaRareRateList { get { return mGachaRareRateList; } }
        public static IList<GachaCharaNumData> GachaCharaNumList { get { return mGachaCharaNumList; } }

        //SimulateGachaの送信
        public static void SendSimulateGacha(int gachaOrderId, int count, Action onCompleted = null)
        {
            object[] args = { gachaOrderId, count };

            //受信処理のセット
            Common.GameClientProtocol gcp = Protocol.Sync;
            // The rare-rate and character-count handlers each fill their own list. The order in
            // which the two notifications arrive does not matter.
            gcp.Recv_cheat_gacha_rare_rate_notify_completed_once += (LordaNia.RecvCheatGachaRareRateNotify param) =>
            {
                mGachaRareRateList.Set(param.gacha_rare_rate_data);
            };
            gcp.Recv_cheat_gacha_chara_num_notify_completed_once += (LordaNia.RecvCheatGachaCharaNumNotify param) =>
            {
                mGachaCharaNumList.Set(param.gacha_chara_data);
            };

            //送信処理
            gcp.SendCheatCommand(CHEAT_ID.SIMULATE_GACHA, args, onCompleted);
        }
    }
}
