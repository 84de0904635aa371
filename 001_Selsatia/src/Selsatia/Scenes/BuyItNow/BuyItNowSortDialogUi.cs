/*
 * Dialog that lets the player pick a SortType for the buy-it-now list. Each button in the
 * inspector-built mSortButtonTable reports its key through mOnReleasedSortButton and then closes
 * the dialog. Open first highlights the button for the current order.
 */
namespace Selsatia.Scenes.BuyItNow
{
    using System;
    using Selsatia.Common;
    using SydeRel;
    using UnityEngine;

    /// <summary>
    /// ドラフトオーダー選手挑戦中並び替えダイアログUi.
    /// </summary>
    [DisallowMultipleComponent]
    public class BuyItNowSortDialogUi : DialogBaseComponent
    {
        /// <summary>
        /// These empty subclasses give Unity concrete serializable types, so the key-to-button
        /// table can be edited in the inspector.
        /// </summary>
        [Serializable]
        protected class SortButtonDictionaryKey : SerializableKeyValuePair<SortType, TabLabelButtonUI>
        {
        }


        [Serializable]
        protected class SortButtonDictionary : SerializableDictionary<SortType, TabLabelButtonUI, SortButtonDictionaryKey>
        {
        }

        [SerializeField] protected ButtonUI mCloseButton;
        [SerializeField] protected SortButtonDictionary mSortButtonTable;

        #region Action var
        /// <summary>
        /// Initialized with an empty handler, so it holds a handler even before anyone subscribes.
        /// </summary>
        public event Action<SortType> mOnReleasedSortButton = (SortType a) => { };
        #endregion

        protected override void DoAwake()
        {
            // The close button works only between mOpened and mStartedClose, and once closed the
            // object is deactivated.
            mStartedOpen += () => { SetEnable(false); };
            mOpened += () => { SetEnable(true); };
            mStartedClose += () => { SetEnable(false); };
            mClosed += () => { SetActive(false); };

            mCloseButton.mReleased += Close;

            this.CreateSortButton();

            this.SetActive(false);
        }


        /// <summary>
        /// ソートボタンを生成する
        /// </summary>
        private void CreateSortButton()
        {
            mSortButtonTable.ForEach(item =>
            {
                var sortType = item.Key;
                var sortButton = item.Value;

                sortButton.SetType(TabLabelButtonUI.Type.SORT);
                sortButton.SetCanReleaseSelected(true);

                // リリース時
                sortButton.mReleased += () =>
                {
                    // Subscribed before Close, so the chosen type is reported before the dialog
                    // starts closing.
                    mOnReleasedSortButton.Call(sortType);
                };

                // リリース時閉じる
                sortButton.mReleased += Close;
            });
        }


        /// <summary>
        /// 改めて設定し直す.
        /// </summary>
        public void Open(SortType selectedType)
        {
            mSortButtonTable.ForEach(c =>
            {
                // Only the button whose key equals selectedType ends up selected; all others are
                // cleared.
                c.Value.SetIsSelected(c.Key == selectedType);
            });

            base.Open();
        }

        private void SetEnable(bool isEnable)
        {
            mCloseButton.Enable = isEnable;
        }
    }
}
