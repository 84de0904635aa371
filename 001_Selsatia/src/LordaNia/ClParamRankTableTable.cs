/*
 * Defines a serializable row that pairs a rank with a number, plus a static table that loads such
 * rows from CSV and searches them. The asset bundle and local Resources loaders both send text
 * into LoadFromCsv, which rebuilds the stored array. Items hands that array out, the extension
 * methods filter any list of rows by rank or number, and Find(PARAM_RANK) searches the stored
 * array.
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
    /// SerializeField on the private fields lets Unity store them while the public properties stay
    /// read-only.
    /// </summary>
    [Serializable]
    public sealed class ClParamRankTableMst
    {
        [SerializeField]
        private PARAM_RANK _rank;

        [SerializeField]
        private int _num;

        /// <summary>
        /// The empty constructor is for serializers and leaves rank at the enum's zero value and
        /// num at 0.
        /// </summary>
        public ClParamRankTableMst() { }

        public ClParamRankTableMst(PARAM_RANK rank, int num)
        {
            _rank = rank;
            _num = num;
        }

        public PARAM_RANK Rank
        {
            get { return _rank; }
        }

        public int Num
        {
            get { return _num; }
        }

        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }
	}

    /// <summary>
    /// cl_param_rank_table用Table定義クラス
    /// </summary>
    public static class ClParamRankTableTable
    {
		private static ClParamRankTableMst[] mTable = null;

        /// <summary>
        /// AssetBundleにあるCSVファイルでのテーブル読み込み
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>(
                "Master/cl_param_rank_table.csv",
                text =>
                {
                    // A null asset reaches LoadFromCsv as null and empties the table, unlike the
                    // failure callback below, which keeps existing rows.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () =>
                {
                    // Failure still calls onLoaded and keeps the previous table, or an empty one.
                    if (mTable == null) { mTable = new ClParamRankTableMst[0]; }
                    onLoaded.Call();
                });
        }

        /// <summary>
        /// Resources下にあるローカルのCSVでのテーブル読み込み
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_param_rank_table", text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }

        /// <summary>
        /// string型のcsvテーブルデータからテーブル読み込み
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClParamRankTableMst[0];
                return;
            }

            // Blank lines are skipped and every other line becomes one row in file order; no
            // header line is skipped.
            string[] lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClParamRankTableMst[lines.Length];
            for (int i = 0; i < lines.Length; i++)
            {
                string[] values = lines[i].Split(new[] { ',' }, StringSplitOptions.None);

				// Column 0 goes through ToEnumOrDefault and column 1 through ToIntOrDefault; a
				// line with a single field passes null for num, and extra columns are ignored.
				var rank = values.ElementAtOrDefault(0).ToEnumOrDefault<PARAM_RANK>();
				var num = values.ElementAtOrDefault(1).ToIntOrDefault();

				mTable[i] = new ClParamRankTableMst(rank, num);
			}
        }

        /// <summary>
        /// テーブル定義の配列
        /// </summary>
        public static ClParamRankTableMst[] Items
        {
            get
            {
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

		public static ClParamRankTableMst FindAtRank(this IList<ClParamRankTableMst> self, PARAM_RANK rank)
		{
			return self.Find(c => c.Rank == rank);
		}

		public static ClParamRankTableMst FindAtNum(this IList<ClParamRankTableMst> self, int num)
		{
			return self.Find(c => c.Num == num);
		}

		public static ClParamRankTableMst[] FindAllAtRank(this IList<ClParamRankTableMst> self, PARAM_RANK rank)
		{
			return self.FindAll(c => c.Rank == rank);
		}

		public static ClParamRankTableMst[] FindAllAtNum(this IList<ClParamRankTableMst> self, int num)
		{
			return self.FindAll(c => c.Num == num);
		}

		/// <summary>
		/// Array.Find throws while mTable is still null, returns null when no row has the rank, and
		/// returns the first row when ranks repeat.
		/// </summary>
		public static ClParamRankTableMst Find(PARAM_RANK rank)
		{
			return Array.Find(mTable,c => c.Rank == rank);
		}

	}
}
