/*
 * Shows a farewell dialog that lists several town characters in a scroll view. Open hands the list
 * to the scroll, which builds its rows, and then opens the base dialog. The close button closes
 * it.
 */
using System.Collections.ObjectModel;
using Selsatia.Data;
using UnityEngine;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class DialogTownCharaLeaveMulti : DialogBaseComponent
    {
        [Label("閉じるボタン")]
        [SerializeField]
        private ButtonUI mCloseButtonUI;

        [Label("スクロール")]
        [SerializeField]
        private TownCharaLeaveScroll mTownCharaLeaveScrollUI;

        protected override void DoAwake()
        {
            mCloseButtonUI.mReleased +=
                () =>
                {
                    Close();
                };

            // The close button can only be released once the scroll has finished building rows, so
            // the dialog cannot close while row creation is still running.
            mCloseButtonUI.mCanRelease +=
                () =>
                {
                    return !mTownCharaLeaveScrollUI.IsCreatingScroll;
                };
        }

        public void Open(ReadOnlyCollection<TownCharacterBaseData> list)
        {
            mTownCharaLeaveScrollUI.Create(list);

            Open();
        }
    }
}
