/*
 * Fills a recycling scroll list with shop lineup rows and passes a row's buy press outward along
 * with that row's lineup data. CreateUI hooks OnCreate into the scroll before asking it to build
 * count items. Each built item has its ShopLineupUI bound to the lineup at its index and is kept
 * in mList. UpdateUI and Enable later walk mList to refresh every row or to re-enable its buy
 * button.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.Shop
{
    /// <summary>
    /// ショップラインナップスクロールUI.
    /// </summary>
    public class ShopLineupScrollUI : CachableMonoBehaviour
    {
        /// <summary>
        /// スクロールUI.
        /// </summary>
        [SerializeField]
        [Label("スクロール")]
        private RecycleScrollUI mScrollUI = null;

        /// <summary>
        /// 当たり判定.
        /// </summary>
        [SerializeField]
        [Label("当たり判定")]
        private Collider mCollider = null;

        /// <summary>
        /// リスト.
        /// </summary>
        private List<ShopLineupUI> mList = new List<ShopLineupUI>();

        /// <summary>
        /// Starts with a no-op handler, so raising it with no subscribers still works.
        /// </summary>
        public event Action<ShopLineupDataWithMst> mReleased = _ => { };

        /// <summary>
        /// UI生成.
        /// </summary>
        /// <param name="count">総数.</param>
        public void CreateUI(int count)
        {
            // Cleared first so rows from an earlier build are not refreshed again. The callback is
            // set before Create so that items built during Create reach OnCreate.
            mList.Clear();
            mScrollUI.mCreated = (index, gameObject) => { OnCreate(index, gameObject); };
            mScrollUI.Create(count);
        }

        /// <summary>
        /// 生成.
        /// </summary>
        /// <param name="index">インデックス.</param>
        /// <param name="gameObject">ゲームオブジェクト.</param>
        public void OnCreate(int index, GameObject gameObject)
        {
            if (index < 0)
            {
                return;
            }

            var ui = gameObject.GetComponent<ShopLineupUI>();
            var data = Common.Users.MngShopLineupInfo.GetLineupData(index);
            // Rows with a negative index or no lineup data are left unbound and are not added to
            // mList, so UpdateUI and Enable skip them.
            if (data == null)
            {
                return;
            }

            // The closure captures this row's data, so a press reports the lineup the row was
            // bound to at creation.
            ui.mReleased = () =>
            {
                mReleased.Call(data);
            };

            ui.UpdateUI(index);
            mList.Add(ui);
        }

        /// <summary>
        /// UI更新.
        /// </summary>
        public void UpdateUI()
        {
            mList.ForEach(c => c.UpdateUI());
        }

        /// <summary>
        /// 表示非表示を切り替える.
        /// </summary>
        /// <param name="isActive">trueで表示.</param>
        public void SetActive(bool isActive)
        {
            // Returns early when the scroll already has the requested state, so the collider is
            // only toggled together with the scroll.
            if (mScrollUI.isActiveAndEnabled == isActive)
            {
                return;
            }

            mScrollUI.SetActive(isActive);
            mCollider.SetActive(isActive);
        }

        /// <summary>
        /// 有効にする.
        /// </summary>
        public void Enable()
        {
            mList.ForEach(c =>
            {
                c.EnableBuyButton();
            });
        }
    }
}
