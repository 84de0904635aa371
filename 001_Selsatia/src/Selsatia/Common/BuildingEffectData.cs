/*
 * Holds one building range effect read from master rows, in one of two shapes: a town character
 * change built from a single town-chara row, or another effect type built from a list of rows that
 * share type and amount, each row adding a target building id or category. The constructors fill
 * the effect fields and the target id and category lists. The lookup properties then resolve those
 * ids into building masters, names, category labels and the target town character on first read,
 * and cache each result. A null or empty input leaves the object with default property values and
 * empty target lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Selsatia.Common
{
	//******************************************************************************
	// 建物範囲効果データ
	//******************************************************************************
	public sealed class BuildingEffectData
	{
		/// ターゲット位置建物リスト
		private readonly List<uint> mTargetBuildingIdList = new List<uint>();
		/// ターゲット建物カテゴリ
		private readonly List<BUILDING_CATEGORY> mTargetBuildingCategoryList = new List<BUILDING_CATEGORY>();
		/// ターゲット建物リスト
		private ClBuildingBaseMst[] mTargetBuildingList;
		/// ターゲット建物名リスト
		private string[] mTargetBuildingNameList;
		/// ターゲット建物カテゴリ名リスト
		private string[] mTargetBuildingCategoryNameList;
		/// 範囲内キャラ
		private ClTownCharaBaseMst mTownCharaBaseMst;

		//--------------------------------------------------------------
		// ■コンストラクタ
		//--------------------------------------------------------------
		public BuildingEffectData(ClBuildingRangeEffectTownCharaMst mst)
		{
			// A null row gives an object with default values and empty target lists.
			if (mst == null)
			{
				return;
			}

			// Priority is filled only on this path; the list-based constructor leaves it at 0.
			EffectType = BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA;
			TargetTownCharaId = mst.NextTownCharaId;
			Priority = mst.Priority;
			// Targets come from the row's material building id list only. No categories are added
			// on this path, so TargetBuildingCategoryList stays empty.
			mTargetBuildingIdList.Set(mst.ToMaterialBuildingIdList());
		}

		//--------------------------------------------------------------
		// ■コンストラクタ
		//--------------------------------------------------------------
		public BuildingEffectData(List<ClBuildingRangeEffectOtherMst> msts)
		{
			// MSTの用意を忘れている。
			if (null == msts || 0 == msts.Count)
			{
				// With no rows, the object keeps default values and empty target lists.
				return;
			}

			// Effect type and amount come from the first row only; later rows contribute only
			// their targets.
			var firstMst = msts.First();

			EffectType = firstMst.RangeEffectType;
			EffectNum = firstMst.EffectNum;
			// EffectNum is read as a percentage, so 150 gives a rate of 1.5 and 20 gives 0.2. The
			// float divisor keeps the fraction that integer division would drop.
			EffectNumRate = EffectNum / 100f;

			msts.ForEach(mst =>
			{
				// A zero id is skipped, so one row can contribute an id, a category, both or
				// neither.
				if (mst.TargetBuildingId != 0)
				{
					mTargetBuildingIdList.Add(mst.TargetBuildingId);
				}
				// NONE_UNKNOW categories are skipped in the same way.
				if (mst.TargetBuildingCategory != BUILDING_CATEGORY.NONE_UNKNOW)
				{
					mTargetBuildingCategoryList.Add(mst.TargetBuildingCategory);
				}
			});
		}

		//--------------------------------------------------------------
		// ■効果のタイプ
		//--------------------------------------------------------------
		public BUILDING_RANGE_EFFECT_TYPE EffectType { get; private set; }

		//--------------------------------------------------------------
		// ■ターゲットタウンキャラID
		//--------------------------------------------------------------
		public uint TargetTownCharaId { get; private set; }

		//--------------------------------------------------------------
		// ■効果数
		//--------------------------------------------------------------
		public int EffectNum { get; private set; }

		//--------------------------------------------------------------
		// ■効果率
		//--------------------------------------------------------------
		public float EffectNumRate { get; private set; }

		//--------------------------------------------------------------
		// ■適応優先度
		//--------------------------------------------------------------
		public int Priority { get; private set; }

		//--------------------------------------------------------------
		// ■ターゲット建物IDリスト
		//--------------------------------------------------------------
		public ReadOnlyCollection<uint> TargetBuildingIdList
		{
			// Returns a read-only wrapper over the live list, so callers see its contents but
			// cannot change them.
			get { return mTargetBuildingIdList.AsReadOnly(); }
		}

		//--------------------------------------------------------------
		// ■ターゲット建物カテゴリリスト
		//--------------------------------------------------------------
		public ReadOnlyCollection<BUILDING_CATEGORY> TargetBuildingCategoryList
		{
			get { return mTargetBuildingCategoryList.AsReadOnly(); }
		}

		//--------------------------------------------------------------
		// ■どっちの効果か？
		//--------------------------------------------------------------
		public bool IsGetBuildingDraftPointType
		{
			// Each flag tests EffectType against one value, so both flags are false for every
			// other type.
			get { return EffectType == BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT; }
		}

		public bool IsSugorokuStatustType
		{
			get { return EffectType == BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS; }
		}

		//--------------------------------------------------------------
		// ■ターゲット建物リスト
		//--------------------------------------------------------------
		public ClBuildingBaseMst[] TargetBuildingList
		{
			get
			{
				// Resolved on first read and cached, so later reads return the same array. Its
				// order follows the target id list.
				return mTargetBuildingList ??
					(mTargetBuildingList = mTargetBuildingIdList.
						Select(c => ClBuildingBaseTable.FindAtBuildingId(ClBuildingBaseTable.Items, c)).
						ToArray());
			}
		}

		//--------------------------------------------------------------
		// ■ターゲット建物名リスト
		//--------------------------------------------------------------
		public string[] TargetBuildingNameList
		{
			get
			{
				// Built from TargetBuildingList, so reading it also fills that cache. It holds one
				// name per target id, in the same order.
				return mTargetBuildingNameList ??
					(mTargetBuildingNameList = TargetBuildingList.
						Select(c => c.BuildingName).ToArray());
			}
		}

		//--------------------------------------------------------------
		// ■ターゲット建物カテゴリ名リスト
		//--------------------------------------------------------------
		public string[] TargetBuildingCategoryNameList
		{
			get
			{
				// Labels come from CEnumBuildingCategory.toComment, one per category in list
				// order, and are cached after the first read.
				return mTargetBuildingCategoryNameList ??
					(mTargetBuildingCategoryNameList = TargetBuildingCategoryList.
						Select(c => CEnumBuildingCategory.toComment(c)).ToArray());
			}
		}

		public ClTownCharaBaseMst TownCharaBaseMst
		{
			get
			{
				// Looked up by TargetTownCharaId, which stays 0 for objects from the list-based
				// constructor. A null result is not cached, so the lookup repeats on each read for
				// as long as it returns null.
				return mTownCharaBaseMst ??
					(mTownCharaBaseMst = ClTownCharaBaseTable.Find(TargetTownCharaId));
			}
		}
	}
}
