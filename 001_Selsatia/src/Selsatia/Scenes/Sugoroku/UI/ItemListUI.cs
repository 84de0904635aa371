/*
 * Builds a horizontal row of acquired-item entries. Create clears the old entries, shows the empty
 * placeholder when the list is null or empty, and otherwise clones one prefab per data entry,
 * fills each entry from the matching data and places them side by side.
 */
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Data;
using UnityEngine;
using SydeRel;
using System;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [Serializable]
    public class ItemListUI
    {
        [SerializeField]
        private ItemScrollInfoUI mPrefab;

        [SerializeField]
        private UIBase mBase;

        [SerializeField]
        private UIBase mNone;

        private readonly List<ItemScrollInfoUI> mList = new List<ItemScrollInfoUI>();

        public void Create(List<AcquisitionItemData> list, MemberDataWithMst memberData)
        {
            Clear();

            if (list.IsNullOrEmpty())
            {
                mNone.SetActive(true);
                return;
            }
            else
            {
                mNone.SetActive(false);
            }

            // プレファブを指定数分生成
            list.ForEach(data => Add());
            // UIに反映
            SetDisp(list, memberData);

            // Layout happens after filling, because each entry's width is read during positioning.
            Reposition();
        }

        private void Add()
        {
            var item = mPrefab.Clone();
            item.SafeSetParent(mBase.GameObject);            
            mList.Add(item);
        }

        private void SetDisp(List<AcquisitionItemData> list, MemberDataWithMst memberData)
        {
            // Index i lines up with the data list, because mList was just cleared and then filled
            // with exactly one item per entry.
            mList.ForEach((item, i) =>
                {
                    var param = list[i];
                    item.UpdateUI(param, memberData);
                });
        }

        private void Reposition()
        {
            // Items sit left to right, edge to edge: with widths 100 and 120, their x positions
            // are 0 and 100.
            var localX = 0f;
            mList.ForEach(item =>
                {
                    item.SetLocalPositionX(localX);
                    localX += item.Width;

                });
        }

        public void Clear()
        {
            // Destroys the cloned objects and empties the list, so the next Create starts with no
            // entries.
            mList.ForEach(c => c.DestroyGameObject());
            mList.Clear();
        }
    }
}
