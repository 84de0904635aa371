/*
 * Draws one member-list entry, either as a filled member plate or as an empty slot, and re-raises
 * its button's input as its own events. Awake links the button's release and can-release hooks to
 * this item's events, while hold subscriptions go straight to the button. UpdateUI sends a null
 * member to EmptyUI; otherwise it records MemberID, switches the filled parts back on and fills
 * frame, name, position, category and condition. Enable, SetCondition and SetConditionUIActive
 * share one flag, so a condition icon switched off stays hidden through later updates.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Data;
using JetBrains.Annotations;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Order
{
    public class MemberListItem : CachableMonoBehaviour
    {
        public event Action mOnRelease;
        /// <summary>
        /// The button's can-release hook returns this delegate passed through the Any extension.
        /// </summary>
        public event Func<bool> mCanRelease;
        /// <summary>
        /// Subscriptions bypass this item and attach directly to the button's hold event. With no
        /// button assigned they are dropped, so the handler never runs.
        /// </summary>
        public event Action mOnHold
        {
            add
            {
                if (mColliderUI.IsNotNull)
                {
                    mColliderUI.mHold += value;
                }
            }
            remove
            {
                if (mColliderUI.IsNotNull)
                {
                    mColliderUI.mHold -= value;
                }
            }
        }

        [SerializeField]
        protected UIBase mWidgetUI;

        [SerializeField]
        protected ButtonUI mColliderUI;

        [SerializeField]
        protected SpriteUI mFrameUI;

        [SerializeField]
        protected SpriteUI mEmptyFrameUI;

        [SerializeField]
        protected LabelUI mNameUI;

        [SerializeField]
        protected TensionIconUI mConditionUI;

        [SerializeField]
        protected SpriteUI mPositionUI;

        [SerializeField]
        protected SpriteUI mCategoryUI;

        [SerializeField]
        protected SpriteUI mSelectFrameUI;

        [SerializeField]
        protected SpriteUI mCategoryFrameUI;

        [SerializeField]
        protected LabelUI mRemainContractUI;

        [SerializeField]
        protected MemberPlateEffectUI mMemberPlateEffectUI;

        /// <summary>
        /// Starts true. SetConditionUIActive can clear it, and after that Enable and SetCondition
        /// keep the condition icon hidden.
        /// </summary>
        private bool mIsConditionUIActive = true;

        public float GlobalPositionZ
        {
            get { return this.mWidgetUI.GlobalPositionZ; }
            set { this.mWidgetUI.GlobalPositionZ = value; }
        }

        public GameObject MemberUI
        {
            get { return this.mFrameUI.GameObject; }
        }

        /// <summary>
        /// Defaults to the same frame object as MemberUI, and is virtual so derived items can
        /// return another object.
        /// </summary>
        public virtual GameObject ExchangeRoot
        {
            get { return this.mFrameUI.GameObject; }
        }

        public SpriteUI CategoryFrameUI
        {
            get { return this.mCategoryFrameUI; }
        }

        /// <summary>
        /// Zero marks an empty slot: EmptyUI resets it to 0, and the pitcher list redraws any item
        /// still at 0 as empty after filling members.
        /// </summary>
        public UInt64 MemberID { get; private set; }

        public Int32 Index { get; private set; }

        /// <summary>
        /// Both lambdas read the events only when the button fires, so handlers added after Awake
        /// are still reached.
        /// </summary>
        private void Awake()
        {
            if (this.mColliderUI.IsNotNull)
            {
                this.mColliderUI.mReleased += () =>
                {
                    this.mOnRelease.Call();
                };
            }

            if (this.mColliderUI.IsNotNull)
            {
                this.mColliderUI.mCanRelease += () =>
                {
                    return this.mCanRelease.Any();
                };
            }
        }

        public void SetUIIndex(Int32 index)
        {
            this.Index = index;
        }

        /// <summary>
        /// A null member is drawn as an empty slot, which also resets MemberID to 0. Otherwise the
        /// ID is recorded, and Enable restores the parts EmptyUI hid before each part is filled.
        /// </summary>
        public virtual void UpdateUI(MemberDataWithMst data, OrderSlotData slotData)
        {
            if (data == null)
            {
                this.EmptyUI(slotData);
                return;
            }

            this.MemberID = data.MemberID;

            this.Enable();

            this.SetFrame(data.Rare);
            this.SetName(data.FullName);
            this.SetPosition(data.TopPosition);
            this.SetCategory(data.MemberType);
            this.SetCondition(data.TensionType);
        }

        public virtual void UpdateUIWithOrder(MemberDataWithMst data, OrderSlotData slotData)
        {
            this.UpdateUI(data, slotData);
        }

        /// <summary>
        /// Hides every member part and shows the empty frame, leaving the category frame as it was.
        /// A null slot falls back to DEF_POSITION.NONE for the button sprite; the base class
        /// ignores it and derived items may draw it.
        /// </summary>
        public virtual void EmptyUI(OrderSlotData slotData)
        {
            this.MemberID = 0;

            this.mFrameUI.Active = false;
            this.mEmptyFrameUI.Active = true;
            this.mNameUI.Active = false;
            this.mConditionUI.Active = false;
            this.mPositionUI.Active = false;
            this.mCategoryUI.Active = false;
            this.mSelectFrameUI.Active = false;
            this.mRemainContractUI.Active = false;

            var position = slotData == null ? DEF_POSITION.NONE : slotData.Position;

            this.SetButtonSprite(position);
        }

        /// <summary>
        /// The remaining-contract label is hidden here, and only SetRemainContract shows it again.
        /// </summary>
        private void Enable()
        {
            this.mNameUI.Active = true;
            this.mConditionUI.Active = this.mIsConditionUIActive;
            this.mRemainContractUI.Active = false;
            this.mFrameUI.Active = true;
            this.mEmptyFrameUI.Active = false;
        }

        public void SetFrame(RARE rare)
        {
            this.mFrameUI.SetSpriteName(rare.ToSpriteNameWithOrderFrame());

            this.mMemberPlateEffectUI.SetDispIfNotNull(rare);
        }

        public void SetName(string name)
        {
            this.mNameUI.SetText(name);
        }

        /// <summary>
        /// The position sprite is assigned, but its object is left inactive here; SetCategory does
        /// the same for the category sprite.
        /// </summary>
        public void SetPosition(DEF_POSITION pos)
        {
            this.mPositionUI.SetSpriteName(pos.ToOnSpriteName());
            this.mPositionUI.SetActiveIfNotNull(false);
        }

        public void SetCondition(TENSION_TYPE type)
        {
            this.mConditionUI.SetTensionType(type);
            this.mConditionUI.Active = this.mIsConditionUIActive;
        }

        public void SetCategory(MATCH_MEMBER_TYPE type)
        {
            this.mCategoryUI.SetSpriteName(type.ToSpriteName());
            this.mCategoryUI.SetActiveIfNotNull(false);
        }

        public void SetCategoryFrame(String spriteName)
        {
            this.mCategoryFrameUI.SetSpriteName(spriteName);
        }

        public void SetCategoryFrameActive(Boolean isActive)
        {
            this.mCategoryFrameUI.Active = isActive;
        }

        public void SetSelectFrameEnable(Boolean isEnable)
        {
            this.mSelectFrameUI.Active = isEnable;
        }

        public void SetSelectFrameSpriteName(String spriteName)
        {
            this.mSelectFrameUI.SetSpriteName(spriteName);
        }

        public virtual void SetActive(Boolean isActive)
        {
            this.gameObject.SetActive(isActive);
        }

        public virtual void SetButtonSprite(DEF_POSITION pos)
        {
        }

        /// <summary>
        /// Turning the flag off hides the icon at once, but turning it on does not show it, because
        /// the new state is ANDed with the current one. An icon hidden earlier stays hidden until
        /// Enable or SetCondition runs with the flag set.
        /// </summary>
        public void SetConditionUIActive(Boolean isActive)
        {
            this.mIsConditionUIActive = isActive;
            this.mConditionUI.Active = this.mConditionUI.Active && this.mIsConditionUIActive;
        }

        public virtual void SetPositionButtonScaleEnabled(bool enabled)
        {
        }

        /// <summary>
        /// Toggles input on the button only, and the call is ignored when no button is assigned.
        /// </summary>
        public void SetFrameEnabled(Boolean enabled)
        {
            if (this.mColliderUI.IsNull) { return; }
            this.mColliderUI.Enable = enabled;
        }

        /// <summary>
        /// 試合残数を設定する
        /// </summary>
        public void SetRemainContract(Int32 remainContract)
        {
            // Any value of -1 or below hides the label, so 0 is still shown. A value of 3 shows
            // the label and passes 3 to its format text.
            if (remainContract <= -1)
            {
                this.mRemainContractUI.SetActive(false);
                return;
            }

            this.mRemainContractUI.SetActive(true);
            this.mRemainContractUI.SetTextFormatWith(remainContract);
        }
    }
}
