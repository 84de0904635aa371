/*
 * Loads the adventure master from CSV into a shared static array of records. Each record carries
 * an id, a target type, an action type and four string parameters. LoadFromAssetBundle and
 * LoadFromLocal fetch the text and hand it to LoadFromCsv, which builds every record before
 * swapping in the new array. Each record also caches keyword-replaced copies of its first three
 * parameters through AdventureUtils.ReplaceKeyword, computed on first use. The Find and FindAll
 * extensions search any list of these records by one field, using ==.
 */
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// マスターデータ：ClAdventure
	/// </summary>
	[System.Serializable]
	public sealed class ClAdventureMst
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
		/// <summary>
		/// Raw parameter text exactly as read from the CSV column, with no keyword replacement
		/// applied.
		/// </summary>
		public string AdvActParam1 { get { return _advActParam1; } }
		public string AdvActParam2 { get { return _advActParam2; } }
		public string AdvActParam3 { get { return _advActParam3; } }
		public string AdvActParam4 { get { return _advActParam4; } }
		
		public ClAdventureMst(){}
		public ClAdventureMst(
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
		
		//====================================================
		//独自属性値　置き換え処理
		//====================================================
		
		string mAdvActParam1Text; //テキスト中のキーワードが置き換わったあとのテキスト
		/// <summary>
		/// Like the cache above it, this field is private and not marked SerializeField. Unity
		/// therefore does not serialize it, and it starts null on every instance.
		/// </summary>
		string mAdvActParam2Text; //テキスト中のキーワードが置き換わったあとのテキスト
		string mAdvActParam3Text; //テキスト中のキーワードが置き換わったあとのテキスト


		//advAct_param1 キーワード置き換え
		public string ReplaceAdvActParam1
		{
			// Computed on first read and reused afterwards. Because ?? tests for null, a null
			// result from ReplaceKeyword is not cached and is recomputed on every read. A reload
			// builds new records, so their caches start empty.
			get { return mAdvActParam1Text ?? (mAdvActParam1Text = AdventureUtils.ReplaceKeyword(_advActParam1)); }
		}
		//advAct_param2 キーワード置き換え
		public string ReplaceAdvActParam2
		{
			get { return mAdvActParam2Text ?? (mAdvActParam2Text = AdventureUtils.ReplaceKeyword(_advActParam2)); }
		}
		//advAct_param3 キーワード置き換え
		public string ReplaceAdvActParam3
		{
			get { return mAdvActParam3Text ?? (mAdvActParam3Text = AdventureUtils.ReplaceKeyword(_advActParam3)); }
		}
	}
	
	public static class ClAdventureTable
	{
		static ClAdventureMst[] mTable;

		/// <summary>
		/// onLoaded runs on both success and failure. On failure the previous table stays in place,
		/// or an empty one before any load.
		/// </summary>
		public static void LoadFromAssetBundle(System.Action onLoaded = null)
		{
			Loader.LoadAssetBundle<TextAsset>(
				"Master/cl_adventure.csv",
				text =>{
				// Null text reaches LoadFromCsv and empties the table, unlike the failure
				// callback, which keeps the old one.
				LoadFromCsv(text != null ? 
						text.text : 
						null);
				onLoaded.Call();
			},
				()=>{
				if(mTable == null) { mTable = new ClAdventureMst[0]; }
				onLoaded.Call();
			}
			);
		}

		public static void LoadFromLocal(System.Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>(
				"LocalData/Master/cl_adventure",
				text =>{
				LoadFromCsv(text != null ? 
						text.text : 
						null);
				onLoaded.Call();
			});
		}
		public static void LoadFromCsv(string csv)
		{
			// Null or whitespace CSV gives a zero-length array, so Items is non-null after any
			// call here.
			if(csv.IsNullOrWhiteSpace()) { mTable = new ClAdventureMst[0]; return; }
			
			//改行区切りで行を取得
			var readLines      = csv.Split(new[]{'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
			var readLinesCount = readLines.Length;
			var instance       = new ClAdventureMst[readLinesCount];
			for(int i = 0; i < readLinesCount; i++)
			{
				//カンマ区切りで文字を取得
				var separatedLines = readLines[i].Split(',');
				// Columns map by position: 0 is the id, 1 the target type, 2 the action type, and
				// 3 to 6 the four params. For "a1,X,Y,p" the id is "a1" and param1 is "p". Params
				// 2 to 4 are null because ElementAtOrDefault returns null past the end.
				var id = separatedLines.ElementAtOrDefault(0);
				// The fallback handed to ToEnumOrDefault is default(ADV_TARGET_TYPE), the enum's
				// zero value. The action type on the next line is handled the same way.
				var adv_target_type = separatedLines.ElementAtOrDefault(1).ToEnumOrDefault(default(ADV_TARGET_TYPE));
				var adv_act_type = separatedLines.ElementAtOrDefault(2).ToEnumOrDefault(default(ADV_ACT_TYPE));
				var adv_act_param1 = separatedLines.ElementAtOrDefault(3);
				var adv_act_param2 = separatedLines.ElementAtOrDefault(4);
				var adv_act_param3 = separatedLines.ElementAtOrDefault(5);
				var adv_act_param4 = separatedLines.ElementAtOrDefault(6);
				
				
				// Slot i matches line i, so records keep CSV order.
				instance[i] = new ClAdventureMst(
					id,
					adv_target_type,
					adv_act_type,
					adv_act_param1,
					adv_act_param2,
					adv_act_param3,
					adv_act_param4
					);
			}

			// The finished array replaces the old one in a single assignment after the loop.
			mTable = instance;
		}

		public static ClAdventureMst[] Items
		{
			// Returns the shared array itself, not a copy, so changes to its elements are seen by
			// every reader. It is null before any load.
			get { return mTable; }
		}

		public static string ToString()
		{
			if(mTable.IsNullOrEmpty()) return string.Empty;
			// Each record is rendered through ToLogString, and the results are joined with
			// newlines.
			return mTable.Select(c=>c.ToString()).ConcatWith("\n");
		}

		// 任意のフィールドで検索.
		public static ClAdventureMst FindAtId(this System.Collections.Generic.IList<ClAdventureMst> self, string id)
		{
			// String == compares by value, and null equals null. So searching for a null id
			// matches records whose id column was missing.
			return self.Find(c => c.Id == id);
		}
		// 任意のフィールドで検索.
		public static ClAdventureMst FindAtAdvTargetType(this System.Collections.Generic.IList<ClAdventureMst> self, ADV_TARGET_TYPE adv_target_type)
		{
			return self.Find(c => c.AdvTargetType == adv_target_type);
		}
		// 任意のフィールドで検索.
		public static ClAdventureMst FindAtAdvActType(this System.Collections.Generic.IList<ClAdventureMst> self, ADV_ACT_TYPE adv_act_type)
		{
			return self.Find(c => c.AdvActType == adv_act_type);
		}
		// 任意のフィールドで検索.
		public static ClAdventureMst FindAtAdvActParam1(this System.Collections.Generic.IList<ClAdventureMst> self, string adv_act_param1)
		{
			return self.Find(c => c.AdvActParam1 == adv_act_param1);
		}
		// 任意のフィールドで検索.
		public static ClAdventureMst FindAtAdvActParam2(this System.Collections.Generic.IList<ClAdventureMst> self, string adv_act_param2)
		{
			return self.Find(c => c.AdvActParam2 == adv_act_param2);
		}
		// 任意のフィールドで検索.
		public static ClAdventureMst FindAtAdvActParam3(this System.Collections.Generic.IList<ClAdventureMst> self, string adv_act_param3)
		{
			return self.Find(c => c.AdvActParam3 == adv_act_param3);
		}
		// 任意のフィールドで検索.
		public static ClAdventureMst FindAtAdvActParam4(this System.Collections.Generic.IList<ClAdventureMst> self, string adv_act_param4)
		{
			return self.Find(c => c.AdvActParam4 == adv_act_param4);
		}
		
		// 任意のフィールドで複数件検索.
		public static ClAdventureMst[] FindAllAtId(this System.Collections.Generic.IList<ClAdventureMst> self, string id)
		{
			return self.FindAll(c => c.Id == id);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureMst[] FindAllAtAdvTargetType(this System.Collections.Generic.IList<ClAdventureMst> self, ADV_TARGET_TYPE adv_target_type)
		{
			return self.FindAll(c => c.AdvTargetType == adv_target_type);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureMst[] FindAllAtAdvActType(this System.Collections.Generic.IList<ClAdventureMst> self, ADV_ACT_TYPE adv_act_type)
		{
			return self.FindAll(c => c.AdvActType == adv_act_type);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureMst[] FindAllAtAdvActParam1(this System.Collections.Generic.IList<ClAdventureMst> self, string adv_act_param1)
		{
			return self.FindAll(c => c.AdvActParam1 == adv_act_param1);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureMst[] FindAllAtAdvActParam2(this System.Collections.Generic.IList<ClAdventureMst> self, string adv_act_param2)
		{
			return self.FindAll(c => c.AdvActParam2 == adv_act_param2);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureMst[] FindAllAtAdvActParam3(this System.Collections.Generic.IList<ClAdventureMst> self, string adv_act_param3)
		{
			return self.FindAll(c => c.AdvActParam3 == adv_act_param3);
		}
		// 任意のフィールドで複数件検索.
		public static ClAdventureMst[] FindAllAtAdvActParam4(this System.Collections.Generic.IList<ClAdventureMst> self, string adv_act_param4)
		{
			return self.FindAll(c => c.AdvActParam4 == adv_act_param4);
		}
	}
}
