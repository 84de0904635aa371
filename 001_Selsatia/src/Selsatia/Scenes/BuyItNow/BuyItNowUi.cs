/*
 * Shows the buy-it-now entries as a sorted scroll list, keeps one entry selected, shows that entry
 * on a member card, and passes it out through mSelected when the player confirms. LoadContent
 * sorts the data and creates the scroll items. The creation callback binds each item to the entry
 * at its index and records it in mScrollItemCollection. ResetScrollItemUi later re-sorts the data
 * and rebinds those same item views instead of creating new ones. Selection handlers, the confirm
 * paths and the per-frame Update all share mSelectedData, and Update polls it to refresh the
 * button grayout and the card.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.DraftList;

namespace Selsatia.Scenes.BuyItNow
{
    public class BuyItNowUi : CachableMonoBehaviour
    {
        [SerializeField]
        BuyItNowMemberCardUi mMemberCardUi;
        [SerializeField]
        ButtonUI mSelectedButton;
        [SerializeField]
        GameObject mSelectedButtonEffect;
        [SerializeField]
        UIBase mMemberNotExistUi; 
        [SerializeField]
        ScrollUI mScrollUi;
        /// <summary>
        /// Entry currently highlighted. It is null before anything is chosen, when the list is
        /// empty, or after CheckSelectedData finds the entry gone from BuyItNowInfo.
        /// </summary>
        BuyItNowData mSelectedData;
        /// <summary>
        /// Item views in the order the creation callback reported them. ResetScrollItemUi treats
        /// view i as the slot for sorted entry i.
        /// </summary>
        readonly List<BuyItNowScrollItemUi> mScrollItemCollection = new List<BuyItNowScrollItemUi>();

        /// <summary>
        /// Receives the chosen entry from the select button and from a double tap on an item, and
        /// only while CanSelect holds.
        /// </summary>
        public Action<BuyItNowData> mSelected{ private get; set; }
        /// <summary>
        /// True only with a selection that is neither timed out nor IsAccumelated. It gates both
        /// confirm paths and, through Update, the button grayout.
        /// </summary>
        bool CanSelect{ get { return null != mSelectedData && mSelectedData.IsTimeout == false && mSelectedData.IsAccumelated == false; } }

        //===============================================
        //パブリック関数
        //===============================================
        public void LoadContent(SortType type)
        {
            SetupScrollUi(type);
        }
        
        public void CheckSelectedData()
        {
            // Clears the highlight on every view when the selection has vanished, so no stale row
            // stays marked.
            if (false == BuyItNowInfo.ExistData(mSelectedData))
            {
                mSelectedData = null;
                mScrollItemCollection.ForEach((ui) =>
                {
                    ui.HideOnSelected();
                });
            }
        }
        //===============================================
        //↓内部関数
        //===============================================
        void Update()
        {
            // Evaluated every frame because an entry can time out without any event; the button
            // grays out as soon as IsTimeout turns true.
            bool isSelected = CanSelect;
            mSelectedButton.SetGrayoutInChildren(false == isSelected);
            mSelectedButtonEffect.SetActive(isSelected);
            mMemberCardUi.SetUi(mSelectedData);
        }
        void Awake()
        {
            mSelectedButton.mReleased += () =>
            {
                if (CanSelect)
                {
                    mSelected.Call(mSelectedData);
                }
            };
            // Starts disabled with the effect hidden; Update corrects this once an entry is
            // selected.
            mSelectedButton.SetGrayout(true);
            mSelectedButtonEffect.SetActive(false);
            mMemberNotExistUi.Active = false;
        }

        void SetupScrollUi(SortType type)
        {
			var dataCollection = GetDataCollection(type);

            // With no entries, the empty notice is shown and no items are created, so
            // mScrollItemCollection stays empty and nothing gets selected.
            if (dataCollection.Length == 0)
            {
                mMemberNotExistUi.Active = true;
                return;
            }

            // The callback captures this call's sorted array; index is the created item's
            // position, used to pick its entry.
            mScrollUi.mOnCreatedScrollItemEvent += (item, index) =>
            {
                var scrollItem = item.GetComponent<BuyItNowScrollItemUi>();
                scrollItem.SetUi(dataCollection[index]);
                scrollItem.mSelected = (selecteData) =>
                {
                    SelectedUi(scrollItem, selecteData);
                };
                scrollItem.mDoubleSelected = () =>
                {
                    if (CanSelect)
                    {
                        mSelected.Call(mSelectedData);
                    }
                };
                mScrollItemCollection.Add(scrollItem);
            };
            mScrollUi.Create(dataCollection.Length);
            // Preselects the first sorted entry when any views were recorded, so the card and
            // button have something to show right away.
            if(0 < mScrollItemCollection.Count && 0 < dataCollection.Length)
            {
                SelectedUi(mScrollItemCollection.First(), dataCollection.First());
            }
        }

        void SelectedScrollItem(BuyItNowData data)
        {
            mSelectedData = data;
            mMemberCardUi.SetUi(data);
        }

        public void ResetScrollItemUi(SortType type)
        {
            // Runs first so a selection that has vanished is cleared before rows are rebound and
            // matched by UniqueId.
            CheckSelectedData();

            var dataCollection = GetDataCollection(type);
            mScrollItemCollection.ForEach((scrollItemUi, index) =>
            {
                // The existing views are reused. When the new list is shorter, the surplus views
                // are hidden; with 5 views and 3 entries, views 3 and 4 are deactivated.
                if (dataCollection.Length <= index)
                {
                    scrollItemUi.SetActive(false);
                    return;
                }

                scrollItemUi.SetActive(true);
                scrollItemUi.SetUi(dataCollection[index]);

                if (mSelectedData != null)
                {
                    // After re-sorting, the selected entry may sit at a different index. It is
                    // found by UniqueId so the highlight follows it.
                    if (dataCollection[index].UniqueId == mSelectedData.UniqueId) 
                    { 
                            SelectedUi(scrollItemUi, mSelectedData);
                    }
                }
            });
            mScrollUi.ResetPosition();
        }

        void SelectedUi(BuyItNowScrollItemUi itemUi, BuyItNowData data)
        {
            // Highlights are cleared on every view before one is shown, which keeps at most one
            // row marked.
            SelectedScrollItem(data);
            mScrollItemCollection.ForEach((ui) =>
            {
                ui.HideOnSelected();
            });
            itemUi.ShowOnSelected();
        }

        /// <summary>
        /// Builds one comparison per sort type. Each compares a primary key, then falls back to
        /// further keys and finally to a natural-order comparison of NameKana. The ordered array is
        /// returned for binding by index.
        /// </summary>
        BuyItNowData[] GetDataCollection(SortType type)
        {
			var comparer = new NaturalComparer();
            Comparison<BuyItNowData> comparison = null;

            switch (type)
            {
                case SortType.Name:
                    // Ascending natural order of the kana name only.
                    comparison = (lhs, rhs) => comparer.Compare(lhs.NameKana, rhs.NameKana);
                    break;
                case SortType.Rarity:
                    comparison = (lhs, rhs) =>
                    {
                        // Higher rarity first, then less time left first, then name.
                        int result = CompareRarity(lhs, rhs);
                        if (0 != result)
                        {
                            return result;
                        }

                        result = CompareTimeLeft(lhs, rhs);
                        if (0 != result)
                        {
                            return result;
                        }

                        return comparer.Compare(lhs.NameKana, rhs.NameKana);
                    }; 
                    break;
                case SortType.Position:
                    comparison = (lhs, rhs) =>
                    {
						if (lhs.Position != rhs.Position)
						{
							// Ascending by the enum value of Position, then time left, rarity and
							// name.
							return (int)lhs.Position - (int)rhs.Position;
						}
                        return CompareCommonSecondPriority(lhs, rhs, comparer);
                    }; 
                    break;
                case SortType.Price:
                    comparison = (lhs, rhs) =>
                    {
                        if (lhs.Price != rhs.Price)
                        {
                            // Higher price first: with lhs 300 and rhs 500 this returns 200, so
                            // the 500 entry sorts ahead.
                            return rhs.Price - lhs.Price;
                        }

                        int result = CompareTimeLeft(lhs, rhs);
                        if (0 != result)
                        {
                            return result;
                        }

                        return comparer.Compare(lhs.NameKana, rhs.NameKana);
                    }; 
                    break;
                case SortType.New:
                    comparison = (lhs, rhs) =>
                    {
                        if (lhs.TimeStart != rhs.TimeStart)
                        {
                            // A later TimeStart sorts first, so the newest listings lead.
                            return lhs.TimeStart < rhs.TimeStart ? 1 : -1;
                        }

                        return CompareCommonSecondPriority(lhs, rhs, comparer);
                    }; 
                    break;
                case SortType.Contractual:
                    comparison = (lhs, rhs) =>
                    {
						if (lhs.Contract != rhs.Contract)
						{
							// Higher Contract value first, then time left, then name.
							return rhs.Contract - lhs.Contract;
						}

                        int result = CompareTimeLeft(lhs, rhs);
						if (0 != result)
						{
							return result;
						}
						
						return comparer.Compare(lhs.NameKana, rhs.NameKana);
                    }; 
                    break;
                case SortType.TimeLeft:
                    comparison = (lhs, rhs) =>
                    {
                        // The soonest-ending entries first, then higher rarity, then name.
                        int result = CompareTimeLeft(lhs, rhs);
						if (0 != result)
						{
							return result;
						}

                        result = CompareRarity(lhs, rhs);
						if (0 != result)
						{
							return result;
						}

                        return comparer.Compare(lhs.NameKana, rhs.NameKana);
                    };
                    break;
            }

			var collection = BuyItNowInfo.DataCollection;
			collection.Sort(comparison);
			return collection;
        }

        /// <summary>
        /// Ascending by remaining seconds: an entry with 30 s left sorts before one with 90 s.
        /// </summary>
        int CompareTimeLeft(BuyItNowData lhs, BuyItNowData rhs)
        {
            if (lhs.TimeLeft == rhs.TimeLeft)
            {
                return 0;
            }
            return lhs.TimeLeft.TotalSeconds < rhs.TimeLeft.TotalSeconds ? -1 : 1;
        }

        /// <summary>
        /// Descending rarity: with lhs 2 and rhs 5 this returns 3, placing the rarity-5 entry
        /// first.
        /// </summary>
        int CompareRarity(BuyItNowData lhs, BuyItNowData rhs)
        {
            if(lhs.Rarity == rhs.Rarity)
            {
                return 0;
            }
            return rhs.Rarity - lhs.Rarity;
        }
        
        /// <summary>
        /// Shared tie-breaker for the Position and New sorts: time left, then rarity, then name.
        /// </summary>
        int CompareCommonSecondPriority(BuyItNowData lhs, BuyItNowData rhs, NaturalComparer comparer)
        {
            int result = CompareTimeLeft(lhs, rhs);
            if (0 != result)
            {
                return result;
            }

            result = CompareRarity(lhs, rhs);
            if (0 != result)
            {
                return result;
            }

            return comparer.Compare(lhs.NameKana, rhs.NameKana);
        }
    }
}
