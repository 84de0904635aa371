/*
 * Holds the explain cut-in master. Each record pairs a cut-in type with an adventure id. A static
 * table fills one shared array from CSV text, taken either from an asset bundle or from local
 * resources. Both loaders pass the text to LoadFromCsv, which replaces the whole array at once.
 * Items and Find therefore read whatever the last load produced, and they see null until some load
 * has run.
 */
using System.Linq;
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// マスターデータ：ClAdventure説明
	/// </summary>
	[System.Serializable]
	public sealed class ClAdventureExplainMst
	{
		[SerializeField] EXPLAIN_CUT_IN_TYPE _explainCutInType;
		[SerializeField] string _adventureId;
		
		/// <summary>説明文タイプ</summary>
		public EXPLAIN_CUT_IN_TYPE ExplainCutInType { get { return _explainCutInType; } }
		/// <summary>アドベンチャーID</summary>
		public string AdventureId { get { return _adventureId; } }
		
		public ClAdventureExplainMst(){}
		public ClAdventureExplainMst(
			EXPLAIN_CUT_IN_TYPE explain_cut_in_type,
			string adventure_id
		){
			_explainCutInType = explain_cut_in_type;
			_adventureId = adventure_id;
		}
		public override string ToString(){
			return this.ToLogString();
		}
	}
	
	public static class ClAdventureExplainTable
	{
		/// <summary>
		/// Null until the first load. LoadFromCsv always assigns a new array rather than editing
		/// this one.
		/// </summary>
		static ClAdventureExplainMst[] mTable;

		/// <summary>
		/// As with the other tables, onLoaded fires even when the bundle fails, leaving the
		/// previous table, or an empty one, in place.
		/// </summary>
		public static void LoadFromAssetBundle(System.Action onLoaded = null)
		{
			Loader.LoadAssetBundle<TextAsset>(
				"Master/cl_adventure_explain.csv",
				text =>{
				// A missing asset gives null text, and LoadFromCsv turns that into an empty table.
				// So a load that succeeds with no asset clears the old data, while the failure
				// callback keeps it.
				LoadFromCsv(text != null ? 
						text.text : 
						null);
				onLoaded.Call();
			},
				()=>{
				if(mTable == null) { mTable = new ClAdventureExplainMst[0]; }
				onLoaded.Call();
			}
			);
		}

		public static void LoadFromLocal(System.Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>(
				"LocalData/Master/cl_adventure_explain",
				text =>{
				LoadFromCsv(text != null ? 
						text.text : 
						null);
				onLoaded.Call();
			});
		}
		public static void LoadFromCsv(string csv)
		{
			// Null, empty or whitespace-only input gives a zero-length table, never null.
			if(csv.IsNullOrWhiteSpace()) { mTable = new ClAdventureExplainMst[0]; return; }
			
			//改行区切りで行を取得
			var readLines      = csv.Split(new[]{'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
			var readLinesCount = readLines.Length;
			// There is one record per non-empty line. No header row is skipped, so a first line of
			// column names would also become a record.
			var instance       = new ClAdventureExplainMst[readLinesCount];
			for(int i = 0; i < readLinesCount; i++)
			{
				//カンマ区切りで文字を取得
				var separatedLines = readLines[i].Split(',');
				// Missing columns come back null from ElementAtOrDefault. For example, the line
				// "X" alone yields a null adventure id. The type parse is given DRAFT_FIRST as its
				// fallback.
				var explain_cut_in_type = separatedLines.ElementAtOrDefault(0).ToEnumOrDefault(EXPLAIN_CUT_IN_TYPE.DRAFT_FIRST);
				var adventure_id = separatedLines.ElementAtOrDefault(1);
				
				
				instance[i] = new ClAdventureExplainMst(
					explain_cut_in_type,
					adventure_id
					);
			}

			// Published only after every line is parsed, so readers never see a half-filled array.
			mTable = instance;
		}

		public static ClAdventureExplainMst[] Items
		{
			get { return mTable; }
		}

		public static string ToString()
		{
			if(mTable.IsNullOrEmpty()) return string.Empty;
			return mTable.Select(c=>c.ToString()).ConcatWith("\n");
		}

		// 任意のフィールドで検索.
		public static ClAdventureExplainMst FindAtExplainCutInType(this System.Collections.Generic.IList<ClAdventureExplainMst> self, EXPLAIN_CUT_IN_TYPE explain_cut_in_type)
		{
			return self.Find(c => c.ExplainCutInType == explain_cut_in_type);
		}
		// 任意のフィールドで検索.
		public static ClAdventureExplainMst FindAtAdventureId(this System.Collections.Generic.IList<ClAdventureExplainMst> self, string adventure_id)
		{
			return self.Find(c => c.AdventureId == adventure_id);
		}
		
		// 任意のフィールドで複数件検索.
		public static ClAdventureExplainMst[] FindAllAtExplainCutInType(this System.Collections.Generic.IList<ClAdventureExplainMst> self, EXPLAIN_CUT_IN_TYPE explain_cut_in_type)
		{
			return self.FindAll(c => c.ExplainCutInType == explain_cut_in_type);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureExplainMst[] FindAllAtAdventureId(this System.Collections.Generic.IList<ClAdventureExplainMst> self, string adventure_id)
		{
			return self.FindAll(c => c.AdventureId == adventure_id);
		}
		
		//====================================================
		//enum参照高速化
		//====================================================
		
		public static ClAdventureExplainMst Find(EXPLAIN_CUT_IN_TYPE explain_cut_in_type)
		{
			// Needs a prior load, because Array.Find throws on a null array. It returns the first
			// record with the given type, or null if none matches.
			return Array.Find(mTable, c => c.ExplainCutInType == explain_cut_in_type);
		}
	}
}
