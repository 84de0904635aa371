using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
    /// <summary>
    /// 集計期間の結果ダイアログの設定オブジェクト
    /// </summary>
    public sealed class _MonthResultDialogSettings : ScriptableObject
    {
        /// <summary>
        /// 基本設定
        /// </summary>
        [Title("■基本設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
        public bool TITLE_BASE;

        /// <summary>
        /// 注目選手名のラベル間隔
        /// </summary>
        [Label(" -注目選手名部分のラベル間隔(px)")]
        public float PickupMemberName_Interval = 20;
    }
}
