/*
 * Shows a farewell dialog for one town character. The close button closes it. Open fills the
 * character panel and leave message from the data before opening the base dialog.
 */
using UnityEngine;
using Selsatia.Data;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class DialogTownCharaLeave : DialogBaseComponent
    {
        [Label("閉じるボタン")]
        [SerializeField]
        private ButtonUI mCloseButtonUI;

        [Label("お別れキャラクターUI")]
        [SerializeField]
        private TownCharaLeaveUI mTownCharaLeaveUI;

        [Label("お別れテキスト")]
        [SerializeField]
        private LabelUI mLeaveLabelUI;

        protected override void DoAwake()
        {
            mCloseButtonUI.mReleased +=
                () =>
                {
                    Close();
                };
        }

        public void Open(TownCharacterBaseData data) 
        {
            // The content is filled before the base Open, so the dialog opens already showing this
            // character.
            mTownCharaLeaveUI.UpdateUI(data);
            mLeaveLabelUI.SetText(data.LeaveMessage);

            Open();  
        }
    }
}
