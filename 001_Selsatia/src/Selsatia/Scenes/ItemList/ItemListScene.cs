/*
 * Runs the item list screen. It merges owned items and equipment into one list, shows them in four
 * category scrolls and lets the user use or sell each row. DoAwake maps each category to its
 * scroll and subscribes to mSelectedCategoryType. DoLoadContent fills the list, builds every
 * scroll and sets up the category picker. When the picker reports a different category, the
 * Selectable raises mChanged, which plays a sound and shows only that category's scroll. For each
 * visible row, OnInitializedItem binds the use and sell buttons to tasks whose completion redraws
 * just that row.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Manager;
using JetBrains.Annotations;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.ItemList {
    /// <summary>
    /// アイテムリスト画面
    /// </summary>
    [UsedImplicitly]
    [DisallowMultipleComponent]
    public sealed class ItemListScene : SceneBase {
        /// <summary>アクティブにするオブジェクトリスト</summary>
        [SerializeField]
        ActiveObjectList mActiveObjectList;

        /// <summary>非アクティブにするオブジェクトリスト</summary>
        [SerializeField]
        DeactiveObjectList mDeactiveObjectList;

        /// <summary>共通ヘッダーUI</summary>
        [SerializeField]
        CommonHeaderUI mCommonHeaderUI;

        /// <summary>アイテム使用確認UI</summary>
        [SerializeField]
        UseConfirmDialogUI mItemUseConfirmUI;

        /// <summary>メンバー選択ダイアログ</summary>
        [SerializeField]
        MemberSelectDialogUI mMemberSelectDialogUI;

        /// <summary>アイテム売却確認UI</summary>
        [SerializeField]
        SellConfirmDialogUI mItemSellConfirmUI;

        /// <summary>ドリンクアイテムのスクロールUI</summary>
        [SerializeField]
        ItemScrollUI mDrinkItemScrollUI;

        /// <summary>すごろくアイテムのスクロールUI</summary>
        [SerializeField]
        ItemScrollUI mSugorokuItemScrollUI;

        /// <summary>装備アイテムのスクロールUI</summary>
        [SerializeField]
        ItemScrollUI mEquipItemScrollUI;

        /// <summary>その他アイテムのスクロールUI</summary>
        [SerializeField]
        ItemScrollUI mOtherItemScrollUI;

        /// <summary>アイテムカテゴリースクロールUI</summary>
        [SerializeField]
        ItemCategoryScrollUI mItemCategoryScrollUI;

        /// <summary>アイテムのリスト</summary>
        readonly List<IItemData> mItemList = new List<IItemData>();

        /// <summary>選択されているカテゴリータイプ</summary>
        readonly Selectable<ItemCategoryType> mSelectedCategoryType = new Selectable<ItemCategoryType>(ItemCategoryType.DRINK);

        /// <summary>スクロールのリスト</summary>
        readonly Dictionary<ItemCategoryType, ItemScrollUI> mScrollList = new Dictionary<ItemCategoryType, ItemScrollUI>();
        
        /// <summary>アイテム売却タスク</summary>
        readonly SellItemTask mSellItemTask = new SellItemTask();
        
        /// <summary>装備売却タスク</summary>
        readonly SellEquipTask mSellEquipTask = new SellEquipTask();
        
        /// <summary>プレイヤーの使用アイテム用のタスク</summary>
        readonly UsePlayerItemTask mUsePlayerItemTask = new UsePlayerItemTask();

        /// <summary>キャラクターの使用アイテム用のタスク</summary>
        readonly UseMemberItemTask mUseMemberItemTask = new UseMemberItemTask();

        /// <summary>
        /// 表示するリスト
        /// </summary>
        [NotNull]
        IList<IItemData> SelectedList {
            // The getter runs FindAll each time, so it returns a new filtered list for the
            // currently selected category.
            get { return mItemList.FindAll(c => c.ItemCategoryType == mSelectedCategoryType.Value); }
        }

        /// <summary>
        /// アウェイクしたとき
        /// </summary>
        protected override void DoAwake() {
            mActiveObjectList.Active();
            mDeactiveObjectList.Deactive();
            mCommonHeaderUI.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;
            // These four keys must cover every category found in the data, because
            // OnInitializedItem looks up mScrollList by data.ItemCategoryType and the indexer
            // throws on a missing key.
            mScrollList.Add(ItemCategoryType.DRINK, mDrinkItemScrollUI);
            mScrollList.Add(ItemCategoryType.SUGOROKU, mSugorokuItemScrollUI);
            mScrollList.Add(ItemCategoryType.EQUIP, mEquipItemScrollUI);
            mScrollList.Add(ItemCategoryType.OTHER, mOtherItemScrollUI);
            // The sound and the visibility switch run only through mChanged. The first category
            // shown in DoLoadContent is set by a direct call and so plays no sound.
            mSelectedCategoryType.mChanged += type => {
                SoundManager.PlaySe(LOCAL_SE_TYPE.COMMON_OK);
                OnChangeItemCategoryType(type);
            };
        }

        /// <summary>
        /// コンテンツを読み込むとき: 持っているアイテムと装備をカテゴリーごとのスクロールに並べる
        /// </summary>
        protected override void DoLoadContent() {
            // Owned items are cast to IItemData and the equipment list is appended after them. Set
            // replaces what the list held before.
            mItemList.Set(MngItemData.HaveList.Cast<IItemData>().Concat(MngEquipData.List));
            mScrollList.ForEach(c => {
                // Every scroll sends its row initialisations to the same OnInitializedItem
                // handler.
                c.Value.mInitializedItem += OnInitializedItem;
                // Each scroll gets the full list and keeps only the entries whose category equals
                // its own key.
                c.Value.ClearAndCreate(c.Key, mItemList);
            });
            // Init wires the picker's scroll events before CreateUI builds its entries, so every
            // entry receives its tap handler.
            mItemCategoryScrollUI.Init();
            // SetValueIfNotEqual means centring the category that is already selected raises no
            // change, so no sound plays and nothing is switched.
            mItemCategoryScrollUI.mReleased += mSelectedCategoryType.SetValueIfNotEqual;
            mItemCategoryScrollUI.CreateUI();
            // The starting DRINK category is shown by calling the handler directly.
            OnChangeItemCategoryType(mSelectedCategoryType.Value);
            // The white fade-in is deferred through CallWaitForSecondFrame rather than started at
            // once.
            this.CallWaitForSecondFrame(() => LoadingManager.StartWhiteFadeIn());
        }

        /// <summary>
        /// アイテムのカテゴリーが変わったとき
        /// </summary>
        /// <param name="type">タイプ</param>
        void OnChangeItemCategoryType(ItemCategoryType type) {
            // Exactly one scroll is active, the one whose key equals the type. A type with no
            // scroll hides all four.
            mScrollList.ForEach(c => c.Value.SetActive(c.Key == type));
        }

        /// <summary>
        /// フッターの設定
        /// </summary>
        protected override void DoFooterSetting() {
            FooterMenuManager.MyPageButton();
            FooterMenuManager.AdditionButton();
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule);
            FooterMenuManager.MenuButton();
        }

        /// <summary>
        /// アイテムが初期化されたとき
        /// </summary>
        /// <param name="data">データ</param>
        /// <param name="itemUI">アイテムUI</param>
        void OnInitializedItem(IItemData data, ItemUI itemUI) {
            // Rows beyond the filtered list arrive with null data. ItemUI.SetDisp returns at once
            // for null, so such a row is left unchanged.
            if (data == null) {
                itemUI.SetDisp(null);
                return;
            }

            // The row index and its scroll are captured here, so a completed use or sell redraws
            // this same row with the same data object.
            var index = itemUI.Index;
            var scrollUI = mScrollList[data.ItemCategoryType];
            itemUI.SetDisp(data);
            // The use action replaces any earlier one on this reused row. The cast gives null when
            // the row holds equipment.
            itemUI.mReleasedUseButtonUI = () => {
                var itemData = data as ItemDataWithMst;
                mUsePlayerItemTask.Play(itemData, mItemUseConfirmUI, () => scrollUI.SetDisp(index, itemData));
                // Both the player task and the member task are started with the same item,
                // confirmation UIs and row-refresh callback.
                mUseMemberItemTask.Play(itemData, mMemberSelectDialogUI, () => scrollUI.SetDisp(index, itemData));
            };
            itemUI.mReleasedSellButtonUI = () => {
                var itemData = data as ItemDataWithMst;
                // The sell action gives the item task the ItemDataWithMst cast and the equipment
                // task the EquipDataWithMst cast. For data of either type, one of the two casts is
                // null.
                mSellItemTask.Play(itemData, mItemSellConfirmUI, () => scrollUI.SetDisp(index, itemData));
                var equipData = data as EquipDataWithMst;
                mSellEquipTask.Play(equipData, mItemSellConfirmUI, () => scrollUI.SetDisp(index, equipData));
            };
        }

        /// <summary>
        /// ダイジェスト開始時
        /// </summary>
        protected override void DoDigestStart() {
            // Both digest hooks pass SceneName.ItemList to the default handlers.
            OnDigestStartDefault(SceneName.ItemList);
        }

        /// <summary>
        /// ダイジェスト終了時
        /// </summary>
        protected override void DoDigestEnd() {
            OnDigestEndDefault(SceneName.ItemList);
        }
    }
}
