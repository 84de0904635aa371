/*
 * One carried-item slot made of an item card, a button frame and a selection sprite. Its events
 * pass straight through to the frame button, so subscribers attach to the frame itself. UpdateUI
 * derives the used state from the data, and SetUsed stores it before greying out, because
 * SetGrayout reads IsUsed.
 */
using System;
using UnityEngine;

using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.Sugoroku {
    [Serializable]
    public class BringingItemUI : IActivable {
        [SerializeField]
        ItemCardUI mItemIcon;
        [SerializeField]
        ButtonUI mFrame;
        [SerializeField]
        SpriteUI mSelected;

        public event Action mReleased {
            add { this.mFrame.mReleased += value; }
            remove { this.mFrame.mReleased -= value; }
        }
        public event Action mHold {
            add { this.mFrame.mHold += value; }
            remove { this.mFrame.mHold -= value; }
        }
        public event Action<bool> mPressed {
            add { this.mFrame.mPressed += value; }
            remove { this.mFrame.mPressed -= value; }
        }
        public event Func<bool> mCanRelease {
            add { this.mFrame.mCanRelease += value; }
            remove { this.mFrame.mCanRelease -= value; }
        }
        
        public bool IsUsed { get; private set; }

        public void UpdateUI(BringingItemData data) {

            if (data == null) {
                SetActive(false);
                SetUsed(false);
                return;
            }
            
            mItemIcon.SetDisp(data.Data);
            SetActive(true);
            // The slot counts as used, and is greyed, when the item is already used or is not in
            // use; for example, IsUsed false with IsUsing false still gives true.
            SetUsed(data.IsUsed || !data.IsUsing);
        }
        void SetUsed(bool flag)
        {
            IsUsed = flag;
            SetGrayout(flag);
        }

        public void SetSelect(bool isSelect){

            mSelected.SetActiveIfNotNull(isSelect);
        }

        public void SetFrame(string spriteName) {

            mFrame.SetSpriteName(spriteName);
        }

        public void SetActive(bool isActive) {
          
            mFrame.SetActiveIfNotNull(isActive);
        }

        public void SetGrayout(bool isGrayout) {

            // IsUsed overrides the request, so a used slot stays grey even after
            // SetGrayout(false), such as the list-wide call from BringingItemListUI.
            var isDisabled = isGrayout || IsUsed;
            mFrame.SetGrayout(isDisabled);
            mItemIcon.SetGrayout(isDisabled);
        }
    }
}
