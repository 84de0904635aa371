/*
 * Defines a serializable row that pairs a pitcher record sort type with a view value, plus a
 * static table that loads such rows from CSV and looks them up. Text from an asset bundle or from
 * local Resources goes through LoadFromCsv, which replaces the stored array with one row per
 * non-empty line. Items returns that array, and the extension methods filter any list of rows by
 * either column. Find(PITCHER_RECORD_SORT_TYPE) searches the stored array directly, so a load has
 * to run before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    /// <summary>
    /// Unity serializes the private fields through SerializeField; the properties only expose them
    /// for reading.
    /// </summary>
    [Serializable]
    public sealed class ClPitcherRecordSortSettingsMst
    {
        [SerializeField]
        private PITCHER_RECORD_SORT_TYPE _pitcherRecordSortType;

        [SerializeField]
        private int _sortTypeView;

        /// <summary>
        /// Parameterless constructor for serializers; both fields keep their defaults, the enum's
        /// zero value and 0.
        /// </summary>
        public ClPitcherRecordSortSettingsMst() { }

        public ClPitcherRecordSortSettingsMst(PITCHER_RECORD_SORT_TYPE pitcher_record_sort_type, int sort_type_view)
        {
            _pitcherRecordSortType = pitcher_record_sort_type;
            _sortTypeView = sort_type_view;
        }

        public PITCHER_RECORD_SORT_TYPE PitcherRecordSortType
        {
            get { return _pitcherRecordSortType; }
        }

        public int SortTypeView
        {
            get { return _sortTypeView; }
        }

        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }
	}

    /// <summary>
    /// cl_pitcher_record_sort_settings用Table定義クラス
    /// </summary>
    public static class ClPitcherRecordSortSettingsTable
    {
		private static ClPitcherRecordSortSettingsMst[] mTable = null;

        /// <summary>
        /// AssetBundleにあるCSVファイルでのテーブル読み込み
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // onLoaded runs on success and failure alike. Failure leaves mTable unchanged (empty if null), so
            // falling back to LoadFromLocal is up to the caller.
            Loader.LoadAssetBundle<TextAsset>(
                "Master/cl_pitcher_record_sort_settings.csv",
                text =>
                {
                    // A null TextAsset is still parsed, so it clears the table, whereas the
                    // failure callback keeps the existing rows.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () =>
                {
                    if (mTable == null) { mTable = new ClPitcherRecordSortSettingsMst[0]; }
                    onLoaded.Call();
                });
        }

        /// <summary>
        /// Resources下にあるローカルのCSVでのテーブル読み込み
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            // No failure callback is given here; a missing resource arrives as null and yields an
            // empty table.
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_pitcher_record_sort_settings", text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }

        /// <summary>
        /// string型のcsvテーブルデータからテーブル読み込み
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null or blank text gives an empty array, never null, so later scans have an array to
            // work on.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClPitcherRecordSortSettingsMst[0];
                return;
            }

            string[] lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClPitcherRecordSortSettingsMst[lines.Length];
            for (int i = 0; i < lines.Length; i++)
            {
                // Fields are split on every comma with empties kept, so column positions hold even
                // when a value is blank.
                string[] values = lines[i].Split(new[] { ',' }, StringSplitOptions.None);

				// Column 0 becomes the sort type through ToEnumOrDefault and column 1 the view
				// value through ToIntOrDefault; extra columns are ignored, and a missing second
				// column passes null to ToIntOrDefault.
				var pitcher_record_sort_type = values.ElementAtOrDefault(0).ToEnumOrDefault<PITCHER_RECORD_SORT_TYPE>();
				var sort_type_view = values.ElementAtOrDefault(1).ToIntOrDefault();

				mTable[i] = new ClPitcherRecordSortSettingsMst(pitcher_record_sort_type, sort_type_view);
			}
        }

        /// <summary>
        /// テーブル定義の配列
        /// </summary>
        public static ClPitcherRecordSortSettingsMst[] Items
        {
            get
            {
                // Hands out the stored array, not a copy, so element changes affect every caller;
                // null until a load runs.
                return mTable;
            }
        }

        /// <summary>
        /// ログ用出力文字列
        /// </summary>
        public static new string ToString()
        {
            if (mTable.IsNullOrEmpty()) return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

		/// <summary>
		/// Like the other extensions, this works on any list, so it can search Items or the result
		/// of an earlier FindAll.
		/// </summary>
		public static ClPitcherRecordSortSettingsMst FindAtPitcherRecordSortType(this IList<ClPitcherRecordSortSettingsMst> self, PITCHER_RECORD_SORT_TYPE pitcher_record_sort_type)
		{
			return self.Find(c => c.PitcherRecordSortType == pitcher_record_sort_type);
		}

		public static ClPitcherRecordSortSettingsMst FindAtSortTypeView(this IList<ClPitcherRecordSortSettingsMst> self, int sort_type_view)
		{
			return self.Find(c => c.SortTypeView == sort_type_view);
		}

		public static ClPitcherRecordSortSettingsMst[] FindAllAtPitcherRecordSortType(this IList<ClPitcherRecordSortSettingsMst> self, PITCHER_RECORD_SORT_TYPE pitcher_record_sort_type)
		{
			return self.FindAll(c => c.PitcherRecordSortType == pitcher_record_sort_type);
		}

		public static ClPitcherRecordSortSettingsMst[] FindAllAtSortTypeView(this IList<ClPitcherRecordSortSettingsMst> self, int sort_type_view)
		{
			return self.FindAll(c => c.SortTypeView == sort_type_view);
		}

		public static ClPitcherRecordSortSettingsMst Find(PITCHER_RECORD_SORT_TYPE pitcher_record_sort_type)
		{
			// Throws through Array.Find if mTable is still null; otherwise returns the first row
			// with this sort type, or null when no row has it.
			return Array.Find(mTable,c => c.PitcherRecordSortType == pitcher_record_sort_type);
		}

	}
}
