/*
 * Wraps a fixed, inspector-assigned array of BringingItemUI slots and ties each slot to its array
 * index. Create must run first: it wires each slot's release and hold to index-carrying events and
 * adds two release conditions, the shared mCanRelease and the slot's own IsUsed flag. After that,
 * UpdateUI pushes data into the slots, and SetSelect keeps at most one slot highlighted.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Data;

namespace Selsatia.Scenes.Sugoroku {
    [Serializable]
    public class BringingItemListUI {
        [SerializeField]
        BringingItemUI[] mList;
        
        public event Action<int> mOnReleaseItemIcon = (a) => {};
        public event Action<int> mOnHoldItemIcon = (a) => {};
        public event Func<bool> mCanRelease;

        #region Initialize
        public void Create() {
            mList.ForEach((BringingItemUI item, int index) => {
                CreateItemIcon(item, index);
            });
        }

        void CreateItemIcon(BringingItemUI item, int index) {

            // index is a parameter of this call, so each lambda keeps its own slot number rather
            // than a shared loop variable.
            item.mReleased += () => { mOnReleaseItemIcon.Call(index); };
            item.mHold += () => { mOnHoldItemIcon.Call(index); };
            item.mCanRelease += () => { return mCanRelease.Call(true); };
            item.mCanRelease += () => { return !item.IsUsed; };
            item.SetSelect(false);
        }
        #endregion
        #region UpdateUI
        public void UpdateUI(BringingItemDataList list) {

            mList.ForEach((itemUI, index) => {
                // Slot i shows entry i of the list; a null entry makes the slot hide itself and
                // clear its used flag.
                var data = list.GetData(index);
                itemUI.UpdateUI(data);

                // 初期化
                itemUI.SetSelect(false);
            });
        }
        #endregion
        #region UpdateUI
        public void UpdateUI(BringingItemData itemData, int index) {

            var item = mList[index];
            item.UpdateUI(itemData);
        }
        #endregion
        #region UpdateUI
        public void SetGrayout(bool isGrayout) {

            mList.ForEach(item => {
                item.SetGrayout(isGrayout);
            });
        }
        #endregion

        public void SetSelect(int index) {

            // Every slot is cleared before the range check, so an out-of-range index such as -1
            // leaves none selected.
            mList.ForEach(item => { item.SetSelect(false); });

            if (!index.Inrange(0, mList.Length - 1)) { return; }

            mList[index].SetSelect(true);
        }
    }
}
