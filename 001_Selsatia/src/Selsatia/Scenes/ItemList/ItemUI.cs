/*
 * Displays one row of the item list, for either a consumable item or a piece of equipment. SetDisp
 * shows the base panel that matches the data's type and sets the sell price and currency icon. It
 * also sets whether the use button is present and greys out the row when the item is not owned.
 * The screen assigns the use and sell actions for each row, and the buttons call whichever action
 * is set when they are released. Ready does nothing, and Play only calls its callback.
 */
using System;
using Selsatia.Common;
using JetBrains.Annotations;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.ItemList {
    /// <summary>
    /// アイテムUI
    /// </summary>
    public sealed class ItemUI : ScrollItemBehaviour {
        /// <summary>アイテムの基礎UI</summary>
        [SerializeField]
        ItemBaseUI mItemBaseUI;
        
        /// <summary>装備アイテムの基礎UI</summary>
        [SerializeField]
        EquipBaseUI mEquipBaseUI;

        /// <summary>値段</summary>
        [SerializeField]
        LabelUI mPriceLabelUI;

        /// <summary>ドラフトポイントアイコンUI</summary>
        [SerializeField]
        UIBase mDraftPointIconUI;

        /// <summary>ゲームマネーアイコンUI</summary>
        [SerializeField]
        UIBase mGameMoneyIconUI;

        /// <summary>ポイントアイコンUI</summary>
        [SerializeField]
        SpriteUI mPointIconUI;

        /// <summary>使用ボタンUI</summary>
        [SerializeField]
        ButtonUI mUseButtonUI;

        /// <summary>売却ボタンUI</summary>
        [SerializeField]
        ButtonUI mSellButtonUI;

        /// <summary>ボタングリッドUI</summary>
        [SerializeField]
        UIGrid mButtonGrid;

        /// <summary>ルート</summary>
        SpriteUI mRoot;

        /// <summary>グレーアウト中</summary>
        bool mIsGrayout;

        /// <summary>
        /// 使用ボタンが選択されたとき
        /// </summary>
        [CanBeNull]
        public Action mReleasedUseButtonUI {
            private get; set;
        }

        /// <summary>
        /// 売却ボタンが選択されたとき
        /// </summary>
        [CanBeNull]
        public Action mReleasedSellButtonUI {
            private get; set;
        }

        /// <summary>
        /// アウェイクしたとき
        /// </summary>
        void Awake() {
            // The row's own GameObject is wrapped so greying out can reach all of its children.
            mRoot = new SpriteUI(gameObject);
            // The button handlers read the action properties when released, so the screen can
            // reassign actions on reused rows without subscribing again.
            mUseButtonUI.mReleased += () => mReleasedUseButtonUI.Call();
            mSellButtonUI.mReleased += () => mReleasedSellButtonUI.Call();
        }

        /// <summary>
        /// 表示を設定する
        /// </summary>
        /// <param name="data">データ</param>
        public void SetDisp(IItemData data) {
            // Null data returns at once, so the row keeps what it showed before.
            if (data == null) {
                return;
            }

            // Exactly one base panel is active for item or equipment data. Both panels get a cast,
            // and the one receiving null returns without drawing.
            mItemBaseUI.SetActive(data is ItemDataWithMst);
            mEquipBaseUI.SetActive(data is EquipDataWithMst);
            mItemBaseUI.SetDisp(data as ItemDataWithMst);
            mEquipBaseUI.SetDisp(data as EquipDataWithMst);
            mPriceLabelUI.SetText(data.SellPrice);
            // Rows for things not owned are greyed out, which also disables their use and sell
            // buttons.
            SetGrayout(!data.IsHave);
            mUseButtonUI.SetActive(data.CanUse);
            // The grid is repositioned after the use button may have been hidden, so the buttons
            // that remain are laid out again.
            mButtonGrid.Reposition();
            // Each currency icon shows only for its own SellPointType. Any other type shows
            // neither icon.
            mDraftPointIconUI.SetActive(data.SellPointType == SELL_POINT_TYPE.DRAFT_POINT);
            mGameMoneyIconUI.SetActive(data.SellPointType == SELL_POINT_TYPE.MONEY);
        }

        /// <summary>
        /// 灰色設定
        /// </summary>
        /// <param name="isGrayout">灰色かどうか</param>
        public void SetGrayout(bool isGrayout) {
            // Repeated calls with the same state skip the walk through the children. mIsGrayout
            // starts false, so a first call with false changes nothing.
            if (mIsGrayout == isGrayout) {
                return;
            }

            mIsGrayout = isGrayout;
            mRoot.SetGrayoutInChildren(isGrayout);
            mUseButtonUI.Enable = !isGrayout;
            mSellButtonUI.Enable = !isGrayout;
        }

        /// <summary>
        /// 準備
        /// </summary>
        public void Ready() {
        }

        /// <summary>
        /// 再生
        /// </summary>
        /// <param name="onCompleted">完了時</param>
        public void Play([CanBeNull] System.Action onCompleted = null) {
            // The row has no play animation, so completion is reported straight away.
            onCompleted.Call();
        }
    }
}
