/*
 * Shows a dialog that lists each range effect of a building as a row with a title and a comment,
 * inside a multiline scroll. Open takes either a building ID, which is looked up in the town's
 * building list, or the building data itself. It builds the rows according to the effect type,
 * binds each scroll item to its row by index and then runs the base open animation. One live
 * instance is kept in a static field, and both static Open methods forward to it. Lifecycle
 * handlers hide the scroll area while the dialog animates and empty it when it closes.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common.Users;
using System.Linq;
using System.Collections.Generic;

namespace Selsatia.Common
{
	public sealed class ChangePatternDialogUI : DialogBaseComponent
	{
		/// <summary> ダイアログを閉じるボタン</summary>
		[SerializeField]
		private ButtonUI mCloseButtonUI;

		/// <summary> スクロールの描画領域</summary>
		[SerializeField]
		private UIPanel mScrollUIBase;

		[System.Serializable]
		public sealed class ScrollUI : MultilineScrollUI<ChangePatternItemUI> {}
		/// <summary> スクロール</summary>
		[SerializeField]
		private ScrollUI mScrollUI;

		/// <summary>
		/// Set by the first instance that awakes; the static Open methods reach the dialog through
		/// this field.
		/// </summary>
		private static ChangePatternDialogUI mInstance;

		protected override void DoAwake()
		{
			//疑似シングルトンで管理する
			if(mInstance != null)
			{
				// A second copy removes itself, so the static field keeps pointing at the first
				// dialog.
				gameObject.Destroy();
				return;
			}
			mInstance = this;

			//閉じるボタンのイベント通知
			mCloseButtonUI.mReleased += () => Close();

			mStartedOpen += () =>
			{
				//演出中は内容を非表示にする
				mScrollUIBase.alpha = 0.0f;
			};
			mOpened += () =>
			{
				//演出が終わったら再表示する
				mScrollUIBase.alpha = 1.0f;
				// Position and momentum are reset again at the end of the frame, after the open
				// animation has finished.
				this.CallWaitForEndOfFrame(() =>
					{
						mScrollUI.ResetPositionAndMomentum();
					});
			};
			mStartedClose += () =>
			{
				//初期化
				mScrollUI.ResetPositionAndMomentum();
				// Items are cleared on close, so the next OpenImpl rebuilds the list from empty.
				mScrollUI.Clear();
				mScrollUIBase.alpha = 0.0f;
			};
			mClosed += () =>
			{
				//閉じ終わったら非表示にする
				mScrollUIBase.alpha = 0.0f;
			};
		}

		/// <summary>
		/// ダイアログを開く
		/// </summary>
		/// <param name="buildingId"></param>
		public static void Open(uint buildingId)
		{
			mInstance.OpenImpl(buildingId);
		}

		/// <summary>
		/// ダイアログを開く
		/// </summary>
		/// <param name="buildingBaseData"></param>
		public static void Open(BuildingBaseData buildingBaseData)
		{
			mInstance.OpenImpl(buildingBaseData);
		}

		private void OpenImpl(uint buildingId)
		{
			//指定したIDのBuildingBaseDataを取得
			var buildingBaseData = MngMyTownData.BuildingDataList.Find(c => c.BuildingId == buildingId);
			// Uses the first entry in the town building list whose BuildingId matches.
			OpenImpl(buildingBaseData);
		}

		private void OpenImpl(BuildingBaseData buildingBaseData)
		{
			// The item callback below captures this list, so each scroll item reads its row by
			// index when it is created.
			var buildingBaseDataList = new List<ChangePatternItemUIData>();
			if(!buildingBaseData.HaveEffect)
			{
				//効果なし
				mScrollUI.Clear();
			}
			else
			{
				//効果あり
				buildingBaseDataList.AddRange(CreateList(buildingBaseData));
				// Replaced on every open, so items read the rows built for the current building.
				mScrollUI.mInitializedItem = n =>
				{
					var item = n.mValue;
					var index = n.mIndex;
					item.SetDisp(buildingBaseDataList[index]);
				};

				SetActive(true);
				// Creates one scroll item per row; with three rows, items 0, 1 and 2 receive rows
				// 0, 1 and 2 through mInitializedItem.
				mScrollUI.ClearAndCreate(buildingBaseDataList.Count);
			}

			// Runs in both branches, so a building without an effect still opens the dialog, with
			// an empty list.
			Open();
		}

		private ChangePatternItemUIData[] CreateList(BuildingBaseData data)
		{
			// Draft point effects and board square effects share one row builder, because both
			// read their target names from OtherData; any other type gives an empty array.
			switch (data.EffectDataList.EffectType)
			{
				case BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT:
				case BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS:
					//建物影響効果・すごろくマス変更
					return CreateUpList(data);
				case BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA:
					//街キャラ変化
					return CreateChangeTownCharaList(data);
				default:
					return new ChangePatternItemUIData[0];
			}
		}

		private ChangePatternItemUIData[] CreateUpList(BuildingBaseData data)
		{
			var effectDataList = data.EffectDataList;
			//効果対象
			var otherData = effectDataList.OtherData;
			var targetBuildingNameList = otherData.TargetBuildingNameList;
			var targetBuildingCategoryNameList = otherData.TargetBuildingCategoryNameList;
			// Target building names come first, then category names, and each name becomes one
			// numbered row.
			var downdBuildingNameList = targetBuildingNameList.Concat(targetBuildingCategoryNameList).ToArray();
			var changePatternItemUIDataList = new List<ChangePatternItemUIData>();
			downdBuildingNameList.ForEach((val , index) =>
			{
				// Row numbers start at 1: two building names and one category give titles numbered
				// 1, 2 and 3.
				var position = index + 1;
				var title = SYSTEM_TEXT_ID.MyPage_TownEffectDetail_Other_Title.FormatWith(position);
				var comment = SYSTEM_TEXT_ID.MyPage_TownEffectDetail_Other_Comment.FormatWith(val);
				changePatternItemUIDataList.Add(new ChangePatternItemUIData(title, comment));
			});

			return changePatternItemUIDataList.ToArray();
		}

		private ChangePatternItemUIData[] CreateChangeTownCharaList(BuildingBaseData data)
		{
			var effectDataList = data.EffectDataList;
			var changePatternItemUIDataList = new List<ChangePatternItemUIData>();
			var effectTargetBuildingNameList = data.EffectTargetBuildingNameList;
			// One row per town character entry, numbered from 1.
			effectDataList.TownCharaDataList.ForEach((val, index) =>
			{
				var position = index + 1;
				var delimiter = SYSTEM_TEXT_ID.MyPage_TownEffectDetail_ChangeTownChara_Delimiter.ToText();
				var targetBuildingNameList = val.TargetBuildingNameList;
				var targetBuildingNameFormatText = new List<string>();
				for (var i = 0; i < targetBuildingNameList.Length; i++)
				{
					var targetBuildingName = targetBuildingNameList[i];
					//世界設定施設名を含んでいたら、置き換える
					if(targetBuildingName.ContainsAny(effectTargetBuildingNameList ))
					{
						targetBuildingName = SYSTEM_TEXT_ID.MyPage_TownEffectDetail_ChangeTownChara_BuildingName.FormatWith(targetBuildingName);
					}
					targetBuildingNameFormatText.Add(targetBuildingName);
				}

				// All target names for this entry are joined into one string with the localized
				// delimiter.
				var buildingName = targetBuildingNameFormatText.ConcatWith(delimiter);
				var townCharaName = val.TownCharaBaseMst.NameAbbreviation;
				var townCharaEffectName = val.TownCharaBaseMst.EffectNameAbbreviation;

				var title = SYSTEM_TEXT_ID.MyPage_TownEffectDetail_ChangeTownChara_Title.FormatWith(position);
				var comment = SYSTEM_TEXT_ID.MyPage_TownEffectDetail_ChangeTownChara_Detail.FormatWith(buildingName, townCharaName, townCharaEffectName);
				changePatternItemUIDataList.Add(new ChangePatternItemUIData(title, comment));
			});

			return changePatternItemUIDataList.ToArray();
		}
	}
}
