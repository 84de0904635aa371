/*
 * A town character type with an empty message update, so this class never changes the talk message
 * itself.
 */
using Selsatia.Common;
using LordaNia;

namespace Selsatia.Data {
    /// <summary>
    /// 今回のトレーニング目標について
    /// </summary>
    public class RunningCharaData : TownCharacterBaseData {
        public RunningCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) :
            base(areaId, data, changeType) {
        }

        /// <summary>
        /// 発言メッセージ更新
        /// </summary>
        public override void UpdateMessage() {
        }
    }
}
