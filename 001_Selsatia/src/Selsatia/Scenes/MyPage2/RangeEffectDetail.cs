/*
 * Range effect summary in the building detail: effect name, amount, range size and target, filled
 * according to the effect type. A detail button's release is forwarded through mReleased. Types
 * without a case switch the view to the no-effect root. The target text prefers building names
 * over category names and uses a plural format when a list holds two or more names.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common.Users;
using Selsatia.Common;
using System;
using System.Linq;

namespace Selsatia.Scenes.MyPage2
{
	public class RangeEffectDetail : CachableMonoBehaviour
	{
		[SerializeField]
		[Label("効果有親")]
		private GameObject mExistRoot;

		[SerializeField]
		[Label("効果無親")]
		private GameObject mNotExistRoot;

		[SerializeField]
		[Label("効果")]
		private LabelUI mEffect;

		[SerializeField]
		[Label("効果量")]
		private LabelUI mValue;

		[SerializeField]
		[Label("範囲")]
		private LabelUI mRange;

		[SerializeField]
		[Label("対象")]
		private LabelUI mTarget;

		[SerializeField]
		[Label("詳細ボタン")]
		private ButtonUI mDetailButton;

		/// <summary>
		/// Name lists with at least this many entries show only their first name, inside the plural
		/// format.
		/// </summary>
		private readonly int PLURAL = 2;//複数形に切り替わる要素数
		public Action mReleased = () => { };
		
		void Awake()
		{
			// Forwards the button release; DialogBuildingDetail subscribes to it to open the
			// pattern dialog.
			mDetailButton.mReleased += () => mReleased.Call();
		}

		public void UpdateUI(BuildingBaseData data)
		{
			// The effect-present view is restored on every update, because SetNone may have
			// swapped the roots for an earlier building.
			mExistRoot.SetActive(true);
			mNotExistRoot.SetActive(false);

			switch(data.EffectDataList.EffectType)
			{
				case BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT:
					SetGetBuildingDraftPoint(data);
					break;
				case BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA:
					SetGetTownChara(data);
					break;
				case BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS:
					SetSugorokuStatus(data);
					break;
				default:
					SetNone();
					break;
			}

			//グレーアウト
			mDetailButton.SetGrayout(!data.HaveEffect);
		}

		public void SetGetBuildingDraftPoint(BuildingBaseData data)
		{
			mEffect.SetText(SYSTEM_TEXT_ID.BuildingList_RangeEffectType_GetBuildingDraftPoint.ToText());
			mValue.SetText(SYSTEM_TEXT_ID.BuildingList_RangeValuePoint.FormatWith(data.EffectDataList.OtherData.EffectNum));
			mRange.SetText(SYSTEM_TEXT_ID.BuildingList_Place.FormatWith(data.RangeRow, data.RangeColumn));
			mTarget.SetText(GetTargetName(data.EffectDataList.OtherData));
		}

		private void SetGetTownChara(BuildingBaseData data)
		{
			mEffect.SetText(SYSTEM_TEXT_ID.BuildingList_RangeEffectType_ChangeTownChara.ToText());
			mValue.SetText(SYSTEM_TEXT_ID.BuildingList_RangeValueNone);
			mRange.SetText(SYSTEM_TEXT_ID.BuildingList_Place.FormatWith(data.RangeRow, data.RangeColumn));
			// With entries present, the target comes from the entry with the most target building
			// names; on a tie, the stable OrderByDescending keeps the earliest of those entries.
			if (data.EffectDataList.TownCharaDataList.Count > 0)
			{
				var townData = data.EffectDataList.TownCharaDataList.OrderByDescending(c => c.TargetBuildingNameList.Length).First();
				mTarget.SetText(GetTargetName(townData));
			}
			else
			{
				mTarget.SetText(SYSTEM_TEXT_ID.BuildingList_RangeTargetNone);
			}
		}

		private void SetSugorokuStatus(BuildingBaseData data)
		{
			mEffect.SetText(SYSTEM_TEXT_ID.BuildingList_RangeEffectType_SugorokuStatus.ToText());
			mValue.SetText(SYSTEM_TEXT_ID.BuildingList_RangeValuePoint.FormatWith(data.EffectDataList.OtherData.EffectNum));
			mRange.SetText(SYSTEM_TEXT_ID.BuildingList_Place.FormatWith(data.RangeRow, data.RangeColumn));
			mTarget.SetText(GetTargetName(data.EffectDataList.OtherData));
		}

		private void SetNone()
		{
			mExistRoot.SetActive(false);
			mNotExistRoot.SetActive(true);
		}

		private string GetTargetName(BuildingEffectData otherData)
		{
			// Building names are checked first, then categories, then the none text; no building
			// names with categories A and B gives the plural format of A.
			var buildingName = GetTargetBuildingName(otherData);
			if(buildingName != string.Empty)
			{
				return buildingName;
			}

			var categoryName = GetTargetCategoryName(otherData);
			if(categoryName != string.Empty)
			{
				return categoryName;
			}

			return SYSTEM_TEXT_ID.BuildingList_RangeTargetNone.ToText();
		}

		private string GetTargetBuildingName(BuildingEffectData otherData)
		{
			if(otherData.TargetBuildingNameList.Length == 0)
			{
				return string.Empty;
			}

			// Names X, Y and Z show the plural text built around X, while a single name X is shown
			// as is.
			if(otherData.TargetBuildingNameList.Length >= PLURAL)
			{
				return SYSTEM_TEXT_ID.BuildingList_RangeEffectPlural.FormatWith(otherData.TargetBuildingNameList[0]);
			}
			else
			{
				return otherData.TargetBuildingNameList[0];
			}
		}

		private string GetTargetCategoryName(BuildingEffectData otherData)
		{
			if(otherData.TargetBuildingCategoryNameList.Length == 0)
			{
				return string.Empty;
			}

			if(otherData.TargetBuildingCategoryNameList.Length >= PLURAL)
			{
				return SYSTEM_TEXT_ID.BuildingList_RangeEffectPlural.FormatWith(otherData.TargetBuildingCategoryNameList[0]);
			}
			else
			{
				return otherData.TargetBuildingCategoryNameList[0];
			}
		}
	}
}
