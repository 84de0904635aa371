/*
 * Splits one member list into three batter lists (starters, bench and training) and drives three
 * child list UIs with them. Starters are picked from the full list, while bench and training
 * members are picked from its fielder subset. Each Create call connects the children's release and
 * can-release events to this component, which adds the category, and for bench slots the bench
 * type, before raising its own mOnRelease. Most other calls are forwarded to all three children in
 * starter, bench, training order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using UnityEngine;
using Selsatia.Common.Users;
using Selsatia.Data;
using SydeRel;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// 野手一覧UI.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class BatterOrderListUI : CachableMonoBehaviour, IActivable
	{
		#region serialize members

		[SerializeField]
		private BatterStarterListUI mStartingMemberUI;

		[SerializeField]
		private BatterSubListUI mSubMemberUI;

		[SerializeField]
		private BatterTrainingListUI mTrainingUI;

		#endregion

        #region events

		/// <summary>
		/// Queried through every child's mCanRelease once Create has wired them, so one handler
		/// here decides for all three lists.
		/// </summary>
		public event Func<bool> mCanRelease;
        /// <summary>
        /// Raised with the category, bench type, slot index and member ID of a released slot; it
        /// starts with an empty handler so it always has at least one.
        /// </summary>
        public event Action<MATCH_MEMBER_TYPE, BENCH_TYPE, int, ulong> mOnRelease = (a, b, c, d) => { };

        #endregion

        #region properties
		public BatterStarterListUI StartingMemberUI { get { return this.mStartingMemberUI; } }
		public BatterSubListUI SubMemberUI { get { return this.mSubMemberUI; } }
		public BatterTrainingListUI TrainingUI { get { return this.mTrainingUI; } }

		/// <summary>
		/// Write-only: one selection function is handed to all three child lists, so a member is
		/// resolved the same way whichever list asks.
		/// </summary>
		public Func<ulong, MemberDataWithMst> OnSelectMemberFunc
		{
			set
			{
				this.mSubMemberUI.OnSelectMemberFunc = value;
				this.mTrainingUI.OnSelectMemberFunc = value;
				this.mStartingMemberUI.OnSelectMemberFunc = value;
			}
		}
		#endregion

        #region members
		/// <summary>
		/// Lets Init add the child lists to mMembetListUIList only once, although Init is called
		/// from Awake and from several setters.
		/// </summary>
		private bool mIsInit;
		/// <summary>
		/// The three child lists seen through their shared interface, in starter, bench, training
		/// order, used to broadcast display settings.
		/// </summary>
		private readonly List<ICategoryMemberListUI> mMembetListUIList = new List<ICategoryMemberListUI>();
        #endregion

		#region initialize unity methods

		/// <summary>
		/// 初期化処理
		/// </summary>
		private void Init()
		{
			// The Set* display methods also call Init, because they may run before Unity has
			// called Awake, which waits until the object is first active. Without this guard each
			// call would add the three lists again, and each setting would be applied several
			// times.
			if(this.mIsInit) return;
			this.mIsInit = true;
			this.mMembetListUIList.Add(this.mStartingMemberUI);
			this.mMembetListUIList.Add(this.mSubMemberUI);
			this.mMembetListUIList.Add(this.mTrainingUI);
		}

		/// <summary>
		/// Awake.
		/// </summary>
		private void Awake()
		{
			this.Init();
		}
		#endregion

		#region method

		/// <summary>
		/// 野手一覧生成.
		/// </summary>
		/// <param name="dataList">データリスト</param>
		public void Create(List<MemberDataWithMst> dataList)
		{
			// Starters come from the full list, while bench and training members are drawn from
			// the fielder subset. The starter, bench and training results are each turned into a
			// list with ToList before being handed to their child.
			var fielders = dataList.FindAllAtFielder();
			var starters = dataList.FindAllAtBatter().ToList();
            var subList = fielders.FindAllAtBench().ToList();
            var trainigs = fielders.FindAllAtTraining().ToList();
            
            this.StartingMemberUI.Create(starters);
            this.SubMemberUI.Create(subList);
            this.TrainingUI.Create(trainigs);

            this.CommonCreate();
		}


		/// <summary>
		/// スロットデータから、野手一覧生成.
		/// </summary>
		/// <param name="dataList">データリスト</param>
		public void Create(List<MemberDataWithMst> dataList, List<OrderSlotData> starterSlot, List<OrderSlotData> subSlot, List<OrderSlotData> trainingSlot)
		{
			var fielders = dataList.FindAllAtFielder();
			var starters = dataList.FindAllAtBatter().ToList();
            var subList = fielders.FindAllAtBench().ToList();
            var trainigs = fielders.FindAllAtTraining().ToList();

            // Each child receives its own saved slot list together with its share of the members.
            this.StartingMemberUI.Create(starters, starterSlot);
            this.SubMemberUI.Create(subList, subSlot);
            this.TrainingUI.Create(trainigs, trainingSlot);

            this.CommonCreate();
		}

        /// <summary>
        /// 共通生成処理、解放イベント設定.
        /// </summary>
        private void CommonCreate()
        {
            // Each child reports only a slot index and a member ID; these lambdas add the category
            // so OnRelease knows which child the index belongs to.
            this.StartingMemberUI.mOnRelease += (index, memberID) => this.OnRelease(MATCH_MEMBER_TYPE.STARTING, index, memberID);
            this.SubMemberUI.mOnRelease += (index, memberID) => this.OnRelease(MATCH_MEMBER_TYPE.BENCH, index, memberID);
            this.TrainingUI.mOnRelease += (index, memberID) => this.OnRelease(MATCH_MEMBER_TYPE.TRAINING, index, memberID);

            // All three children share the answer from this component's single mCanRelease event.
            this.StartingMemberUI.mCanRelease += () => this.mCanRelease.Call(true);
            this.SubMemberUI.mCanRelease += () => this.mCanRelease.Call(true);
            this.TrainingUI.mCanRelease += () => this.mCanRelease.Call(true);
        }

        /// <summary>
        /// 解放イベント
        /// </summary>
        private void OnRelease(MATCH_MEMBER_TYPE memberType, int index, ulong memberID)
        {
            // Only bench slots carry their own bench type. Starting and training releases always
            // report NONE.
            var benchType = BENCH_TYPE.NONE;

            // The index is looked up in the bench list only, since it came from that child's
            // release event.
            if (memberType == MATCH_MEMBER_TYPE.BENCH)
                benchType = this.SubMemberUI.FindSlot(index).BenchType;

            this.mOnRelease.Call(memberType, benchType , index, memberID);
        }

		/// <summary>
		/// UI更新.
		/// </summary>
		/// <param name="dataList">データリスト</param>
        public void UpdateUI(List<MemberDataWithMst> dataList)
        {
            // Same split as Create; each child gets its share through UpdateUI.
            var fielders = dataList.FindAllAtFielder();
            var starters = dataList.FindAllAtBatter().ToList();
            var subList = fielders.FindAllAtBench().ToList();
            var trainigs = fielders.FindAllAtTraining().ToList();

            this.StartingMemberUI.UpdateUI(starters);
            this.SubMemberUI.UpdateUI(subList);
            this.TrainingUI.UpdateUI(trainigs);
        }

        /// <summary>
        /// Sent to all three lists because the caller gives only a member ID, not the list that
        /// holds that member.
        /// </summary>
        public void SetRemainContract(ulong memberId, int remainContract)
        {
            this.StartingMemberUI.SetRemainContract(memberId, remainContract);
            this.SubMemberUI.SetRemainContract(memberId, remainContract);
            this.TrainingUI.SetRemainContract(memberId, remainContract);
        }

        /// <summary>
        /// UI更新.
        /// </summary>
        /// <param name="dataList">データリスト</param>
        public void UpdateUIWithOrder(List<MemberDataWithMst> dataList)
        {
            var fielders = dataList.FindAllAtFielder();
            var starters = dataList.FindAllAtBatter().ToList();
            var subList = fielders.FindAllAtBench().ToList();
            var trainigs = fielders.FindAllAtTraining().ToList();

            this.StartingMemberUI.UpdateUIWithOrder(starters);
            this.SubMemberUI.UpdateUIWithOrder(subList);
            this.TrainingUI.UpdateUIWithOrder(trainigs);
        }

		/// <summary>
		/// 指定のID選手UI取得.
		/// </summary>
		/// <param name="memberID">選手ID</param>
		public MemberListItem FindUI(UInt64 memberID)
		{
			// Searches starters, then bench, then training, and returns the first match; it
			// returns null when no list returns an item.
			return this.mStartingMemberUI.FindMemberUI(memberID) ?? this.mSubMemberUI.FindMemberUI(memberID) ?? this.mTrainingUI.FindMemberUI(memberID);
		}

		/// <summary>
        /// 指定のインデックスの選手UI取得.
		/// </summary>
		/// <returns>選手UI</returns>
		public MemberListItem FindUIForIndex(MATCH_MEMBER_TYPE category, int index)
		{
            // Stays null for any category other than the three handled below.
            MemberListItem ui = null;
            switch(category)
            {
                case MATCH_MEMBER_TYPE.STARTING:
                    ui = this.mStartingMemberUI.FindMemberUIForIndex(index);
                    break;

                case MATCH_MEMBER_TYPE.BENCH:
                    ui = this.mSubMemberUI.FindMemberUIForIndex(index);
                    break;

                case MATCH_MEMBER_TYPE.TRAINING:
                    ui = this.mTrainingUI.FindMemberUIForIndex(index);
                    break;
            }
            return ui;
		}

		/// <summary>
		/// 表示
		/// </summary>
		/// <param name="isActive">表示・非表示(true=表示.false=非表示)</param>
		public void SetActive(bool isActive)
		{
			this.gameObject.SetActive(isActive);
		}

		// コンディションUIの表示・非表示
		public void SetConditionUIActive(bool isActive)
		{
			// Calls Init first so the broadcast list is filled even when this runs before Awake.
			this.Init();
			this.mMembetListUIList.ForEach(c => c.SetConditionUIActive(isActive));
		}

		// PositionUIの拡縮有効/無効
		public void SetPositionButtonScaleEnabled(bool enabled)
		{
			this.Init();
			this.mMembetListUIList.ForEach(c => c.SetPositionButtonScaleEnabled(enabled));
		}

		// MemberListItemのボタンフレームの有効/無効
		public void SetMemberListItemFrameEnabled(bool enabled)
		{
			this.Init();
			this.mMembetListUIList.ForEach(c => c.SetMemberListItemFrameEnabled(enabled));
		}

		public void SetOrderSlotInfo(LordaNia.OrderInfo orderInfo)
		{
			this.StartingMemberUI.SetOrderSlotInfo(orderInfo);
			this.SubMemberUI.SetOrderSlotInfo(orderInfo);
			this.TrainingUI.SetOrderSlotInfo(orderInfo);
		}
		#endregion
	}
}
