/*
 * Gives this character the name of the member from its OB event and then sets message 0. When this
 * character has no OB event, nothing changes.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using LordaNia;

namespace Selsatia.Data {
    /// <summary>
    /// OBキャラクターデータ
    /// </summary>
    public class OBCharaData : TownCharacterBaseData {
        public OBCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) :
            base(areaId, data, changeType) {
        }

        /// <summary>
        /// 発言メッセージ更新
        /// </summary>
        public override void UpdateMessage() {
            var info = MngTownCharaEventInfo.FindOBCharaEvent(UniqueId);
            if (info == null) {
                return;
            }
            SetCharaName(info.MemberData.FullName);
            SetTalkMessage(0);
        }
    }
}
