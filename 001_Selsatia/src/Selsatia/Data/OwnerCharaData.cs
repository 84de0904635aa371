/*
 * Has the owner talk only while the road to GM is in progress: message 1 when IsExistNotEranReward
 * is true and message 2 otherwise. Once it is cleared, or before it starts, nothing is set.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using LordaNia;

namespace Selsatia.Data {
		/// <summary>
		/// オーナー
		/// </summary>
		public class OwnerCharaData : TownCharacterBaseData {



			public OwnerCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) :
				base(areaId, data, changeType) {

			} //OwnerCharaData()

			/// <summary>
			/// 発言メッセージ更新
			/// </summary>
			public override void UpdateMessage() {
				if (GMRankManager.IsClearRoadToGm || GMRankManager.IsNotStartRoadToGm) {
					//クリアしたもしくはロードトゥ始まっていない
					return;
				}
				SetTalkMessage((uint)(GMRankManager.IsExistNotEranReward() ? 1 : 2));
			}
		} //OwnerCharaData

	}
