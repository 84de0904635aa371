/*
 * Serializable wrapper, not a component, that joins a frame button, an item card and a target
 * label. Its events forward straight to the frame button, and Active reads the frame's state.
 * SetItemData fills the card and picks the target text from the item's target type.
 */
using UnityEngine;
using System;

namespace Selsatia.Common
{
    [Serializable]
    public class ItemIconUI : IActivable
    {
        #region - public field -
        #endregion - public field -

        #region - SerializeField -
        [SerializeField]
        private ButtonUI mFrame;

        [SerializeField]
        private ItemCardUI    mItemCardUI;

        [SerializeField]
        private LabelUI mTargetLabel;
        #endregion - SerializeField -

        #region - public method -
        /// <summary>
        /// Add and remove pass through to the frame button, so subscribing here is the same as
        /// subscribing on mFrame, and nothing is stored in this class.
        /// </summary>
        public event Action mReleased
        {
            add { this.mFrame.mReleased += value; }
            remove { this.mFrame.mReleased -= value; }
        }
        public event Func<bool> mCanRelease
        {
            add { this.mFrame.mCanRelease += value; }
            remove { this.mFrame.mCanRelease -= value; }
        }
        public event Action mReleasedOnce
        {
            add { this.mFrame.mReleasedOnce += value; }
            remove { this.mFrame.mReleasedOnce -= value; }
        }

        /// <summary>
        /// The getter reports only the frame, while the setter also shows or hides the target
        /// label.
        /// </summary>
        public bool Active
        {
            set { this.SetActive(value); }
            get { return this.mFrame.Active; }
        }

        public void SetItemData(ItemDataWithMst data)
        {
            // The cast selects the IItemData overload of ItemCardUI.SetDisp.
            mItemCardUI.SetDisp((IItemData)data);

            this.SetTarget(data.ItemTargetType);
        }

        void SetTarget(ITEM_TARGET_TYPE itemTargetType)
        {
            var isTargetBatter = itemTargetType.IsTargetOnlyBatter();
            var isTargetPitcher = itemTargetType.IsTargetOnlyPitcher();
            // The label is shown only for batter-only or pitcher-only items; any other target type
            // hides it.
            var isViewTargetLabel = isTargetBatter || isTargetPitcher;

            this.mTargetLabel.SetActiveIfNotNull(isViewTargetLabel);
            // The null check comes after SetActiveIfNotNull, which handles a missing label itself,
            // and it guards only the SetText calls.
            if (this.mTargetLabel == null)
            {
                return;
            }

            if (isTargetBatter)
            {
                this.mTargetLabel.SetText(SYSTEM_TEXT_ID.Item_TargetOnlyBatter);
            }
            // If both checks were true, the pitcher text would win because it is set last.
            if (isTargetPitcher)
            {
                this.mTargetLabel.SetText(SYSTEM_TEXT_ID.Item_TargetOnlyPitcher);
            }
        }

        public void SetActive(bool isActive)
        {
            this.mFrame.SetActiveIfNotNull(isActive);
            // Turning the icon on makes the target label active whatever the item's target type
            // is.
            this.mTargetLabel.SetActiveIfNotNull(isActive);
        }

        /// <summary>
        /// グレーアウトの設定.
        /// </summary>
        /// <param name="isGrayout"></param>
        public void SetGrayout(bool isGrayout)
        {
            this.mFrame.SetGrayoutInChildren(isGrayout);
        }
        #endregion - public method -
    }
}
