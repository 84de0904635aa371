/*
 * Keeps the tutorial pairs of match number and cut-in type, loaded from CSV, in a static array and
 * looks them up. Loading follows the same path as the other tutorial tables: the asset's text goes
 * to LoadFromCsv, which rebuilds mTable with one two-column row per non-empty line. Lookups either
 * filter a caller-supplied list through the extension methods or, through Find, read mTable
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;
using UnityEngine;

namespace LordaNia
{
	[Serializable]
	public sealed class ClTutorialGameResultCutinMst
	{
		[SerializeField] private int _matchNum;
		[SerializeField] private PICK_UP_TYPE _cutInType;
		/// <summary>
		/// Leaves both fields at their defaults; LoadFromCsv uses the two-argument constructor
		/// instead.
		/// </summary>
		public ClTutorialGameResultCutinMst() { }
		public ClTutorialGameResultCutinMst(int match_num, PICK_UP_TYPE cut_in_type)
		{
			_matchNum = match_num;
			_cutInType = cut_in_type;
		}
		/// <summary>
		/// 試合番号
		/// </summary>
		public int MatchNum { get { return _matchNum; } }
		/// <summary>
		/// カットインタイプ
		/// </summary>
		public PICK_UP_TYPE CutInType { get { return _cutInType; } }
		public override string ToString() { return SelsatiaUtils.ToLogString(this); }
	}
	public static class ClTutorialGameResultCutinTable
	{
		private static ClTutorialGameResultCutinMst[] mTable = null;

		/// <summary>
		/// AssetBundleから読み込む
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// A failed load still calls onLoaded but keeps the previous table, or an empty one.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_tutorial_game_result_cutin.csv", text =>
			{
				// A null asset is passed as null rather than read, so it reaches LoadFromCsv's
				// blank-input check.
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			}, () => { if(mTable == null) { mTable = new ClTutorialGameResultCutinMst[0]; } onLoaded.Call(); });
		}

		/// <summary>
		/// ローカルから読み込む
		/// </summary>
		public static void LoadFromLocal(Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_tutorial_game_result_cutin", text =>
			{
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});
		}

		/// <summary>
		/// CSVデータから読み込む
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			if(csv.IsNullOrWhiteSpace())
			{
				mTable = new ClTutorialGameResultCutinMst[0];
				return;
			}
			// Blank lines are dropped, and every other line becomes a row, the first included.
			string[] lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClTutorialGameResultCutinMst[lines.Length];
			for(int i = 0; i < lines.Length; ++i)
			{
				string[] row = lines[i].Split(',');
				// Column 0 is the match number and column 1 the cut-in type; ElementAtOrDefault
				// returns null for a column the line lacks.
				int match_num = row.ElementAtOrDefault(0).ToIntOrDefault();
				PICK_UP_TYPE cut_in_type = row.ElementAtOrDefault(1).ToEnumOrDefault<PICK_UP_TYPE>();

				mTable[i] = new ClTutorialGameResultCutinMst(
					match_num, 
					cut_in_type);
			}
		}
		public static ClTutorialGameResultCutinMst[] Items { get { return mTable; } }
		public static string ToString()
		{
			if(mTable.IsNullOrEmpty()) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		/// <summary>
		/// These extension lookups work on any list of rows, such as Items or the array from an
		/// earlier FindAll call.
		/// </summary>
		public static ClTutorialGameResultCutinMst FindAtMatchNum(this IList<ClTutorialGameResultCutinMst> self, int match_num) { return self.Find(c => c.MatchNum == match_num); }
		public static ClTutorialGameResultCutinMst FindAtCutInType(this IList<ClTutorialGameResultCutinMst> self, PICK_UP_TYPE cut_in_type) { return self.Find(c => c.CutInType == cut_in_type); }
		public static ClTutorialGameResultCutinMst[] FindAllAtMatchNum(this IList<ClTutorialGameResultCutinMst> self, int match_num) { return self.FindAll(c => c.MatchNum == match_num); }
		public static ClTutorialGameResultCutinMst[] FindAllAtCutInType(this IList<ClTutorialGameResultCutinMst> self, PICK_UP_TYPE cut_in_type) { return self.FindAll(c => c.CutInType == cut_in_type); }
		/// <summary>
		/// Searches mTable itself, so a load must have run first, because Array.Find throws
		/// ArgumentNullException on a null array. It returns null when no row matches; for example,
		/// Find(99) returns null on a table without match 99.
		/// </summary>
		public static ClTutorialGameResultCutinMst Find(int match_num) { return Array.Find(mTable, c => c.MatchNum == match_num); }
	}
}
