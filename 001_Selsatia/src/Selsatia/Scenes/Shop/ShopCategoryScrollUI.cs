/*
 * The shop's category strip. CreateUI asks the ScrollUI for count entries. OnCreate gives each
 * entry the sprite for its type from LineupTypeIndexList and makes a tap center that entry. A
 * category is chosen when it is centered, not when it is tapped: OnCenterOn plays the OK sound and
 * raises mReleased only when mCanRelease allows it, the index is not -1, and the index differs
 * from the shop's current category.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;
using UnityEngine;


namespace Selsatia.Scenes.Shop
{
    /// <summary>
    /// スクロールUIを操作するクラス
    /// </summary>
    public class ShopCategoryScrollUI : CachableMonoBehaviour
    {
        [LabelAttribute("スクロール")]
        [SerializeField]
        ScrollUI mScrollUI;

        public Action<int> mReleased = (a) => { };

        public Action<int, ShopCategoryUI> mCreated = (a, b) => { };

        public Action mCreatedAll = () => { };

        /// <summary>
        /// The gate allows selection by default. Owners can replace it to block category changes.
        /// </summary>
        public Func<bool> mCanRelease = () => true;

        void Awake()
        {
            mScrollUI.mOnCreatedScrollItemAllEvent += () =>
                {
                    mCreatedAll.Call();
                };
            mScrollUI.mOnCreatedScrollItemEvent += (gameObject, index) =>
                {
                    OnCreate(index, gameObject);
                };
            mScrollUI.mOnCenter += (gameObject, index) =>
                {
                    OnCenterOn(index, gameObject);
                };
        }

        public void CreateUI(int count)
        {
            mScrollUI.Create(count);
        }

        public void OnCreate(int index, GameObject gameObject)
        {
            // The index must be within LineupTypeIndexList.
            var type = Common.Users.MngShopLineupInfo.LineupTypeIndexList[index];
            var item = gameObject.GetComponent<ShopCategoryUI>();
            item.mReleased = () =>
                {
                    OnReleasedCategory(index);
                };
            item.ChangeSprite(type);
        }

        void OnReleasedCategory(int index)
        {
            // A tap only centers the entry. The selection itself arrives through
            // mScrollUI.mOnCenter.
            mScrollUI.CenterOn(index);
        }

        void OnCenterOn(int index, GameObject gameObject)
        {
            // When the gate returns false, centering an entry, including by a tap, changes
            // nothing.
            if (mCanRelease.Call(false) == false)
            {
                return;
            }
            if (index == -1)
            {
                return;
            }
            // Re-centering the current category neither plays the sound nor raises mReleased.
            var current = GameData.SceneData.ShopData.CurrentCategoryIndex;
            if (current == index)
            {
                return;
            }
            SoundManager.PlaySe(LOCAL_SE_TYPE.COMMON_OK);
            mReleased.Call(index);
        }

        public void CenterOnImmediate(int index)
        {
            mScrollUI.CenterOnImmediate(index);
        }
    }
}
