/*
 * Shows a member's season and total records and the season titles earned. Init creates one title
 * row per reward type, excluding none, and keys each row by its type. SetDisp fills the six
 * this-year and six total labels with batter or pitcher figures, then gives each title row its
 * matching reward entry. Both public methods call Init first, so either may run before Awake.
 */
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.MemberDetail
{
	///<summary>
	///記録確認UI
	///</summary>
	public sealed class RecordCheckUI : CachableMonoBehaviour
	{
		[SerializeField]
		private UIBase mFielderTitleBaseUI = null;

		[SerializeField]
		private UIBase mPitcherTitleBaseUI = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mThisYearLabelUI0001 = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mTotalLabelUI0001 = null;

		[SerializeField]
		private LabelUI mThisYearLabelUI0002 = null;

		[SerializeField]
		private LabelUI mTotalLabelUI0002 = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mThisYearLabelUI0003 = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mTotalLabelUI0003 = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mThisYearLabelUI0004 = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mTotalLabelUI0004 = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mThisYearLabelUI0005 = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mTotalLabelUI0005 = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mThisYearLabelUI0006 = null;

		// ReSharper disable once InconsistentNaming
		[SerializeField]
		private LabelUI mTotalLabelUI0006 = null;

		[SerializeField]
		private UIBase mAcquireTitleScrollBaseUI = null;

		[SerializeField]
		private ScrollUI mAcquireTitleScrollUI = null;

		//
		//初期化済みかどうか
		//
		private bool mIsInit;

		//
		//キーに報酬タイプを持つUI達
		//
		private readonly Dictionary<SEASON_REWARD_TYPE, AcquireTitleItemUI>
			mAcquireTitleItemUIList = new Dictionary<SEASON_REWARD_TYPE, AcquireTitleItemUI>();
		private void Awake()
		{
			Init();
		}

		//
		//初期化 : UnityのAwakeで実行
		//
		private void Init()
		{
			if (mIsInit)
			{
				return;
			}
			mIsInit = true;
			// The same list drives row creation here and the lookups in SetDisp, so every type
			// looked up there has a row.
			var list = CEnumSeasonRewardType.ListWithoutNone;
			//モノビヘイビア上で管理しているUIを初期化
			mAcquireTitleItemUIList.Clear();
			mAcquireTitleScrollUI.ClearAndCreate(list.Length, (go, index) =>
			{
				var item = go.GetComponentWithLog<AcquireTitleItemUI>();

				mAcquireTitleItemUIList.Add(list[index], item);
			});
		}

		//
		//データをセットして表示
		//
		public void SetDisp(MemberDataWithMst data, MemberDetailDataWithMst detailData)
		{
			// Each header shows only when its top-position flag is set; a member with neither flag
			// shows neither header.
			Init();
			mFielderTitleBaseUI.SetActive(data.IsTopPositionFielder);
			mPitcherTitleBaseUI.SetActive(data.IsTopPositionPitcher);
			MemberRecordInfoWithMst record = detailData.RecordInfo;
			MemberRecordInfoWithMst totalRecord = detailData.TotalRecordInfo;
			MemberRewardInfoWithMst rewardInfo = detailData.RewardInfo;
			// With no season record, the labels keep whatever they showed before; totalRecord is
			// read only inside this check.
			if (record != null)
			{
				// Fielder takes precedence: any member whose top position is not fielder gets the
				// pitcher figures, whether or not the pitcher flag is set. Each numbered pair of
				// labels holds this year and the total for the same statistic.
				if (data.IsTopPositionFielder)
				{
					mThisYearLabelUI0001.SetText(record.BatterGameCount);
					mThisYearLabelUI0002.SetText(SelsatiaUtils.ToDigitPlaceholder(record.BatterBattingRate));
					mThisYearLabelUI0003.SetText(record.BatterHomeRunCount);
					mThisYearLabelUI0004.SetText(record.BatterScoreCount);
					mThisYearLabelUI0005.SetText(record.BatterStealCount);
					mThisYearLabelUI0006.SetText(record.BatterHitCount);
					mTotalLabelUI0001.SetText(totalRecord.BatterGameCount);
					mTotalLabelUI0002.SetText(SelsatiaUtils.ToDigitPlaceholder(totalRecord.BatterBattingRate));
					mTotalLabelUI0003.SetText(totalRecord.BatterHomeRunCount);
					mTotalLabelUI0004.SetText(totalRecord.BatterScoreCount);
					mTotalLabelUI0005.SetText(totalRecord.BatterStealCount);
					mTotalLabelUI0006.SetText(totalRecord.BatterHitCount);
				}
				else
				{
					mThisYearLabelUI0001.SetText(record.PitcherToubanSuu);
					mThisYearLabelUI0002.SetText(SelsatiaUtils.ToZeroPlaceholder(record.PitcherBougyoRitsu));
					mThisYearLabelUI0003.SetText(record.PitcherStrikeoutsCount);
					mThisYearLabelUI0004.SetText(record.PitcherWinCount);
					mThisYearLabelUI0005.SetText(record.PitcherLossCount);
					mThisYearLabelUI0006.SetText(record.PitcherSaveCount);
					mTotalLabelUI0001.SetText(totalRecord.PitcherToubanSuu);
					mTotalLabelUI0002.SetText(SelsatiaUtils.ToZeroPlaceholder(totalRecord.PitcherBougyoRitsu));
					mTotalLabelUI0003.SetText(totalRecord.PitcherStrikeoutsCount);
					mTotalLabelUI0004.SetText(totalRecord.PitcherWinCount);
					mTotalLabelUI0005.SetText(totalRecord.PitcherLossCount);
					mTotalLabelUI0006.SetText(totalRecord.PitcherSaveCount);
				}
			}

			// Each type gets the first reward whose type matches, or the default value when none
			// matches.
			var titleList = rewardInfo.RewardList;
			var types = CEnumSeasonRewardType.ListWithoutNone;
			foreach (var type in types)
			{
				var ui = mAcquireTitleItemUIList[type];
				ui.SetDisp(type, titleList.Find(c => (c.SeasonRewardType == type)));
			}
		}

		//
		//スクロールの表示に合わせてUIを表示
		//
		public void SetAcquireTitleScrollUIActive(bool isActive)
		{
			// Init is called here too, so this works before Awake; each time the list is shown,
			// its scroll position is reset.
			Init();
			mAcquireTitleScrollBaseUI.SetActive(isActive);
			if (isActive)
			{
				mAcquireTitleScrollUI.ResetPosition();
			}
		}
	}
}
