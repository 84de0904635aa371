/*
 * Keeps the cl_prefecture master rows in one static array and offers lookups over them. Both
 * loaders pass the asset text to LoadFromCsv, which replaces the whole array, and then run
 * onLoaded, so lookups on the table belong after that callback. The extension finders search any
 * list of records by one field, while Find searches the loaded table by id.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// cl_prefectureテーブルを操作するユーティリティ
	/// </summary>
	public static class ClPrefectureTable
	{
		private static ClPrefectureMst[] mTable;

		/// <summary>
		/// アセットバンドルからload
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			Loader.LoadAssetBundle<TextAsset>("Master/cl_prefecture.csv",text => 
				{
					// A missing asset passes null, which the blank check in LoadFromCsv turns into
					// an empty table.
					LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				}
			,()=>{ if (mTable == null) { mTable = new ClPrefectureMst[0]; } onLoaded.Call(); });
		}

		/// <summary>
		/// ローカルロード
		/// </summary>
		public static void LoadFromLocal(Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_prefecture",text => 
				{
					LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				}
			);
		}

		/// <summary>
		/// CSVからload。ProtectSceneなどから呼ぶ。持ち回るのがめんどくさいのでTableクラスに直接インスタンスを持つという暴挙に出る。
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			if (csv.IsNullOrWhiteSpace())
			{
				mTable = new ClPrefectureMst[0];
				return;
			}
			
			// Empty lines are dropped, so the array length is the count of non-empty lines, kept
			// in file order.
			var rows = csv.Split(new []{'\n'},StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClPrefectureMst[rows.Length];
			for (int i = 0; i < rows.Length; i ++)
			{
				var cells = rows[i].Split(new []{','});
				// For the row "5,A,B" this yields id 5, name "A" and abbreviation "B". For the row
				// "5", name and abbreviation are null because ElementAtOrDefault returns null past
				// the last cell.
				var id = cells.ElementAtOrDefault(0).ToUIntOrDefault(0);
				var name = cells.ElementAtOrDefault(1);
				var nameAbbreviation = cells.ElementAtOrDefault(2);
				mTable[i] = new ClPrefectureMst(id,name,nameAbbreviation);
			}
		}

		/// <value>テーブルの中身</value>
		public static ClPrefectureMst[] Items
		{
			get
			{
				// Returns the shared array itself, not a copy, so changing its slots changes the
				// table for every caller.
				return mTable;
			}
		}

		/// <summary>
		/// 文字列化する
		/// </summary>
		/// <returns>文字列</returns>
		/// <version>Version 0.2.4 2016/07/29 </version>
		public static string ToString()
		{
			if (mTable.IsNullOrEmpty())
			{
				return string.Empty;
			}

			return mTable.Select(c => c.ToString()).ConcatWith("\n");			
		}

		/// <summary>
		/// idで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="id">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPrefectureMst FindAtId(this IList<ClPrefectureMst> self, uint id)
		{
			// Returns the first record in list order whose Id matches, even if later records share
			// that id.
			return self.Find(c => c.Id == id);
		}

		/// <summary>
		/// nameで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="name">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPrefectureMst FindAtName(this IList<ClPrefectureMst> self, string name)
		{
			// String equality here is ordinal and case-sensitive, and a null argument matches
			// records whose name cell was missing.
			return self.Find(c => c.Name == name);
		}

		/// <summary>
		/// nameAbbreviationで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="name_abbreviation">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPrefectureMst FindAtNameAbbreviation(this IList<ClPrefectureMst> self, string name_abbreviation)
		{
			return self.Find(c => c.NameAbbreviation == name_abbreviation);
		}

		/// <summary>
		/// idで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="id">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPrefectureMst[] FindAllAtId(this IList<ClPrefectureMst> self, uint id)
		{
			return self.FindAll(c => c.Id == id);
		}

		/// <summary>
		/// nameで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="name">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPrefectureMst[] FindAllAtName(this IList<ClPrefectureMst> self, string name)
		{
			return self.FindAll(c => c.Name == name);
		}

		/// <summary>
		/// nameAbbreviationで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="name_abbreviation">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPrefectureMst[] FindAllAtNameAbbreviation(this IList<ClPrefectureMst> self, string name_abbreviation)
		{
			return self.FindAll(c => c.NameAbbreviation == name_abbreviation);
		}

		/// <param name="id">Identifier.</param>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPrefectureMst Find(uint id)
		{
			// Array.Find throws on a null array, so this needs a completed load first; it returns
			// null when no id matches.
			return Array.Find(mTable, c => c.Id == id);
		}
	}
}
