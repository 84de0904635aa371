/*
 * Holds key/value settings read from a two-column CSV into a static table. A load fetches the text
 * through Loader and hands it to LoadFromCsv, which rebuilds mTable with one row per non-empty
 * line; onLoaded is called afterwards. Find(key) and the FindAt and FindAllAt extensions then look
 * up rows. Both columns are kept as raw strings, so callers convert values themselves.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;
using SydeRel;


namespace LordaNia {

//====================================================================================================
/// <summary>
/// config.csvのマスターデータ
/// </summary>
//====================================================================================================
[Serializable]
public sealed class ClConfigMst
{
	[SerializeField]
	private string _key;

	[SerializeField]
	private string _value;

	// Constructors

	public ClConfigMst()
	{ }

	public ClConfigMst(string key, string value)
	{
		_key = key;
		_value = value;
	}

	// Properties


	public string Key { get { return _key; } }


	public string Value { get { return _value; } }

	// Functions

	public override string ToString()
	{
		return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
}

//====================================================================================================
/// <summary>
/// config.csvのマスターテーブル
/// </summary>
//====================================================================================================
public static class ClConfigTable
{
	/// <summary>
	/// Null until a load runs.
	/// </summary>
	private static ClConfigMst[] mTable = null;

	/// <summary>
	/// Returns the live array; a reload assigns a new one, so a kept reference keeps the old rows.
	/// </summary>
	public static ClConfigMst[] Items { get { return ClConfigTable.mTable; } }

	#region Load

	/// <summary>
	/// AssetBundleからの、CSVファイル読み込み
	/// </summary>
	public static void LoadFromAssetBundle(System.Action onLoaded = null)
	{
		Loader.LoadAssetBundle<TextAsset>("Master/cl_config.csv", (text) => {
			var csv = (text != null) ? text.text : null;
			ClConfigTable.LoadFromCsv(csv);
			onLoaded.Call();
		}, () => {
			if (ClConfigTable.mTable == null) { ClConfigTable.mTable = new ClConfigMst[]{}; }
			onLoaded.Call();
		});
	}

	/// <summary>
	/// ローカルファイルからの、CSVファイル読み込み
	/// </summary>
	public static void LoadFromLocal(System.Action onLoaded = null)
	{
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_config", (text) => {
			var csv = (text != null) ? text.text : null;
			ClConfigTable.LoadFromCsv(csv);
			onLoaded.Call();
		});
	}

	public static void LoadFromCsv(string csv)
	{
		if (csv.IsNullOrWhiteSpace()) {
			ClConfigTable.mTable = new ClConfigMst[]{};
			return;
		}

		// 改行で分割
		var table = csv.Split(new char[]{'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
		ClConfigTable.mTable = new ClConfigMst[table.Length];

		for (int i = 0; i < table.Length; ++i) {
			// カンマで分割
			var row = table[i].Split(',');

			// データのパース
			var key = row.ElementAtOrDefault(0);
			// Only the first two comma-separated fields are kept. A line "a,b,c" gives key "a" and
			// value "b", so a value cannot contain a comma, and a line with no comma gives a null
			// Value.
			var value = row.ElementAtOrDefault(1);

			ClConfigTable.mTable[i] = new ClConfigMst
			(
				key: key,
				value: value
			);
		}
	}
	#endregion //----- ----- ----- ----- -----
	#region ToString

	/// <summary>
	/// ユーザーに見せるための文字列に変換
	/// </summary>
	public static string ToString()
	{
		if (ClConfigTable.mTable.IsNullOrEmpty()) return string.Empty;

		return ClConfigTable.mTable.Select(c => c.ToString()).ConcatWith("\n");
	}
	#endregion //----- ----- ----- ----- -----
	#region Finder

	// FindAt

	/// <summary>
	/// key で、config.csvのマスターデータを検索する
	/// </summary>
	public static ClConfigMst FindAtKey(this IList<ClConfigMst> self, string key)
	{
		// String == compares content ordinally and case-sensitively, so "Speed" and "speed" are
		// different keys. Passing null matches rows whose field is null.
		return self.Find(c => c.Key == key);
	}

	/// <summary>
	/// value で、config.csvのマスターデータを検索する
	/// </summary>
	public static ClConfigMst FindAtValue(this IList<ClConfigMst> self, string value)
	{
		return self.Find(c => c.Value == value);
	}


	// FindAllAt

	/// <summary>
	/// key で、config.csvのマスターデータを検索する
	/// </summary>
	public static ClConfigMst[] FindAllAtKey(this IList<ClConfigMst> self, string key)
	{
		return self.FindAll(c => c.Key == key);
	}

	/// <summary>
	/// value で、config.csvのマスターデータを検索する
	/// </summary>
	public static ClConfigMst[] FindAllAtValue(this IList<ClConfigMst> self, string value)
	{
		return self.FindAll(c => c.Value == value);
	}


	// Find

	/// <summary>
	/// key で、config.csvのマスターデータを検索する
	/// </summary>
	public static ClConfigMst Find(string key)
	{
		// Returns the first row with this key in line order, or null, so a repeated key is
		// shadowed by its earlier line. Array.Find throws ArgumentNullException if no load has run
		// yet.
		return Array.Find(ClConfigTable.mTable, c => c.Key == key);
	}
	#endregion //----- ----- ----- ----- -----
} // class ClConfigTable

} // namespace LordaNia
