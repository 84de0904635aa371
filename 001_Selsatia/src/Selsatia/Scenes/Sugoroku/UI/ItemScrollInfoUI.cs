/*
 * Fills one acquired-item entry: it sets the reward icon, then shows either a count label or a
 * reliability label. The reliability label gets the member's correction percentage appended when
 * that percentage is not zero.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Data;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [DisallowMultipleComponent]
    public sealed class ItemScrollInfoUI : CachableMonoBehaviour
    {
        [SerializeField]
        private UIBase mRoot;

        [SerializeField]
        private LabelUI mCount;

        [SerializeField]
        private RewardCardUI mIcon;

        [SerializeField]
        private LabelUI mReliabilityLabel;

        public int Width
        {
            get { return mRoot.Width; }
        }

        public void UpdateUI(AcquisitionItemData data, MemberDataWithMst memberData)
        {
            var count = data.Count;

            var type = data.RewardType;
            var detailID = data.DetailID;
            mIcon.SetDisp(type,detailID);

            // Reliability rewards use their own label and format, and every other reward type
            // shows a plain count.
            var isCountActive = type != RewardType.RELIABILITY;
            mCount.SetActive(isCountActive);
            mReliabilityLabel.SetActive(!isCountActive);

            if (isCountActive)
            {
                mCount.SetText(SYSTEM_TEXT_ID.Sugoroku_ItemCountFormat.FormatWith(count));
            }
            else
            {
                var reliabilityCorrectionPer = memberData.Mst.GetReliabilityCorrectionPer();
                var text = SYSTEM_TEXT_ID.Sugoroku_ReliabilityFormat.FormatWith(count);
                // Zero means no correction, so no percentage is shown. With count 10 and 20
                // percent, the reliability text is followed by the percent text for 20.
                if (reliabilityCorrectionPer != 0)
                {
                    text += SYSTEM_TEXT_ID.Sugoroku_ReliabilityPercentFormat.FormatWith(reliabilityCorrectionPer);
                }
                mReliabilityLabel.SetText(text);
            }
        }
    }
}
