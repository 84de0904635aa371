/*
 * Keeps two static caches of town character events, filled by protocol notifications. One holds
 * info events rebuilt from each event-list notify. The other holds only the latest
 * retired-character event. After either refresh, each event whose town character is found calls
 * AddBalloonTime on that character. Init empties both caches but leaves the handlers attached.
 */
using Selsatia.Data;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System.Collections.Generic;
using System.Linq;

namespace Selsatia.Common
{
    public static class MngTownCharaEventInfo
    {
        private static readonly List<InfoCharaEventData> mInfoEventList = new List<InfoCharaEventData>();
        private static readonly List<OBCharaEventData> mOBEventList = new List<OBCharaEventData>();

        /// <summary>
        /// Set once by RegisterNotify and never reset, so handlers are attached only once even
        /// across Init calls.
        /// </summary>
        private static bool mIsRegisterEvent;
        public static int WbcMessagePriority { get; set; }

        public static void RegisterNotify()
        {
            if (mIsRegisterEvent) return;

            mIsRegisterEvent = true;
            Protocol.Recv_chara_event_data_list_notify_completed += param =>
            {
                mInfoEventList.Set(param.event_list.Select(c => new InfoCharaEventData(c)).ToList());

                mInfoEventList.ForEach(infoEventData =>
                {
                    var townCharaBaseData = MngTownCharaInfo.Find(infoEventData.TownCharaUniqueId);
                    // Events whose character is not currently known are skipped.
                    if (townCharaBaseData == null) return;

                    townCharaBaseData.AddBalloonTime();
                });
            };
            Protocol.Recv_town_retire_chara_data_notify_completed += param =>
            {
                // Clearing first means only the most recent retired-character event is ever held.
                mOBEventList.Clear();
                mOBEventList.Add(new OBCharaEventData(param.town_retire_chara_data));

                mOBEventList.ForEach(infoEventData =>
                {
                    var townCharaBaseData = MngTownCharaInfo.Find(infoEventData.TownCharaUniqueId);
                    if (townCharaBaseData == null) return;

                    townCharaBaseData.AddBalloonTime();
                });
            };
        }

        public static void Init()
        {
            mInfoEventList.Clear();
            mOBEventList.Clear();
        }

        public static InfoCharaEventData FindInfoCharaEvent(ulong townCharaUniqueId)
        {
            var infoEventList = mInfoEventList.FindAll(c => c.TownCharaUniqueId == townCharaUniqueId);
            if (infoEventList.Count == 0) return null;

            // With priorities 2, 5 and 5 for one character, maxPriority is 5 and Find returns
            // whichever 5 comes first in list order.
            var maxPriority = infoEventList.Max(c => c.Priority);
            return infoEventList.Find(c => c.Priority == maxPriority);
        }

        public static OBCharaEventData FindOBCharaEvent(ulong townCharaUniqueId)
        {
            // Returns the first match or null.
            return mOBEventList.Find(c => c.TownCharaUniqueId == townCharaUniqueId);
        }
    }
}
