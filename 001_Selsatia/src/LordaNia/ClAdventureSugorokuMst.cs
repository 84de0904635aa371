/*
 * Holds the client sugoroku adventure master. Each record has an id, a target type, an action type
 * and four raw string parameters, loaded into one static array from the cl_adventure_sugoroku CSV.
 * The asset-bundle and local loaders both send their text through LoadFromCsv, which parses every
 * non-empty line and then swaps in the whole array. Unlike ClAdventureMst, these records keep no
 * keyword-replaced cache, so callers get the parameters as read. Extension Find and FindAll
 * methods query any record list by a single field.
 */
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// マスターデータ：クライアント双六アドベンチャー
	/// </summary>
	[System.Serializable]
	public sealed class ClAdventureSugorokuMst
	{
		[SerializeField] string _id;
		[SerializeField] ADV_TARGET_TYPE _advTargetType;
		[SerializeField] ADV_ACT_TYPE _advActType;
		[SerializeField] string _advActParam1;
		[SerializeField] string _advActParam2;
		[SerializeField] string _advActParam3;
		[SerializeField] string _advActParam4;
		
		/// <summary>ID</summary>
		public string Id { get { return _id; } }
		/// <summary>親子タイプ</summary>
		public ADV_TARGET_TYPE AdvTargetType { get { return _advTargetType; } }
		/// <summary>アドベンチャーアクションタイプ</summary>
		public ADV_ACT_TYPE AdvActType { get { return _advActType; } }
		public string AdvActParam1 { get { return _advActParam1; } }
		public string AdvActParam2 { get { return _advActParam2; } }
		public string AdvActParam3 { get { return _advActParam3; } }
		public string AdvActParam4 { get { return _advActParam4; } }
		
		/// <summary>
		/// Leaves every field at its default until the constructor below or Unity deserialization
		/// sets it.
		/// </summary>
		public ClAdventureSugorokuMst(){}
		public ClAdventureSugorokuMst(
			string id,
			ADV_TARGET_TYPE adv_target_type,
			ADV_ACT_TYPE adv_act_type,
			string adv_act_param1,
			string adv_act_param2,
			string adv_act_param3,
			string adv_act_param4
		){
			_id = id;
			_advTargetType = adv_target_type;
			_advActType = adv_act_type;
			_advActParam1 = adv_act_param1;
			_advActParam2 = adv_act_param2;
			_advActParam3 = adv_act_param3;
			_advActParam4 = adv_act_param4;
		}
		public override string ToString(){
			return this.ToLogString();
		}
	}
	
	public static class ClAdventureSugorokuTable
	{
		/// <summary>
		/// Null before any load. It is reassigned whole by LoadFromCsv, and by the bundle failure
		/// callback only while still null.
		/// </summary>
		static ClAdventureSugorokuMst[] mTable;

		/// <summary>
		/// onLoaded is called whether or not the bundle loads. A failed load keeps whatever table
		/// was there, which is empty before the first success.
		/// </summary>
		public static void LoadFromAssetBundle(System.Action onLoaded = null)
		{
			Loader.LoadAssetBundle<TextAsset>(
				"Master/cl_adventure_sugoroku.csv",
				text =>{
				// When the asset comes back null, LoadFromCsv receives null and the table becomes
				// empty rather than keeping earlier rows.
				LoadFromCsv(text != null ? 
						text.text : 
						null);
				onLoaded.Call();
			},
				()=>{
				// The null check means a failure after a successful load leaves the earlier rows
				// in place.
				if(mTable == null) { mTable = new ClAdventureSugorokuMst[0]; }
				onLoaded.Call();
			}
			);
		}

		public static void LoadFromLocal(System.Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>(
				"LocalData/Master/cl_adventure_sugoroku",
				text =>{
				LoadFromCsv(text != null ? 
						text.text : 
						null);
				onLoaded.Call();
			});
		}
		public static void LoadFromCsv(string csv)
		{
			// An empty or whitespace-only source produces a zero-length array instead of null.
			if(csv.IsNullOrWhiteSpace()) { mTable = new ClAdventureSugorokuMst[0]; return; }
			
			//改行区切りで行を取得
			var readLines      = csv.Split(new[]{'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
			var readLinesCount = readLines.Length;
			var instance       = new ClAdventureSugorokuMst[readLinesCount];
			for(int i = 0; i < readLinesCount; i++)
			{
				//カンマ区切りで文字を取得
				var separatedLines = readLines[i].Split(',');
				// Fields are read by column position 0 to 6. A short line such as "s1,X" leaves
				// the action type at its fallback and all four params null.
				var id = separatedLines.ElementAtOrDefault(0);
				// Both enum columns fall back to default(...), the zero member, as passed to
				// ToEnumOrDefault.
				var adv_target_type = separatedLines.ElementAtOrDefault(1).ToEnumOrDefault(default(ADV_TARGET_TYPE));
				var adv_act_type = separatedLines.ElementAtOrDefault(2).ToEnumOrDefault(default(ADV_ACT_TYPE));
				var adv_act_param1 = separatedLines.ElementAtOrDefault(3);
				var adv_act_param2 = separatedLines.ElementAtOrDefault(4);
				var adv_act_param3 = separatedLines.ElementAtOrDefault(5);
				var adv_act_param4 = separatedLines.ElementAtOrDefault(6);
				
				
				instance[i] = new ClAdventureSugorokuMst(
					id,
					adv_target_type,
					adv_act_type,
					adv_act_param1,
					adv_act_param2,
					adv_act_param3,
					adv_act_param4
					);
			}

			// Swapped in only after the loop, so Items never exposes a partly built array.
			mTable = instance;
		}

		public static ClAdventureSugorokuMst[] Items
		{
			// Exposes the live shared array, not a copy. It is null if no load has run yet.
			get { return mTable; }
		}

		public static string ToString()
		{
			if(mTable.IsNullOrEmpty()) return string.Empty;
			// An empty or unloaded table yields an empty string. Otherwise there is one log line
			// per record.
			return mTable.Select(c=>c.ToString()).ConcatWith("\n");
		}

		// 任意のフィールドで検索.
		public static ClAdventureSugorokuMst FindAtId(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string id)
		{
			// Matching uses string ==, an ordinal value comparison in which null equals null.
			return self.Find(c => c.Id == id);
		}
		// 任意のフィールドで検索.
		public static ClAdventureSugorokuMst FindAtAdvTargetType(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, ADV_TARGET_TYPE adv_target_type)
		{
			return self.Find(c => c.AdvTargetType == adv_target_type);
		}
		// 任意のフィールドで検索.
		public static ClAdventureSugorokuMst FindAtAdvActType(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, ADV_ACT_TYPE adv_act_type)
		{
			return self.Find(c => c.AdvActType == adv_act_type);
		}
		// 任意のフィールドで検索.
		public static ClAdventureSugorokuMst FindAtAdvActParam1(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string adv_act_param1)
		{
			return self.Find(c => c.AdvActParam1 == adv_act_param1);
		}
		// 任意のフィールドで検索.
		public static ClAdventureSugorokuMst FindAtAdvActParam2(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string adv_act_param2)
		{
			return self.Find(c => c.AdvActParam2 == adv_act_param2);
		}
		// 任意のフィールドで検索.
		public static ClAdventureSugorokuMst FindAtAdvActParam3(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string adv_act_param3)
		{
			return self.Find(c => c.AdvActParam3 == adv_act_param3);
		}
		// 任意のフィールドで検索.
		public static ClAdventureSugorokuMst FindAtAdvActParam4(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string adv_act_param4)
		{
			return self.Find(c => c.AdvActParam4 == adv_act_param4);
		}
		
		// 任意のフィールドで複数件検索.
		public static ClAdventureSugorokuMst[] FindAllAtId(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string id)
		{
			// Returns an array of the matches instead of a single record, so duplicate ids all
			// come back.
			return self.FindAll(c => c.Id == id);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureSugorokuMst[] FindAllAtAdvTargetType(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, ADV_TARGET_TYPE adv_target_type)
		{
			return self.FindAll(c => c.AdvTargetType == adv_target_type);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureSugorokuMst[] FindAllAtAdvActType(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, ADV_ACT_TYPE adv_act_type)
		{
			return self.FindAll(c => c.AdvActType == adv_act_type);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureSugorokuMst[] FindAllAtAdvActParam1(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string adv_act_param1)
		{
			return self.FindAll(c => c.AdvActParam1 == adv_act_param1);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureSugorokuMst[] FindAllAtAdvActParam2(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string adv_act_param2)
		{
			return self.FindAll(c => c.AdvActParam2 == adv_act_param2);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureSugorokuMst[] FindAllAtAdvActParam3(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string adv_act_param3)
		{
			return self.FindAll(c => c.AdvActParam3 == adv_act_param3);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureSugorokuMst[] FindAllAtAdvActParam4(this System.Collections.Generic.IList<ClAdventureSugorokuMst> self, string adv_act_param4)
		{
			return self.FindAll(c => c.AdvActParam4 == adv_act_param4);
		}
	}
}
