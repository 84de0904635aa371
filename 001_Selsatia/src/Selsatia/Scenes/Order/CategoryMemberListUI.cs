/*
 * Shows a vertical list of member rows that are instantiated from a prefab and paired with slot
 * data by position. Create destroys the old rows, adds new ones and relays each row's release and
 * hold events to this list. It then runs UpdateUI, where every row is emptied, filled by the
 * overridable DoUpdateUI hooks, given a category frame and placed by DoReposition. Subclasses
 * override these Do hooks and the frame step to change how members map to rows. The condition,
 * position-scale and frame flags are stored so they can be reapplied to the new rows after each
 * rebuild.
 */
namespace Selsatia.Scenes.Order
{
	using Selsatia.Common.Users;
	using Selsatia.Data;
	using SydeRel;
	using LordaNia;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Selsatia.Common;
	using UnityEngine;
	using UnityEngine.Serialization;

    /// <summary>
    /// カテゴリごとのメンバーリスト
    /// 投手、先発、中継
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CategoryMemberListUI<T> : CachableMonoBehaviour, ICategoryMemberListUI where T : MemberListItem
    {
        /// <summary>
        /// Row layout in pixels: each row takes 46 plus a 3-pixel gap, and a frame spanning n rows
        /// is n*(46+3)+8 tall, so five rows give 253.
        /// </summary>
        protected const int DEFAULT_FRAME_ONCE_HEIGHT = 46;
        protected const int ITEM_INTERVAL = 3;
        protected const int FRAME_UNDER_PADDING = 8;

        [SerializeField] private T mPrefabItem = default(T);
        protected List<T> mMemberListUI = new List<T>();
        /// <summary>
        /// Slot data is paired with rows by list position. The fill steps index it with the row
        /// index, so it must hold at least as many entries as there are rows that get data.
        /// </summary>
        protected List<OrderSlotData> mSlotList = new List<OrderSlotData>();
        protected OrderInfo mOrderInfo;

        // アイテム解放時のイベント
        public event Action<int, ulong> mOnRelease;
        public event Func<bool> mCanRelease;

        UIBase mRoot;
        protected UIBase Root { get { return mRoot ?? (mRoot = new UIBase(gameObject)); } }

        public Selsatia.Common.ISellMemberTask SellMemberTask = null;
        public System.Action OnClosedLeave = null;
        public System.Func<ulong, MemberDataWithMst> OnSelectMemberFunc;
        private bool mIsConditionUIActive = true;
        private bool mIsPositionButtonUIScaleEnabled = true;
        private bool mMemberListItemFrameEnabled = true;

        public virtual void Create(List<MemberDataWithMst> dataList)
        {
            // Makes one row per member and keeps the existing mSlotList, so that list has to cover
            // every row that gets filled.
            CreateUI(dataList, dataList.Count);
        }

        public virtual void Create(List<MemberDataWithMst> dataList, List<OrderSlotData> slotData)
        {
            // Copies the given list, so adding to or removing from the caller's list later does
            // not change this one; the number of rows follows the slot count.
            mSlotList = new List<OrderSlotData>(slotData);
            CreateUI(dataList, mSlotList.Count);
        }

        public void UpdateSlotData(List<OrderSlotData> slotDatas)
        {
            mSlotList.Set(slotDatas);
        }

        /// <summary>
        /// UI生成
        /// </summary>
        /// <param name="dataList"></param>
        protected void CreateUI(List<MemberDataWithMst> dataList, int count)
        {
            // The old rows are destroyed first so that a second Create does not stack rows or
            // leave handlers on stale rows.
            DestroyAll();

            for (int i = 0; i < count; i++)
            {
                AddItem();
            }

            mMemberListUI.ForEach((prefab, index) => 
            {
                // Row events are relayed to this list's events, so listeners subscribe once here
                // instead of on rows that are replaced on every Create.
                prefab.mOnRelease += () =>
                {
                    mOnRelease.Call(prefab.Index, prefab.MemberID);
                };
                prefab.mCanRelease += () => mCanRelease.Call(true);
                
                prefab.mOnHold += () =>
                {
                    // When OnSelectMemberFunc is set, it replaces the lookup in
                    // MngAllMemberInfoList. With a sell task, the detail view opens in
                    // order-settings mode with that task and the close callback; otherwise it
                    // opens in OTHER mode with neither.
                    var member = OnSelectMemberFunc == null ? MngAllMemberInfoList.FindAtMemberId(prefab.MemberID) : OnSelectMemberFunc.Call(prefab.MemberID);
                    if (member != null)
                    {
                        if (this.SellMemberTask != null)
                        {
                            MemberDetailUI.Open(MemberDetailUI.Type.ORDER_SETTINGS, member, SellMemberTask, OnClosedLeave, null);
                        }
                        else
                        {
                            MemberDetailUI.Open(MemberDetailUI.Type.OTHER, member, null, null, null);
                        }
                    }
                };
            
            });
            UpdateUI(dataList);
            
            // The new rows come from the prefab, so the stored display flags are reapplied to them
            // here.
            SetConditionUIActive(mIsConditionUIActive);
            SetPositionButtonScaleEnabled(mIsPositionButtonUIScaleEnabled);
            SetMemberListItemFrameEnabled(mMemberListItemFrameEnabled);
        }

        /// <summary>
        /// 空のデータIN
        /// 　情報入れずに使用可
        /// 　IN情報無いので、打順でUpdateはしないように
        /// 　UI表示調整用
        /// </summary>
        /// <param name="dataList"></param>
        public void UpdateUI(List<MemberDataWithMst> dataList)
        {
            // Every row is emptied first so that a row with no matching data does not keep a
            // previous member.
            EmptyUI();
            DoUpdateUI(dataList);
            UpdateCategoryFrame();
            Reposition();
        }

        /// <summary>
        /// Runs the same steps as UpdateUI, but the list is sorted in place by Idx and rows are
        /// filled through UpdateUIWithOrder.
        /// </summary>
        public void UpdateUIWithOrder(List<MemberDataWithMst> dataList)
        {
            EmptyUI();
            DoUpdateUIWithOrder(dataList);
            UpdateCategoryFrame();
            Reposition();
        }

        /// <summary>
        /// 表示位置から綺麗に整理する
        /// </summary>
        [ContextMenu("Reposition")]
        private void Reposition()
        {
            DoReposition();
        }

        protected virtual void DoReposition()
        {
            int height = 0;

            // 配置はソート後
            mMemberListUI.ForEach((memberUI, index) =>
            {
                // Row i sits at z equal to the root's z minus (i+1) and at y equal to -49*i, so
                // row 2 is at y -98.
                memberUI.GlobalPositionZ = Root.GlobalPositionZ - (index + 1);
                memberUI.SetLocalPositionY(height);
                height += -DEFAULT_FRAME_ONCE_HEIGHT;
                height += -ITEM_INTERVAL;
            });
        }

        /// <summary>
        /// UI情報更新
        /// </summary>
        /// <param name="dataList"></param>
        protected virtual void DoUpdateUI(List<MemberDataWithMst> dataList)
        {
            // Pairs data and slot by index; rows past the end of dataList stay empty from EmptyUI.
            mMemberListUI.ForEach((item, index) =>
            {
                // データ足りない分は弾く
                if (index >= dataList.Count)
                {
                    return;
                }

                // データ足りないのは弾いてるのでGetでOK
                var member = dataList[index];
                var slot = mSlotList[index];

                item.UpdateUI(member, slot);
            });
        }

        protected virtual void DoUpdateUIWithOrder(List<MemberDataWithMst> dataList)
        {
            // Sorting here reorders the caller's list, not a copy.
            dataList.Sort(c => c.Idx);
            mMemberListUI.ForEach((item, index) =>
            {
                // データ足りない分は弾く
                if (index >= dataList.Count)
                {
                    return;
                }

                // データ足りないのは弾いてるのでGetでOK
                var member = dataList[index];
                var slot = mSlotList[index];

                item.UpdateUIWithOrder(member, slot);
            });
        }

        protected virtual void EmptyUI()
        {
            // All rows are first reset with a null slot, and then the rows within mSlotList get
            // their own slot, so rows beyond the slot list stay blank with no slot info.
            Clear();

            mMemberListUI.ForEach((item, index) =>
            {
                // OrderInfo に詰められた情報がないので、Skip
                if (index >= mSlotList.Count)
                {
                    return;
                }
                OrderSlotData slot = mSlotList[index];
                item.EmptyUI(slot);
            });
        }

        /// <summary>
        /// 画面リセット
        /// </summary>
        public void Clear()
        {
            mMemberListUI.ForEach(c => c.EmptyUI(null));
        }

        /// <summary>
        /// アイテム追加
        /// </summary>
        private void AddItem()
        {
            T memberUI = Instantiate(mPrefabItem);
            // The index is taken before Add, so rows are numbered 0, 1, 2 in creation order and
            // are named like "2-" followed by the instance name.
            int index = mMemberListUI.Count;

            memberUI.name = "{0}-{1}".FormatWith(index, memberUI.name);
            memberUI.gameObject.SafeSetParent(gameObject);
            memberUI.GlobalPositionZ -= 1;
            memberUI.SetSelectFrameEnable(false);
            memberUI.SetUIIndex(index);

            mMemberListUI.Add(memberUI);
        }

        /// <summary>
        /// 選択フレーム表示、位置・サイズなど調整
        /// </summary>
        /// <param name="memberID"></param>
        public void SetSelectFrameEnable(ulong memberID, string spriteName, bool isEnable)
        {
            T item = FindMemberUI(memberID);

            if (item == null)
            {
                return;
            }

            item.SetSelectFrameEnable(isEnable);
            item.SetSelectFrameSpriteName(spriteName);
        }

        public void DisableFrame()
        {
            mMemberListUI.ForEach(item => item.SetSelectFrameEnable(false));
        }

        /// <summary>
        /// Returns the first row showing that member ID, or null if no row does.
        /// </summary>
        public virtual T FindMemberUI(ulong memberID)
        {
            return mMemberListUI.Find(d => d.MemberID == memberID);
        }

        public T FindMemberUIForIndex(int index)
        {
            // An out-of-range index gives null instead of throwing.
            return mMemberListUI.Count <= index || index < 0 ? null : mMemberListUI[index];
        }

        public OrderSlotData FindSlot(int index)
        {
            // Matches on the slot's own Index, not on its position in mSlotList.
            return mSlotList.Find(d => d.Index == index);
        }

        /// <summary>
        /// アイテム削除
        /// </summary>
        private void DestroyAll()
        {
            mMemberListUI.ForEach(item => item.gameObject.Destroy());
            mMemberListUI.Clear();
        }

        /// <summary>
        /// カテゴリ枠を設定する
        /// DoUpdateUI
        /// </summary>
        protected virtual void UpdateCategoryFrame()
        {
            if (mMemberListUI.IsNullOrEmpty())
            {
                return;
            }

            // Only the first row's frame is shown, and it is sized to span all rows; for example,
            // 9 rows give 9*49+8 = 449.
            T firstItem = mMemberListUI[0];
            mMemberListUI.ForEach(item => { item.SetCategoryFrameActive(false); });
            firstItem.SetCategoryFrameActive(true);

            string spriteName = AtlasConst.CommonUI.order_category_battingorder;
            firstItem.SetCategoryFrame(spriteName);

            int height = mMemberListUI.Count * (DEFAULT_FRAME_ONCE_HEIGHT + ITEM_INTERVAL) + FRAME_UNDER_PADDING;
            firstItem.CategoryFrameUI.Height = height;
        }

        /// <summary>
        /// Works like UpdateCategoryFrame but for one group of slots. Each slot's Index must be a
        /// valid row index, because the row lookups here are used without a null check.
        /// </summary>
        protected void ChangeCategoryFrameDetail(List<OrderSlotData> slotList, OrderSlotData firstSlot, string spriteName)
        {
            if (slotList.IsNullOrEmpty() || firstSlot == null)
            {
                return;
            }

            slotList.ForEach(slot => { FindMemberUIForIndex(slot.Index).SetCategoryFrameActive(false); });

            T firstMember = FindMemberUIForIndex(firstSlot.Index);
            firstMember.SetCategoryFrame(spriteName);
            firstMember.SetCategoryFrameActive(true);

            int height = slotList.Count * (DEFAULT_FRAME_ONCE_HEIGHT + ITEM_INTERVAL) + FRAME_UNDER_PADDING;
            firstMember.CategoryFrameUI.Height = height;
        }

        public void SetConditionUIActive(bool isActive)
        {
            // The flag is kept so that CreateUI can reapply it to rows built later.
            mIsConditionUIActive = isActive;
            mMemberListUI.ForEach(c => c.SetConditionUIActive(isActive));
        }

        public void SetPositionButtonScaleEnabled(bool enabled)
        {
            mIsPositionButtonUIScaleEnabled = enabled;
            mMemberListUI.ForEach(c => c.SetPositionButtonScaleEnabled(enabled));
        }

        public void SetMemberListItemFrameEnabled(bool enabled)
        {
            mMemberListItemFrameEnabled = enabled;
            mMemberListUI.ForEach(c => c.SetFrameEnabled(enabled));
        }

        public void SetRemainContract(ulong memberId, int remainContract)
        {
            var item = mMemberListUI.Find(c => c.MemberID == memberId);
            if (item == null) return;

            item.SetRemainContract(remainContract);
        }

        /// <summary>
        /// Only stores the order info. BatterSubListUI reads its counts when it builds slots, so
        /// there the info must be set before Create.
        /// </summary>
        public void SetOrderSlotInfo(OrderInfo orderInfo)
        {
            mOrderInfo = orderInfo;
        }

        // Inspectorからソート
        // インスペクターで使っているのでプライベートにしないこと
        [ContextMenu("Sort")]
        public void Sort()
        {
            Reposition();
            UpdateCategoryFrame();
        }
    }
}
