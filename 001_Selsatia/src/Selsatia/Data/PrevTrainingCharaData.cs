/*
 * A town character type whose message update does nothing, so this class itself never sets any
 * talk message.
 */
using Selsatia.Common;
using LordaNia;

namespace Selsatia.Data {
    /// <summary>
    /// 前回のトレーニング結果について
    /// </summary>
    public class PrevTrainingCharaData : TownCharacterBaseData {
        public PrevTrainingCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) :
            base(areaId, data, changeType) {
        }

        /// <summary>
        /// 発言メッセージ更新
        /// </summary>
        public override void UpdateMessage() {
        }
    }
}
