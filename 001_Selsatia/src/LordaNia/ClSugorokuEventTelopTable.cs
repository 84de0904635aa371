/*
 * Keeps the event telop master rows in one static array, which is filled by parsing CSV text and
 * then queried by value. Both loaders fetch a TextAsset, pass its text (or null) to LoadFromCsv,
 * and then invoke the callback. LoadFromCsv replaces mTable with a new array, so the last load to
 * complete wins. The extension methods search any list of rows, while Find reads the loaded table
 * directly and so needs a load to have run first.
 */
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{

	public static class ClSugorokuEventTelopTable
	{

		/// <summary>
		/// Null until a load completes; it is only ever replaced with a fresh array, never edited
		/// in place.
		/// </summary>
		private static ClSugorokuEventTelopMst[] mTable;

		/// <summary>
		/// If the bundle load fails, onLoaded still runs, but mTable keeps its previous contents,
		/// which is empty if nothing has loaded yet.
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			global::Loader.LoadAssetBundle<UnityEngine.TextAsset>(
				"Master/cl_sugoroku_event_telop.csv",
				text => {
					// A missing asset becomes a null string here, so LoadFromCsv receives null
					// instead of the lambda dereferencing a null asset.
					LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				},
				() => {
					// Only fills in an empty array when nothing has loaded yet, so Items and Find
					// see a non-null table after a failed first load.
					if (mTable == null) { mTable = new ClSugorokuEventTelopMst[0]; }
					onLoaded.Call();
				});
		}

		public static void LoadFromLocal(Action onLoaded = null)
		{
			global::Loader.LoadResources<UnityEngine.TextAsset>(
				"LocalData/Master/cl_sugoroku_event_telop",
				text => {
					LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				});
		}

		public static void LoadFromCsv(string csv)
		{
			// Blank or missing text yields an empty table and discards any rows from an earlier
			// load.
			if (csv.IsNullOrWhiteSpace())
			{
				mTable = new ClSugorokuEventTelopMst[0];
			}
			else
			{
				// Only '\n' separates lines, and empty lines are dropped, so the array length
				// equals the number of non-empty lines. Every such line, the first included,
				// becomes a row; no header row is skipped.
				var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
				mTable = new ClSugorokuEventTelopMst[lines.Length];
				for (int i = 0; i < lines.Length; ++i)
				{
					// Cells are split on every comma, with no quoting. A message containing a
					// comma shifts the later columns: "5,1,Hi, there,a,b,2" stores "Hi" as the
					// message and " there" as the first texture name.
					var cells = lines[i].Split(',');

					// ElementAtOrDefault yields null for a column the line lacks. A short line
					// such as "7,2" still makes a row, with a null message and null texture names.
					int eventId = cells.ElementAtOrDefault(0).ToIntOrDefault();//!< イベントID
					global::SUGOROKU_EVENT_TELOP_TYPE telopType = cells.ElementAtOrDefault(1).ToEnumOrDefault<global::SUGOROKU_EVENT_TELOP_TYPE>();//!< テロップタイプ
					string message = cells.ElementAtOrDefault(2);//!< 文言
					string textureName01 = cells.ElementAtOrDefault(3);//!< テクスチャ１
					string textureName02 = cells.ElementAtOrDefault(4);//!< テクスチャ２
					EVALUATION_TYPE evaluationType = cells.ElementAtOrDefault(5).ToEnumOrDefault<EVALUATION_TYPE>();							//!< 評価タイプ

					mTable[i] = new ClSugorokuEventTelopMst(eventId, telopType, message, textureName01, textureName02, evaluationType);
				}
			}
		}

		/// <summary>
		/// Returns the live array rather than a copy; it is null before any load.
		/// </summary>
		public static ClSugorokuEventTelopMst[] Items { get { return mTable; } }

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
		/// These extensions accept any list of rows, such as Items or a FindAll result. They
		/// compare with ==, so string searches are exact and case-sensitive.
		/// </summary>
		public static ClSugorokuEventTelopMst FindAtEventId(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, int event_id)
		{
			return self.Find(c => c.EventId == event_id);
		}

		public static ClSugorokuEventTelopMst FindAtTelopType(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, global::SUGOROKU_EVENT_TELOP_TYPE telop_type)
		{
			return self.Find(c => c.TelopType == telop_type);
		}

		public static ClSugorokuEventTelopMst FindAtMessage(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, string message)
		{
			return self.Find(c => c.Message == message);
		}

		public static ClSugorokuEventTelopMst FindAtTextureName01(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, string texture_name_01)
		{
			return self.Find(c => c.TextureName01 == texture_name_01);
		}

		public static ClSugorokuEventTelopMst FindAtTextureName02(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, string texture_name02)
		{
			return self.Find(c => c.TextureName02 == texture_name02);
		}

		public static ClSugorokuEventTelopMst FindAtEvaluationType(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, global::EVALUATION_TYPE evaluation_type)
		{
			return self.Find(c => c.EvaluationType == evaluation_type);						//!< 評価タイプ
		}

		public static ClSugorokuEventTelopMst[] FindAllAtEventId(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, int event_id)
		{
			return self.FindAll(c => c.EventId == event_id);
		}

		public static ClSugorokuEventTelopMst[] FindAllAtTelopType(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, global::SUGOROKU_EVENT_TELOP_TYPE telop_type)
		{
			return self.FindAll(c => c.TelopType == telop_type);
		}

		public static ClSugorokuEventTelopMst[] FindAllAtMessage(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, string message)
		{
			return self.FindAll(c => c.Message == message);
		}

		public static ClSugorokuEventTelopMst[] FindAllAtTextureName01(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, string texture_name_01)
		{
			return self.FindAll(c => c.TextureName01 == texture_name_01);
		}

		public static ClSugorokuEventTelopMst[] FindAllAtTextureName02(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, string texture_name02)
		{
			return self.FindAll(c => c.TextureName02 == texture_name02);
		}

		public static ClSugorokuEventTelopMst[] FindAllAtEvaluationType(this System.Collections.Generic.IList<ClSugorokuEventTelopMst> self, global::EVALUATION_TYPE evaluation_type)
		{
			return self.FindAll(c => c.EvaluationType == evaluation_type);						//!< 評価タイプ
		}


		/// <summary>
		/// Uses Array.Find on the loaded table, returning the first row with this event ID or null.
		/// Before any load mTable is null, and Array.Find throws.
		/// </summary>
		public static ClSugorokuEventTelopMst Find(int event_id)
		{
			return Array.Find(mTable, c => c.EventId == event_id);
		}
	}

}
