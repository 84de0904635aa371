/*
 * Keeps the NPC AI master rows in one static array, built by splitting CSV text into lines and
 * eight comma-separated columns. LoadFromAssetBundle and LoadFromLocal each fetch a TextAsset,
 * hand its text to LoadFromCsv, and then run the caller's callback. Lookups go either through the
 * list extensions, which take any row list, or through Find, which reads mTable and needs a prior
 * load. Each load replaces the array, so earlier results from Items keep pointing at the old rows.
 */
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{

	public static class ClSugorokuNpcAiTable
	{

		/// <summary>
		/// Null before the first load; afterwards always an array, possibly empty.
		/// </summary>
		private static ClSugorokuNpcAiMst[] mTable;

		/// <summary>
		/// If the bundle load fails, onLoaded still runs, but mTable keeps its previous contents,
		/// which is empty before the first load.
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			global::Loader.LoadAssetBundle<UnityEngine.TextAsset>(
				"Master/cl_sugoroku_npc_ai.csv",
				text => {
					LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				},
				() => {
					// A failed bundle load leaves an existing table untouched and only fills in an
					// empty one when none exists.
					if (mTable == null) { mTable = new ClSugorokuNpcAiMst[0]; }
					onLoaded.Call();
				});
		}

		public static void LoadFromLocal(Action onLoaded = null)
		{
			// Only a success handler is passed here, unlike the bundle path, which also supplies a
			// failure handler.
			global::Loader.LoadResources<UnityEngine.TextAsset>(
				"LocalData/Master/cl_sugoroku_npc_ai",
				text => {
					LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				});
		}

		public static void LoadFromCsv(string csv)
		{
			// Null or blank text gives an empty table rather than keeping older rows.
			if (csv.IsNullOrWhiteSpace())
			{
				mTable = new ClSugorokuNpcAiMst[0];
			}
			else
			{
				// Rows map one-to-one to non-empty '\n'-separated lines, in file order, with no
				// header skipped. CRLF text leaves '\r' on the eighth cell of each line.
				var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
				mTable = new ClSugorokuNpcAiMst[lines.Length];
				for (int i = 0; i < lines.Length; ++i)
				{
					// For "3,12,1,2,1,4,0,0" the row gets pattern 3, town character 12, conduct
					// and move types converted from 1 and 2, a move range of 1 to 4, and both
					// params 0.
					var cells = lines[i].Split(',');

					// Columns missing from a short line arrive as null from ElementAtOrDefault
					// before conversion.
					uint aiPatternId = cells.ElementAtOrDefault(0).ToUIntOrDefault();//!< AIパターンID
					uint townCharaId = cells.ElementAtOrDefault(1).ToUIntOrDefault();//!< タウンキャラID
					global::SUGOROKU_NPC_CONDUCT_TYPE sugorokuNpcConductType = cells.ElementAtOrDefault(2).ToEnumOrDefault<global::SUGOROKU_NPC_CONDUCT_TYPE>();//!< 1ターン目の行動
					global::SUGOROKU_NPC_MOVE_TYPE sugorokuNpcMoveType = cells.ElementAtOrDefault(3).ToEnumOrDefault<global::SUGOROKU_NPC_MOVE_TYPE>();							//!< 移動方法
					int moveCountMin = cells.ElementAtOrDefault(4).ToIntOrDefault();							//!< 移動マス数最小
					// Min and max are read independently, so a row can carry a minimum above its
					// maximum.
					int moveCountMax = cells.ElementAtOrDefault(5).ToIntOrDefault();							//!< 移動マス数最大
					int param01 = cells.ElementAtOrDefault(6).ToIntOrDefault();							//!< パラメータ1
					int param02 = cells.ElementAtOrDefault(7).ToIntOrDefault();							//!< パラメータ2

					mTable[i] = new ClSugorokuNpcAiMst(aiPatternId, townCharaId, sugorokuNpcConductType, sugorokuNpcMoveType, moveCountMin, moveCountMax, param01, param02);
				}
			}
		}

		/// <summary>
		/// Exposes the stored array itself, so callers see the current load's rows and share them.
		/// </summary>
		public static ClSugorokuNpcAiMst[] Items { get { return mTable; } }

		public static new string ToString()
		{
			if (mTable.IsNullOrEmpty())
			{
				return string.Empty;
			}
			else
			{
				return mTable.Select(c => c.ToString()).ConcatWith("\n");
			}
		}

		/// <summary>
		/// Each Find extension returns one row matching a single column by ==. When several rows
		/// share a value, such as a pattern ID, the FindAll variants below are the way to get all
		/// of them.
		/// </summary>
		public static ClSugorokuNpcAiMst FindAtAiPatternId(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, uint ai_pattern_id)
		{
			return self.Find(c => c.AiPatternId == ai_pattern_id);						//!< AIパターンID
		}

		public static ClSugorokuNpcAiMst FindAtTownCharaId(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, uint town_chara_id)
		{
			return self.Find(c => c.TownCharaId == town_chara_id);						//!< タウンキャラID
		}

		public static ClSugorokuNpcAiMst FindAtSugorokuNpcConductType(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, global::SUGOROKU_NPC_CONDUCT_TYPE sugoroku_npc_conduct_type)
		{
			return self.Find(c => c.SugorokuNpcConductType == sugoroku_npc_conduct_type);						//!< 1ターン目の行動
		}

		public static ClSugorokuNpcAiMst FindAtSugorokuNpcMoveType(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, global::SUGOROKU_NPC_MOVE_TYPE sugoroku_npc_move_type)
		{
			return self.Find(c => c.SugorokuNpcMoveType == sugoroku_npc_move_type);						//!< 移動方法
		}

		public static ClSugorokuNpcAiMst FindAtMoveCountMin(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, int move_count_min)
		{
			return self.Find(c => c.MoveCountMin == move_count_min);						//!< 移動マス数最小
		}

		public static ClSugorokuNpcAiMst FindAtMoveCountMax(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, int move_count_max)
		{
			return self.Find(c => c.MoveCountMax == move_count_max);						//!< 移動マス数最大
		}

		public static ClSugorokuNpcAiMst FindAtParam01(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, int param_01)
		{
			return self.Find(c => c.Param01 == param_01);						//!< パラメータ1
		}

		public static ClSugorokuNpcAiMst FindAtParam02(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, int param_02)
		{
			return self.Find(c => c.Param02 == param_02);						//!< パラメータ2
		}

		public static ClSugorokuNpcAiMst[] FindAllAtAiPatternId(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, uint ai_pattern_id)
		{
			return self.FindAll(c => c.AiPatternId == ai_pattern_id);						//!< AIパターンID
		}

		public static ClSugorokuNpcAiMst[] FindAllAtTownCharaId(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, uint town_chara_id)
		{
			return self.FindAll(c => c.TownCharaId == town_chara_id);						//!< タウンキャラID
		}

		public static ClSugorokuNpcAiMst[] FindAllAtSugorokuNpcConductType(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, global::SUGOROKU_NPC_CONDUCT_TYPE sugoroku_npc_conduct_type)
		{
			return self.FindAll(c => c.SugorokuNpcConductType == sugoroku_npc_conduct_type);						//!< 1ターン目の行動
		}

		public static ClSugorokuNpcAiMst[] FindAllAtSugorokuNpcMoveType(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, global::SUGOROKU_NPC_MOVE_TYPE sugoroku_npc_move_type)
		{
			return self.FindAll(c => c.SugorokuNpcMoveType == sugoroku_npc_move_type);						//!< 移動方法
		}

		public static ClSugorokuNpcAiMst[] FindAllAtMoveCountMin(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, int move_count_min)
		{
			return self.FindAll(c => c.MoveCountMin == move_count_min);						//!< 移動マス数最小
		}

		public static ClSugorokuNpcAiMst[] FindAllAtMoveCountMax(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, int move_count_max)
		{
			return self.FindAll(c => c.MoveCountMax == move_count_max);						//!< 移動マス数最大
		}

		public static ClSugorokuNpcAiMst[] FindAllAtParam01(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, int param_01)
		{
			return self.FindAll(c => c.Param01 == param_01);						//!< パラメータ1
		}

		public static ClSugorokuNpcAiMst[] FindAllAtParam02(this System.Collections.Generic.IList<ClSugorokuNpcAiMst> self, int param_02)
		{
			return self.FindAll(c => c.Param02 == param_02);						//!< パラメータ2
		}

		/// <summary>
		/// Array.Find returns the first row in file order with this pattern ID, or null. It throws
		/// if mTable is still null because no load has run.
		/// </summary>
		public static ClSugorokuNpcAiMst Find(uint ai_pattern_id)
		{
			return Array.Find(mTable, c => c.AiPatternId == ai_pattern_id);						//!< AIパターンID
		}
	}

}
