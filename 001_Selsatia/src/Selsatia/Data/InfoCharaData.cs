/*
 * Shows the talk message of the town event tied to this character. UpdateMessage needs the event,
 * its message row and its member to all exist, and leaves the message unset if any lookup fails.
 * Otherwise it records the event id and talks at the message row's priority.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using LordaNia;

namespace Selsatia.Data {
    /// <summary>
    /// インフォメーションキャラクターデータ
    /// </summary>
    public class InfoCharaData : TownCharacterBaseData {
        public InfoCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) :
            base(areaId, data, changeType) {
        }

        /// <summary>
        /// 発言メッセージ更新
        /// </summary>
        public override void UpdateMessage() {
            var eventData = MngTownCharaEventInfo.FindInfoCharaEvent(UniqueId);
            if (eventData == null) {
                return;
            }
            var talkData = ClTownCharaMessageTable.FindAtId(ClTownCharaMessageTable.Items, eventData.MessageId);
            if (talkData == null) {
                return;
            }
            var memberData = MngMemberData.List.Find(c => c.MemberID == eventData.MemberId);
            if (memberData == null) {
                return;
            }
            SetEventUniqueId(eventData.EventUniqueId);
            SetTalkMessage(talkData.Priority);
        }
    }
}
