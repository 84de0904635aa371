using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Mission
{
    /// <summary>
    /// 達成済みのミッションの数のUI
    /// </summary>
    public sealed class NoticeCountUI : CachableMonoBehaviour
    {
        /// <summary>
        /// 全体のUI
        /// </summary>
        [SerializeField]
        private UIBase mBaseUI = null;

        /// <summary>
        /// ラベルのUI
        /// </summary>
        [SerializeField]
        private LabelUI mLabelUI = null;

        /// <summary>
        /// 表示
        /// </summary>
        /// <param name="count">表示する達成済みのミッションの数</param>
        public void SetDisp(int count)
        {
            // Only a positive count after GetBadgeCount shows the badge.
            count = count.GetBadgeCount();

            // At zero the badge is hidden, but the label text is still set.
            mBaseUI.SetActive(0 < count);
            mLabelUI.SetText(count);
        }
    }
}
