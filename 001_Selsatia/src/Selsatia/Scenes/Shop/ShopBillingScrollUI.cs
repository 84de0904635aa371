/*
 * The shop's purchasable lineup list. Create clears the tracked items and asks the ScrollUI to
 * build count entries. As each entry is created, OnCreate fetches the lineup data for its index,
 * sets the item's release to raise mReleased with that data, refreshes the item and keeps it.
 * UpdateUI and Enable then act on every kept item. SetActive toggles the scroll and its collider
 * together, and skips the change when the scroll already matches.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;
using UnityEngine;


namespace Selsatia.Scenes.Shop
{
    /// <summary>
    /// スクロールUIを操作するクラス
    /// </summary>
    [DisallowMultipleComponent]
    public class ShopBillingScrollUI : CachableMonoBehaviour
    {
        [LabelAttribute("スクロール")]
        [SerializeField]
        private ScrollUI mScrollUI;

        [LabelAttribute("当たり判定")]
        [SerializeField]
        private Collider mCollider;

        public Action<ShopLineupDataWithMst> mReleased = (a) => { };

        private List<ShopLineupUI> mList = new List<ShopLineupUI>();

        void Awake()
        {
            mScrollUI.mOnCreatedScrollItemEvent += (gameObject, i) =>
                {
                    OnCreate(gameObject, i);
                };
        }

        public void Create(int count)
        {
            mList.Clear();
            mScrollUI.Create(count);
        }

        private void OnCreate(GameObject gameObject, int index)
        {
            // Negative indices and indices without lineup data are skipped. Those items get no
            // release handler and are left out of mList, so UpdateUI and Enable never reach them.
            if (index < 0)
                return;
            var item = gameObject.GetComponent<ShopLineupUI>();
            var data = Common.Users.MngShopLineupInfo.GetLineupData(index);
            if (data == null)
                return;
            // Each item's handler captures the data for its own index.
            item.mReleased = () =>
                {
                    mReleased.Call(data);
                };
            item.UpdateUI(index);
            mList.Add(item);
        }

        public void SetActive(bool isActive)
        {
            // Compares against isActiveAndEnabled, so an active object with a disabled component
            // counts as inactive.
            if (mScrollUI.isActiveAndEnabled == isActive)
                return;
            mScrollUI.SetActive(isActive);
            mCollider.SetActive(isActive);
        }

        public void UpdateUI()
        {
            mList.ForEach(c => c.UpdateUI());
        }

        public void Enable()
        {
            mList.ForEach(c => c.EnableBuyButton());
        }
    }
}
