/*
 * Fills the order screen's status block from one member record: character image, rarity sprite,
 * condition icon, name, stamina and handedness text. UpdateUI calls each setter in turn. The
 * setters are public, so a single part can also be refreshed on its own.
 */
using Selsatia.Common;
using JetBrains.Annotations;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Order
{
    using Users = Common.Users;

    /// <summary>
    /// 編成画面で利用するステータス周りのUIです。
    /// </summary>
    public class OrderStatusUI : CachableMonoBehaviour
    {
        [SerializeField]
        private NewMemberImageUI mImageUI;

        [SerializeField]
        private SpriteUI mRareUI;

        [SerializeField]
        private TensionIconUI mConditionUI;

        [SerializeField]
        private LabelUI mNameUI;

        [SerializeField]
        private LabelUI mStaminaUI;

        [SerializeField]
        private UIBase mStaminaUIRoot;

        [SerializeField]
        private LabelUI mPobUI;

        public void UpdateUI(Users.MemberDataWithMst data)
        {
            this.SetCharaTexture(data);
            this.SetRare(data.Rare);
            // The member's raw Tension value is cast straight to TENSION_TYPE, so it has to use
            // that enum's values.
            this.SetCondition((TENSION_TYPE)data.Tension);
            this.SetName(data.FullName);
            // The stamina text is still written below, but its root stays hidden.
            this.mStaminaUIRoot.Active = false; // MEMO: スタミナ利用停止
            this.SetStamina(data.NowStamina, data.MaxStamina);
            this.SetPob(data.UseHandTypeToString);
        }

        public void SetCharaTexture(Users.MemberDataWithMst data)
        {
            this.mImageUI.SetMemberData(data);
        }

        public void SetRare(RARE rare)
        {
            // Uses the base rarity sprite variant, while the list item uses the order-frame
            // variant.
            this.mRareUI.SetSpriteName(rare.ToSpriteNameWithBase());
        }

        public void SetCondition(TENSION_TYPE type)
        {
            this.mConditionUI.SetTensionType(type);
        }

        public void SetName(String name)
        {
            this.mNameUI.SetText(name);
        }

        public void SetStamina(Int32 now, Int32 max)
        {
            this.mStaminaUI.SetText(now);
        }

        public void SetPob(String handType)
        {
            this.mPobUI.SetText(handType);
        }
    }
}
