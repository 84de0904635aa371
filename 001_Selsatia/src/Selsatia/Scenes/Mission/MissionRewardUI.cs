/*
 * A reward slot in a mission row, and the data it shows. MissionRewardUIData collapses one group
 * of reward master entries into the first entry, which drives the card, and the sum of all
 * entries' Num, which fills the count label. A null data deactivates the slot.
 */
using Selsatia.Common;
using LordaNia;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Mission
{
    /// <summary>
    /// ミッションの項目のUI
    /// </summary>
    public sealed class MissionRewardUI : CachableMonoBehaviour
    {
        /// <summary>
        /// 報酬カードのUI
        /// </summary>
        [SerializeField]
        private RewardCardUI mRewardCardUI = null;

        /// <summary>
        /// 個別では使用されておらず見た目だけのラベル
        /// </summary>
        [SerializeField]
        private LabelUI mCountUI = null;

        /// <summary>
        /// 表示
        /// </summary>
        /// <param name="data">表示情報</param>
        public void SetDisp(MissionRewardUIData data)
        {
            // MissionItemUI passes null for slots past the last reward group.
            if (data == null)
            {
                gameObject.SetActive(false);
                return;
            }

            // The slot is reactivated because an earlier call with null may have hidden it.
            gameObject.SetActive(true);
            mRewardCardUI.SetDisp(data.Mst);
            mCountUI.SetTextFormatWith(data.Num);
        }
    }

    /// <summary>
    /// MissionRewardUIクラス用のデータクラス
    /// </summary>
    public sealed class MissionRewardUIData
    {
        /// <summary>
        /// 先頭のリストのマスターデータ
        /// </summary>
        public readonly ClMissionRewardMst Mst = null;

        /// <summary>
        /// リストの合計数
        /// </summary>
        public readonly long Num = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="list">リスト</param>
        public MissionRewardUIData(ClMissionRewardMst[] list)
        {
            // Only the first entry reaches the card; with an empty array, Mst is null.
            Mst = list.ElementAtOrDefault(0);
            // Num sums every entry in the group, so two entries with Num 100 and 50 give 150.
            Num = list.Sum(c => c.Num);
        }
    }
}
