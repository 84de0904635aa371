/*
 * Loads the building master table from comma-separated text and keeps the parsed rows in one
 * static array. The text comes from an asset bundle or from local Resources. Both loaders pass it
 * to LoadFromCsv, which replaces the whole table and clears the cached stadium-free list, so the
 * next ListWithoutStadium read rebuilds it. Items, ListWithoutStadium, ToString and Find all read
 * that shared array, so a load should complete before they are used. The FindAt and FindAllAt
 * extension methods search any list of rows by a single field and return the first match or every
 * match.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// The class is static and non-generic, which lets it both hold the process-wide table and
	/// declare the extension methods below. Every load replaces state that all callers share.
	/// </summary>
	public static class ClBuildingBaseTable
	{
		// ==========
		// 初期化
		// ==========
		static ClBuildingBaseMst[] mTable;
		/// <summary>
		/// Cache of Items minus stadium rows, built lazily by ListWithoutStadium and reset to null
		/// by every LoadFromCsv call.
		/// </summary>
		static ClBuildingBaseMst[] mListWithoutStadium;

		/**
		 * AssetBundle からファイルを読み込んで取得データで初期化する.
		 */
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// The first callback receives the loaded TextAsset. The second one runs only when the
			// bundle load fails.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_building_base.csv", text =>
			{
				// A null asset turns into a null string here, so LoadFromCsv takes its empty-input
				// branch and leaves the table with zero rows instead of the old contents.
				LoadFromCsv(text != null ? text.text : null);
				// onLoaded is invoked only after LoadFromCsv has finished replacing mTable, so
				// code in it can read Items and Find right away.
				onLoaded.Call();
			},
			() =>
			{
				// On a failed asset bundle load the callback still runs, but the table keeps its
				// previous contents, or becomes empty if nothing was loaded before.
				if (mTable == null) { mTable = new ClBuildingBaseMst[0]; }
				onLoaded.Call();
			});
		}
		
		/**
		 * Local ResourceFolder からファイルを読み込んで取得データで初期化する.
		 */
		public static void LoadFromLocal(Action onLoaded = null)
		{
			// Only a success callback is given here, so there is no separate failure branch. A
			// null asset still yields an empty table through LoadFromCsv.
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_building_base", text =>
			{
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});
		}

		/**
		 * CSVテキストを分割して取得データで初期化する.
		 */
		public static void LoadFromCsv(string csv)
		{
			// The cache is cleared first, on every path including the empty-input return. Without
			// this, ListWithoutStadium would keep serving rows from the previous table.
			mListWithoutStadium = null;
			// A null, empty or blank input gives a zero-length table rather than null, so Items,
			// Find and ToString work after the load even when there is no data.
			if (csv.IsNullOrWhiteSpace())
			{
				mTable = new ClBuildingBaseMst[0];
				return;
			}

			// RemoveEmptyEntries drops blank lines, so the table size equals the count of
			// non-empty lines. For example, "1,A\n\n2,B\n" gives two rows. No line is treated as a
			// header, so every remaining line becomes a row.
			var lines = csv.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			// Row i of the table always comes from line i of the split text, so CSV order is kept
			// and Find returns the earliest matching line.
			mTable = new ClBuildingBaseMst[lines.Length];

			for (int i = 0, max = lines.Length; i < max; i++)
			{
				// The split happens on every comma with no quote handling. A text field that
				// itself holds a comma shifts all later columns by one.
				var columns = lines[i].Split(new char[] { ',' }); ;
				// ElementAtOrDefault yields null for any index past the end of a short line. For
				// example, a line with 20 fields passes null for columns 20 to 31 into the
				// converters instead of throwing.
				var building_id = columns.ElementAtOrDefault(0).ToUIntOrDefault();
				var building_name = columns.ElementAtOrDefault(1);
				var building_effect_detail = columns.ElementAtOrDefault(2);
				var building_detail = columns.ElementAtOrDefault(3);
				var training_info_id = columns.ElementAtOrDefault(4).ToUIntOrDefault();
				var lv = columns.ElementAtOrDefault(5).ToUIntOrDefault();
				var need_exp = columns.ElementAtOrDefault(6).ToUIntOrDefault();
				// Columns 7, 8, 9, 16 and 28 to 30 are read as enum values through
				// ToEnumOrDefault. Their text must name or number a member of the given enum type.
				var building_type = columns.ElementAtOrDefault(7).ToEnumOrDefault<BUILDING_TYPE>();
				var building_disp_type = columns.ElementAtOrDefault(8).ToEnumOrDefault<BUILDING_DISP_TYPE>();
				var building_category = columns.ElementAtOrDefault(9).ToEnumOrDefault<BUILDING_CATEGORY>();
				var building_point = columns.ElementAtOrDefault(10).ToUIntOrDefault();
				var set_limit_num = columns.ElementAtOrDefault(11).ToUIntOrDefault();
				var max_stack_num = columns.ElementAtOrDefault(12).ToUIntOrDefault();
				var alive_time = columns.ElementAtOrDefault(13).ToUIntOrDefault();
				var remove_get_draft_point = columns.ElementAtOrDefault(14).ToUIntOrDefault();
				var sell_get_draft_point = columns.ElementAtOrDefault(15).ToUIntOrDefault();
				var buy_building_consumption_type = columns.ElementAtOrDefault(16).ToEnumOrDefault<BUY_BUILDING_CONSUMPTION_TYPE>();
				var buy_cost = columns.ElementAtOrDefault(17).ToUIntOrDefault();
				var need_stadium_lv = columns.ElementAtOrDefault(18).ToUIntOrDefault();
				var need_mission_id = columns.ElementAtOrDefault(19).ToUIntOrDefault();
				var upgrade_building_id = columns.ElementAtOrDefault(20).ToUIntOrDefault();
				// The grid values row, column, range_row and range_column, and later is_shop and
				// sort_id, are signed ints, while the id, cost and count columns are read as
				// uints.
				var row = columns.ElementAtOrDefault(21).ToIntOrDefault();
				var column = columns.ElementAtOrDefault(22).ToIntOrDefault();
				var range_row = columns.ElementAtOrDefault(23).ToIntOrDefault();
				var range_column = columns.ElementAtOrDefault(24).ToIntOrDefault();
				var town_chara_id = columns.ElementAtOrDefault(25).ToUIntOrDefault();
				var is_shop = columns.ElementAtOrDefault(26).ToIntOrDefault();
				// This column is kept as raw text with no conversion, unlike the other id columns.
				// Searches on it compare whole strings.
				var not_allow_building_id = columns.ElementAtOrDefault(27);
				var not_allow_category_1 = columns.ElementAtOrDefault(28).ToEnumOrDefault<BUILDING_CATEGORY>();
				var not_allow_category_2 = columns.ElementAtOrDefault(29).ToEnumOrDefault<BUILDING_CATEGORY>();
				var not_allow_category_3 = columns.ElementAtOrDefault(30).ToEnumOrDefault<BUILDING_CATEGORY>();
				var sort_id = columns.ElementAtOrDefault(31).ToIntOrDefault();

				// The constructor arguments are positional and follow the column order above.
				// Reordering either the CSV columns or this list silently swaps fields of the same
				// type.
				mTable[i] = new ClBuildingBaseMst(
					building_id,
					building_name,
					building_effect_detail,
					building_detail,
					training_info_id,
					lv,
					need_exp,
					building_type,
					building_disp_type,
					building_category,
					building_point,
					set_limit_num,
					max_stack_num,
					alive_time,
					remove_get_draft_point,
					sell_get_draft_point,
					buy_building_consumption_type,
					buy_cost,
					need_stadium_lv,
					need_mission_id,
					upgrade_building_id,
					row,
					column,
					range_row,
					range_column,
					town_chara_id,
					is_shop,
					not_allow_building_id,
					not_allow_category_1,
					not_allow_category_2,
					not_allow_category_3,
					sort_id
				);
			}
		}

		/// <summary>
		/// This returns the live array, not a copy, so changing its elements changes what Find and
		/// a later ListWithoutStadium build see. It is null until the first load.
		/// </summary>
		public static ClBuildingBaseMst[] Items { get { return mTable; } }
		/* Overwrite block */
		public static ClBuildingBaseMst[] ListWithoutStadium
		{
			get
			{
				// The stadium-free list is built once, on first access, from whatever Items holds
				// at that moment. LoadFromCsv clears it, so it is rebuilt from the new table
				// after each load. Reading it before any load passes a null array to
				// Where, which throws.
				return mListWithoutStadium ?? (mListWithoutStadium = Items.Where(c => c.BuildingCategory != BUILDING_CATEGORY.STADIUM).ToArray());
			}
		}
		/* /Overwrite block */

		// ==========
		// デバッグ用
		// ==========
		public static string ToString()
		{
			// This branch covers both the case where no load has run yet (null) and a load that
			// produced zero rows, and it returns an empty string for both.
			if (mTable.IsNullOrEmpty())
			{
				return string.Empty;
			}

			// Each row's own ToString output is joined with newline separators, giving one line
			// per row in table order.
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		/// <summary>
		/// Each FindAt method below takes any list of rows, including Items or ListWithoutStadium,
		/// and returns the result of Find for the first row whose named field equals the argument.
		/// </summary>
		public static ClBuildingBaseMst FindAtBuildingId(this IList<ClBuildingBaseMst> self, uint building_id)
		{
			return self.Find(c => c.BuildingId == building_id);
		}
		public static ClBuildingBaseMst FindAtBuildingName(this IList<ClBuildingBaseMst> self, string building_name)
		{
			return self.Find(c => c.BuildingName == building_name);
		}
		public static ClBuildingBaseMst FindAtBuildingEffectDetail(this IList<ClBuildingBaseMst> self, string building_effect_detail)
		{
			return self.Find(c => c.BuildingEffectDetail == building_effect_detail);
		}
		public static ClBuildingBaseMst FindAtBuildingDetail(this IList<ClBuildingBaseMst> self, string building_detail)
		{
			return self.Find(c => c.BuildingDetail == building_detail);
		}
		public static ClBuildingBaseMst FindAtTrainingInfoId(this IList<ClBuildingBaseMst> self, uint training_info_id)
		{
			return self.Find(c => c.TrainingInfoId == training_info_id);
		}
		public static ClBuildingBaseMst FindAtLv(this IList<ClBuildingBaseMst> self, uint lv)
		{
			return self.Find(c => c.Lv == lv);
		}
		public static ClBuildingBaseMst FindAtNeedExp(this IList<ClBuildingBaseMst> self, uint need_exp)
		{
			return self.Find(c => c.NeedExp == need_exp);
		}
		public static ClBuildingBaseMst FindAtBuildingType(this IList<ClBuildingBaseMst> self, BUILDING_TYPE building_type)
		{
			return self.Find(c => c.BuildingType == building_type);
		}
		public static ClBuildingBaseMst FindAtBuildingDispType(this IList<ClBuildingBaseMst> self, BUILDING_DISP_TYPE building_disp_type)
		{
			return self.Find(c => c.BuildingDispType == building_disp_type);
		}
		public static ClBuildingBaseMst FindAtBuildingCategory(this IList<ClBuildingBaseMst> self, BUILDING_CATEGORY building_category)
		{
			return self.Find(c => c.BuildingCategory == building_category);
		}
		public static ClBuildingBaseMst FindAtBuildingPoint(this IList<ClBuildingBaseMst> self, uint building_point)
		{
			return self.Find(c => c.BuildingPoint == building_point);
		}
		public static ClBuildingBaseMst FindAtSetLimitNum(this IList<ClBuildingBaseMst> self, uint set_limit_num)
		{
			return self.Find(c => c.SetLimitNum == set_limit_num);
		}
		public static ClBuildingBaseMst FindAtMaxStackNum(this IList<ClBuildingBaseMst> self, uint max_stack_num)
		{
			return self.Find(c => c.MaxStackNum == max_stack_num);
		}
		public static ClBuildingBaseMst FindAtAliveTime(this IList<ClBuildingBaseMst> self, uint alive_time)
		{
			return self.Find(c => c.AliveTime == alive_time);
		}
		public static ClBuildingBaseMst FindAtRemoveGetDraftPoint(this IList<ClBuildingBaseMst> self, uint remove_get_draft_point)
		{
			return self.Find(c => c.RemoveGetDraftPoint == remove_get_draft_point);
		}
		public static ClBuildingBaseMst FindAtSellGetDraftPoint(this IList<ClBuildingBaseMst> self, uint sell_get_draft_point)
		{
			return self.Find(c => c.SellGetDraftPoint == sell_get_draft_point);
		}
		public static ClBuildingBaseMst FindAtBuyBuildingConsumptionType(this IList<ClBuildingBaseMst> self, BUY_BUILDING_CONSUMPTION_TYPE buy_building_consumption_type)
		{
			return self.Find(c => c.BuyBuildingConsumptionType == buy_building_consumption_type);
		}
		public static ClBuildingBaseMst FindAtBuyCost(this IList<ClBuildingBaseMst> self, uint buy_cost)
		{
			return self.Find(c => c.BuyCost == buy_cost);
		}
		public static ClBuildingBaseMst FindAtNeedStadiumLv(this IList<ClBuildingBaseMst> self, uint need_stadium_lv)
		{
			return self.Find(c => c.NeedStadiumLv == need_stadium_lv);
		}
		public static ClBuildingBaseMst FindAtNeedMissionId(this IList<ClBuildingBaseMst> self, uint need_mission_id)
		{
			return self.Find(c => c.NeedMissionId == need_mission_id);
		}
		public static ClBuildingBaseMst FindAtUpgradeBuildingId(this IList<ClBuildingBaseMst> self, uint upgrade_building_id)
		{
			return self.Find(c => c.UpgradeBuildingId == upgrade_building_id);
		}
		/// <summary>
		/// Grid position fields are compared as signed ints, so a negative argument matches rows
		/// whose column parsed to that negative value.
		/// </summary>
		public static ClBuildingBaseMst FindAtRow(this IList<ClBuildingBaseMst> self, int row)
		{
			return self.Find(c => c.Row == row);
		}
		public static ClBuildingBaseMst FindAtColumn(this IList<ClBuildingBaseMst> self, int column)
		{
			return self.Find(c => c.Column == column);
		}
		public static ClBuildingBaseMst FindAtRangeRow(this IList<ClBuildingBaseMst> self, int range_row)
		{
			return self.Find(c => c.RangeRow == range_row);
		}
		public static ClBuildingBaseMst FindAtRangeColumn(this IList<ClBuildingBaseMst> self, int range_column)
		{
			return self.Find(c => c.RangeColumn == range_column);
		}
		public static ClBuildingBaseMst FindAtTownCharaId(this IList<ClBuildingBaseMst> self, uint town_chara_id)
		{
			return self.Find(c => c.TownCharaId == town_chara_id);
		}
		public static ClBuildingBaseMst FindAtIsShop(this IList<ClBuildingBaseMst> self, int is_shop)
		{
			return self.Find(c => c.IsShop == is_shop);
		}
		/// <summary>
		/// The C# string == operator used here is ordinal and case-sensitive, and a null argument
		/// matches rows where the column was missing from a short line.
		/// </summary>
		public static ClBuildingBaseMst FindAtNotAllowBuildingId(this IList<ClBuildingBaseMst> self, string not_allow_building_id)
		{
			return self.Find(c => c.NotAllowBuildingId == not_allow_building_id);
		}
		public static ClBuildingBaseMst FindAtNotAllowCategory1(this IList<ClBuildingBaseMst> self, BUILDING_CATEGORY not_allow_category_1)
		{
			return self.Find(c => c.NotAllowCategory1 == not_allow_category_1);
		}
		public static ClBuildingBaseMst FindAtNotAllowCategory2(this IList<ClBuildingBaseMst> self, BUILDING_CATEGORY not_allow_category_2)
		{
			return self.Find(c => c.NotAllowCategory2 == not_allow_category_2);
		}
		public static ClBuildingBaseMst FindAtNotAllowCategory3(this IList<ClBuildingBaseMst> self, BUILDING_CATEGORY not_allow_category_3)
		{
			return self.Find(c => c.NotAllowCategory3 == not_allow_category_3);
		}
		public static ClBuildingBaseMst FindAtSortId(this IList<ClBuildingBaseMst> self, int sort_id)
		{
			return self.Find(c => c.SortId == sort_id);
		}

		/// <summary>
		/// Each FindAllAt method below returns an array of every row whose named field equals the
		/// argument, using FindAll on the given list. Rows keep the list's order, so on Items they
		/// keep CSV order.
		/// </summary>
		public static ClBuildingBaseMst[] FindAllAtBuildingId(this IList<ClBuildingBaseMst> self, uint building_id)
		{
			return self.FindAll(c => c.BuildingId == building_id);
		}
		public static ClBuildingBaseMst[] FindAllAtBuildingName(this IList<ClBuildingBaseMst> self, string building_name)
		{
			return self.FindAll(c => c.BuildingName == building_name);
		}
		public static ClBuildingBaseMst[] FindAllAtBuildingEffectDetail(this IList<ClBuildingBaseMst> self, string building_effect_detail)
		{
			return self.FindAll(c => c.BuildingEffectDetail == building_effect_detail);
		}
		public static ClBuildingBaseMst[] FindAllAtBuildingDetail(this IList<ClBuildingBaseMst> self, string building_detail)
		{
			return self.FindAll(c => c.BuildingDetail == building_detail);
		}
		public static ClBuildingBaseMst[] FindAllAtTrainingInfoId(this IList<ClBuildingBaseMst> self, uint training_info_id)
		{
			return self.FindAll(c => c.TrainingInfoId == training_info_id);
		}
		public static ClBuildingBaseMst[] FindAllAtLv(this IList<ClBuildingBaseMst> self, uint lv)
		{
			return self.FindAll(c => c.Lv == lv);
		}
		public static ClBuildingBaseMst[] FindAllAtNeedExp(this IList<ClBuildingBaseMst> self, uint need_exp)
		{
			return self.FindAll(c => c.NeedExp == need_exp);
		}
		public static ClBuildingBaseMst[] FindAllAtBuildingType(this IList<ClBuildingBaseMst> self, BUILDING_TYPE building_type)
		{
			return self.FindAll(c => c.BuildingType == building_type);
		}
		public static ClBuildingBaseMst[] FindAllAtBuildingDispType(this IList<ClBuildingBaseMst> self, BUILDING_DISP_TYPE building_disp_type)
		{
			return self.FindAll(c => c.BuildingDispType == building_disp_type);
		}
		public static ClBuildingBaseMst[] FindAllAtBuildingCategory(this IList<ClBuildingBaseMst> self, BUILDING_CATEGORY building_category)
		{
			return self.FindAll(c => c.BuildingCategory == building_category);
		}
		public static ClBuildingBaseMst[] FindAllAtBuildingPoint(this IList<ClBuildingBaseMst> self, uint building_point)
		{
			return self.FindAll(c => c.BuildingPoint == building_point);
		}
		public static ClBuildingBaseMst[] FindAllAtSetLimitNum(this IList<ClBuildingBaseMst> self, uint set_limit_num)
		{
			return self.FindAll(c => c.SetLimitNum == set_limit_num);
		}
		public static ClBuildingBaseMst[] FindAllAtMaxStackNum(this IList<ClBuildingBaseMst> self, uint max_stack_num)
		{
			return self.FindAll(c => c.MaxStackNum == max_stack_num);
		}
		public static ClBuildingBaseMst[] FindAllAtAliveTime(this IList<ClBuildingBaseMst> self, uint alive_time)
		{
			return self.FindAll(c => c.AliveTime == alive_time);
		}
		public static ClBuildingBaseMst[] FindAllAtRemoveGetDraftPoint(this IList<ClBuildingBaseMst> self, uint remove_get_draft_point)
		{
			return self.FindAll(c => c.RemoveGetDraftPoint == remove_get_draft_point);
		}
		public static ClBuildingBaseMst[] FindAllAtSellGetDraftPoint(this IList<ClBuildingBaseMst> self, uint sell_get_draft_point)
		{
			return self.FindAll(c => c.SellGetDraftPoint == sell_get_draft_point);
		}
		public static ClBuildingBaseMst[] FindAllAtBuyBuildingConsumptionType(this IList<ClBuildingBaseMst> self, BUY_BUILDING_CONSUMPTION_TYPE buy_building_consumption_type)
		{
			return self.FindAll(c => c.BuyBuildingConsumptionType == buy_building_consumption_type);
		}
		public static ClBuildingBaseMst[] FindAllAtBuyCost(this IList<ClBuildingBaseMst> self, uint buy_cost)
		{
			return self.FindAll(c => c.BuyCost == buy_cost);
		}
		public static ClBuildingBaseMst[] FindAllAtNeedStadiumLv(this IList<ClBuildingBaseMst> self, uint need_stadium_lv)
		{
			return self.FindAll(c => c.NeedStadiumLv == need_stadium_lv);
		}
		public static ClBuildingBaseMst[] FindAllAtNeedMissionId(this IList<ClBuildingBaseMst> self, uint need_mission_id)
		{
			return self.FindAll(c => c.NeedMissionId == need_mission_id);
		}
		public static ClBuildingBaseMst[] FindAllAtUpgradeBuildingId(this IList<ClBuildingBaseMst> self, uint upgrade_building_id)
		{
			return self.FindAll(c => c.UpgradeBuildingId == upgrade_building_id);
		}
		public static ClBuildingBaseMst[] FindAllAtRow(this IList<ClBuildingBaseMst> self, int row)
		{
			return self.FindAll(c => c.Row == row);
		}
		public static ClBuildingBaseMst[] FindAllAtColumn(this IList<ClBuildingBaseMst> self, int column)
		{
			return self.FindAll(c => c.Column == column);
		}
		public static ClBuildingBaseMst[] FindAllAtRangeRow(this IList<ClBuildingBaseMst> self, int range_row)
		{
			return self.FindAll(c => c.RangeRow == range_row);
		}
		public static ClBuildingBaseMst[] FindAllAtRangeColumn(this IList<ClBuildingBaseMst> self, int range_column)
		{
			return self.FindAll(c => c.RangeColumn == range_column);
		}
		public static ClBuildingBaseMst[] FindAllAtTownCharaId(this IList<ClBuildingBaseMst> self, uint town_chara_id)
		{
			return self.FindAll(c => c.TownCharaId == town_chara_id);
		}
		public static ClBuildingBaseMst[] FindAllAtIsShop(this IList<ClBuildingBaseMst> self, int is_shop)
		{
			return self.FindAll(c => c.IsShop == is_shop);
		}
		/// <summary>
		/// The match is on the whole raw text, so a different spacing or order inside the column
		/// counts as no match.
		/// </summary>
		public static ClBuildingBaseMst[] FindAllAtNotAllowBuildingId(this IList<ClBuildingBaseMst> self, string not_allow_building_id)
		{
			return self.FindAll(c => c.NotAllowBuildingId == not_allow_building_id);
		}
		public static ClBuildingBaseMst[] FindAllAtNotAllowCategory1(this IList<ClBuildingBaseMst> self, BUILDING_CATEGORY not_allow_category_1)
		{
			return self.FindAll(c => c.NotAllowCategory1 == not_allow_category_1);
		}
		public static ClBuildingBaseMst[] FindAllAtNotAllowCategory2(this IList<ClBuildingBaseMst> self, BUILDING_CATEGORY not_allow_category_2)
		{
			return self.FindAll(c => c.NotAllowCategory2 == not_allow_category_2);
		}
		public static ClBuildingBaseMst[] FindAllAtNotAllowCategory3(this IList<ClBuildingBaseMst> self, BUILDING_CATEGORY not_allow_category_3)
		{
			return self.FindAll(c => c.NotAllowCategory3 == not_allow_category_3);
		}
		public static ClBuildingBaseMst[] FindAllAtSortId(this IList<ClBuildingBaseMst> self, int sort_id)
		{
			return self.FindAll(c => c.SortId == sort_id);
		}
		
		// Find関数.
		public static ClBuildingBaseMst Find(uint building_id)
		{
			// This searches the loaded table directly rather than a passed list. Array.Find
			// returns the first row with the id in CSV order, or the type's default when none
			// matches. It throws ArgumentNullException if called before any load has set mTable.
			return Array.Find(mTable, (c) => c.BuildingId == building_id);
		}

	}
}
