/*
 * Confirmation dialog for using a carried item. Open fills the title, message, card, name and
 * effect text from the item data and greys out buttons that do not apply. Each of the three
 * buttons records its choice in mSelect and then closes the dialog; when closing finishes,
 * mOnClosed receives that choice. mSelect starts as NO and is not reset on Open.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.Sugoroku.UI {
    public class DialogItemUseConfirm : DialogBaseComponent {

        public enum BUTTON_TYPE { YES, NO, PREVIEW }

        [SerializeField]
        LabelUI mTitleLabel;
        [SerializeField]
        LabelUI mMessageLabel;

        [SerializeField]
        ItemCardUI mItemIcon;
        [SerializeField]
        LabelUI mNameLabel;
        [SerializeField]
        LabelUI mEffectLabel;
        

        [SerializeField]
        ButtonUI mYesButton;
        [SerializeField]
        ButtonUI mNoButton;
        [SerializeField]
        ButtonUI mCheckButton;


        BUTTON_TYPE mSelect = BUTTON_TYPE.NO;
        public Action<BUTTON_TYPE> mOnClosed = (BUTTON_TYPE a) => { };

        protected override void DoAwake() {
            
            // A press counts only while the dialog is open, and Yes and Check are also refused
            // while greyed out.
            mYesButton.mCanRelease += () => { return IsOpened; };
            mNoButton.mCanRelease += () => { return IsOpened; };
            mCheckButton.mCanRelease += () => { return IsOpened; };

            mCheckButton.mCanRelease += () => { return !mCheckButton.IsGrayout; };
            mYesButton.mCanRelease += () => { return !mYesButton.IsGrayout; };

            // These handlers are added before Close, so the choice is stored before Close runs and
            // before the closed callback reads it.
            mYesButton.mReleased += () => { mSelect = BUTTON_TYPE.YES; };
            mNoButton.mReleased += () => { mSelect = BUTTON_TYPE.NO; };
            mCheckButton.mReleased += () => { mSelect = BUTTON_TYPE.PREVIEW; };

            mYesButton.mReleased += Close;
            mNoButton.mReleased += Close;
            mCheckButton.mReleased += Close;

            mClosed += () => { mOnClosed.Call(mSelect); };
        }

        protected override void DoOpen() {            
        }

        public void Open (BringingItemData data) {
            SetMessage(SYSTEM_TEXT_ID.Sugoroku_UseItemDialogTitle.ToText(), SYSTEM_TEXT_ID.Sugoroku_UseItemDialogMessage.FormatWith(data.Data.ItemName));
            SetItemUI(data.Data);
            // Yes is greyed out for an item already used; Check is greyed out unless the item's
            // effect type supports a sugoroku preview.
            mYesButton.SetGrayout(data.IsUsed);
            mCheckButton.SetGrayout(!data.Data.ItemEffectType.IsSugorokuPreview());
            base.Open ();
        }

		void SetMessage(string title, string label)
		{
			mTitleLabel.SetText(title);
			mMessageLabel.SetText(label);
		}

		void SetItemSprite(ItemDataWithMst mst) {
			mItemIcon.SetDisp(mst);
		}

		void SetItemUI(ItemDataWithMst mst)
		{
			SetItemSprite(mst);
			mNameLabel.SetText(mst.ItemName);
			mEffectLabel.SetText(mst.ItemDetail);
		}
    }

}
