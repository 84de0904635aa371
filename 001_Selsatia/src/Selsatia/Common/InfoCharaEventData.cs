/*
 * Wraps one server character-event record and looks up its master row by event id when it is
 * built. Ids come from the record; type, effect, message and priority come from the master row.
 */
using LordaNia;

namespace Selsatia.Common
{
    public class InfoCharaEventData
    {
        private readonly InformationCharaEventData mData;
        private readonly ClInformationCharaEventMst mMst;

        public InfoCharaEventData(InformationCharaEventData data)
        {
            mData = data;
            // EventId reads mData, so this lookup must stay after the assignment above.
            mMst = ClInformationCharaEventTable.FindAtEventId(ClInformationCharaEventTable.Items, EventId);
        }

        public ulong TownCharaUniqueId { get { return mData.town_chara_unique_id; } }
        public ulong EventUniqueId { get { return mData.event_unique_id; } }
        public uint EventId { get { return mData.event_id; } }
        public INFORMATION_TOWN_CHARA_EVENT_TYPE EventType { get { return mMst.EventType; } }
        public uint EffectNum { get { return mMst.EffectType; } }
        public uint MessageId { get { return mMst.MessageId; } }
        public ulong MemberId { get { return mData.member_id; } }
        /// <summary>
        /// FindInfoCharaEvent compares this value to pick the event shown for a character.
        /// </summary>
        public uint Priority { get { return mMst.DispWeight; } }
    }
}
