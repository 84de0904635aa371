/*
 * Scroll item showing one equipped item, or an empty frame with a not-equipped label when given
 * null; its frame button forwards release checks and releases to the public mCanRelease and
 * mReleased hooks, and a separate highlight marks selection.
 */
using System;

using Selsatia.Common;

using SydeRel;

using UnityEngine;

namespace Selsatia.Scenes.MemberDetail
{
    /// <summary>
    /// 装備プレートの画面を管理するクラス
    /// </summary>
    public sealed class EquipmentPlateUI : ScrollItemBehaviour
    {
        [SerializeField]
        private UIBase mEmptyFrameUI;
        [SerializeField]
        private ItemCardUI mItemCardUI;
        [SerializeField]
        private LabelUI mNameLabelUI;
        [SerializeField]
        private ButtonUI mFrameUI;
        [SerializeField]
        private SpriteUI mActiveFrameUI;

        public Func<bool> mCanRelease = () => true;
        public Action mReleased = () => { };

        private void Awake()
        {
            this.mFrameUI.mCanRelease += () => this.mCanRelease.All();
            this.mFrameUI.mReleased += () => this.mReleased.Call();
            // The selection highlight starts hidden until SetIsSelected shows it.
            this.mActiveFrameUI.SetActiveIfNotNull(false);
        }

        public void SetDisp(EquipDataWithMst data)
        {
            bool isEmpty = (data == null);
            this.mEmptyFrameUI.SetActive(isEmpty);
            this.mItemCardUI.SetActive(!isEmpty);
            // The card is filled only for real data; for null it is just hidden while the empty
            // frame shows.
            if (data != null)
            {
                this.mItemCardUI.SetDisp(data);
            }
            string name = data != null ? data.GetNameOrDefault() : SYSTEM_TEXT_ID.Retirement_NotEquip.ToText();
            this.mNameLabelUI.SetText(name);
        }

        public void SetIsSelected(bool isSelected)
        {
            this.mActiveFrameUI.SetActiveIfNotNull(isSelected);
        }

        public void SetColliderEnabled(bool enabled)
        {
            // Toggles input on the frame button only; the displayed content is unaffected.
            this.mFrameUI.Enable = enabled;
        }
    }
}
