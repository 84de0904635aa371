/*
 * Defines, for each rarity, the maximum level of seven stats, plus a static table of those rows
 * read from CSV. A load fetches the text through Loader and passes it to LoadFromCsv, which
 * rebuilds mTable with one row per non-empty line; onLoaded is called after that. Items, ToString
 * and Find(RARE) read the shared array, and the FindAt and FindAllAt extensions filter any list of
 * rows by a single column. Find(RARE) returns only the first row for a rarity, so a second line
 * with the same rarity is never returned by it.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;
using SydeRel;


namespace LordaNia {

//====================================================================================================
/// <summary>
/// キャラクターレベルのマスターデータ
/// </summary>
//====================================================================================================
[Serializable]
public sealed class ClCharacterLevelMst
{
	/// <summary>
	/// Rarity is the key column: it comes from CSV column 0 and is the only field Find(RARE)
	/// compares.
	/// </summary>
	[SerializeField]
	private RARE _rare;

	/// <summary>
	/// The seven stat caps are signed ints, each parsed with 0 as the fallback passed to
	/// ToIntOrDefault.
	/// </summary>
	[SerializeField]
	private int _hitPowerMaxLv;

	[SerializeField]
	private int _hitTechMaxLv;

	[SerializeField]
	private int _speedMaxLv;

	[SerializeField]
	private int _throwPowerMaxLv;

	[SerializeField]
	private int _throwTechMaxLv;

	[SerializeField]
	private int _throwChangeBallMaxLv;

	[SerializeField]
	private int _defenseMaxLv;

	// Constructors

	public ClCharacterLevelMst()
	{ }

	/// <summary>
	/// Parameters follow CSV columns 0 to 7. LoadFromCsv passes them by name, so reordering them
	/// here would not swap columns there, but any positional call would silently take the new
	/// order.
	/// </summary>
	public ClCharacterLevelMst(RARE rare, int hit_power_max_lv, int hit_tech_max_lv, int speed_max_lv, int throw_power_max_lv, int throw_tech_max_lv, int throw_change_ball_max_lv, int defense_max_lv)
	{
		_rare = rare;
		_hitPowerMaxLv = hit_power_max_lv;
		_hitTechMaxLv = hit_tech_max_lv;
		_speedMaxLv = speed_max_lv;
		_throwPowerMaxLv = throw_power_max_lv;
		_throwTechMaxLv = throw_tech_max_lv;
		_throwChangeBallMaxLv = throw_change_ball_max_lv;
		_defenseMaxLv = defense_max_lv;
	}

	// Properties

	/// <summary>
	/// レア度
	/// </summary>
	public RARE Rare { get { return _rare; } }

	/// <summary>
	/// ヒットパワー最大値
	/// </summary>
	public int HitPowerMaxLv { get { return _hitPowerMaxLv; } }

	/// <summary>
	/// ヒットテクニック最大値
	/// </summary>
	public int HitTechMaxLv { get { return _hitTechMaxLv; } }

	/// <summary>
	/// 足の速さ最大値
	/// </summary>
	public int SpeedMaxLv { get { return _speedMaxLv; } }

	/// <summary>
	/// 投げパワー最大値
	/// </summary>
	public int ThrowPowerMaxLv { get { return _throwPowerMaxLv; } }

	/// <summary>
	/// 投げテクック最大値
	/// </summary>
	public int ThrowTechMaxLv { get { return _throwTechMaxLv; } }

	/// <summary>
	/// 投げキレ最大値
	/// </summary>
	public int ThrowChangeBallMaxLv { get { return _throwChangeBallMaxLv; } }

	/// <summary>
	/// 守備力最大値
	/// </summary>
	public int DefenseMaxLv { get { return _defenseMaxLv; } }

	// Functions

	public override string ToString()
	{
		return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
}

//====================================================================================================
/// <summary>
/// キャラクターレベルのマスターテーブル
/// </summary>
//====================================================================================================
public static class ClCharacterLevelTable
{
	/// <summary>
	/// Null until a load runs. Items returns null and Find throws before that, so a
	/// load must run first.
	/// </summary>
	private static ClCharacterLevelMst[] mTable = null;

	/// <summary>
	/// Returns the live array. A reference kept by a caller goes stale after a reload, because
	/// LoadFromCsv assigns a fresh array.
	/// </summary>
	public static ClCharacterLevelMst[] Items { get { return ClCharacterLevelTable.mTable; } }

	#region Load

	/// <summary>
	/// AssetBundleからの、CSVファイル読み込み
	/// </summary>
	public static void LoadFromAssetBundle(System.Action onLoaded = null)
	{
		// On the failure callback the table is left as it was (empty if never loaded), yet
		// onLoaded is called all the same. The callback alone does not tell failure from success.
		Loader.LoadAssetBundle<TextAsset>("Master/cl_character_level.csv", (text) => {
			// Null text from a missing asset flows into LoadFromCsv and becomes an empty table.
			var csv = (text != null) ? text.text : null;
			ClCharacterLevelTable.LoadFromCsv(csv);
			onLoaded.Call();
		}, () => {
			if (ClCharacterLevelTable.mTable == null) { ClCharacterLevelTable.mTable = new ClCharacterLevelMst[]{}; }
			onLoaded.Call();
		});
	}

	/// <summary>
	/// ローカルファイルからの、CSVファイル読み込み
	/// </summary>
	public static void LoadFromLocal(System.Action onLoaded = null)
	{
		// Only a success callback is passed here, so the failure path of LoadFromAssetBundle has
		// no counterpart in this method.
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_character_level", (text) => {
			var csv = (text != null) ? text.text : null;
			ClCharacterLevelTable.LoadFromCsv(csv);
			onLoaded.Call();
		});
	}

	/// <summary>
	/// Each call throws away the previous table and builds a new one from this text alone.
	/// </summary>
	public static void LoadFromCsv(string csv)
	{
		if (csv.IsNullOrWhiteSpace()) {
			ClCharacterLevelTable.mTable = new ClCharacterLevelMst[]{};
			return;
		}

		// 改行で分割
		var table = csv.Split(new char[]{'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
		// Blank lines are removed before sizing the array, so its length equals the number of
		// non-empty lines. Every such line becomes a row, including any header line.
		ClCharacterLevelTable.mTable = new ClCharacterLevelMst[table.Length];

		// Index i is both the line position and the table slot, so table order matches file order,
		// which Find depends on for its first-match result.
		for (int i = 0; i < table.Length; ++i) {
			// カンマで分割
			var row = table[i].Split(',');

			// データのパース
			var rare = row.ElementAtOrDefault(0).ToEnumOrDefault(default(RARE));
			var hit_power_max_lv = row.ElementAtOrDefault(1).ToIntOrDefault(0);
			var hit_tech_max_lv = row.ElementAtOrDefault(2).ToIntOrDefault(0);
			var speed_max_lv = row.ElementAtOrDefault(3).ToIntOrDefault(0);
			var throw_power_max_lv = row.ElementAtOrDefault(4).ToIntOrDefault(0);
			var throw_tech_max_lv = row.ElementAtOrDefault(5).ToIntOrDefault(0);
			var throw_change_ball_max_lv = row.ElementAtOrDefault(6).ToIntOrDefault(0);
			// A line with only three comma-separated fields leaves columns 3 to 7 out of range.
			// ElementAtOrDefault then yields null for each of them, and ToIntOrDefault receives
			// that null together with the fallback 0.
			var defense_max_lv = row.ElementAtOrDefault(7).ToIntOrDefault(0);

			// Every slot is assigned a new object, so after the loop the table holds no null
			// entries.
			ClCharacterLevelTable.mTable[i] = new ClCharacterLevelMst
			(
				rare: rare,
				hit_power_max_lv: hit_power_max_lv,
				hit_tech_max_lv: hit_tech_max_lv,
				speed_max_lv: speed_max_lv,
				throw_power_max_lv: throw_power_max_lv,
				throw_tech_max_lv: throw_tech_max_lv,
				throw_change_ball_max_lv: throw_change_ball_max_lv,
				defense_max_lv: defense_max_lv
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
		// Guards the unloaded or empty table. Otherwise the result is one ToLogString line per
		// row, joined by newlines.
		if (ClCharacterLevelTable.mTable.IsNullOrEmpty()) return string.Empty;

		return ClCharacterLevelTable.mTable.Select(c => c.ToString()).ConcatWith("\n");
	}
	#endregion //----- ----- ----- ----- -----
	#region Finder

	// FindAt

	/// <summary>
	/// レア度で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst FindAtRare(this IList<ClCharacterLevelMst> self, RARE rare)
	{
		// Searches the list it is called on, such as Items or a subset, not mTable directly.
		return self.Find(c => c.Rare == rare);
	}

	/// <summary>
	/// ヒットパワー最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst FindAtHitPowerMaxLv(this IList<ClCharacterLevelMst> self, int hit_power_max_lv)
	{
		// Matches an exact cap value with ==, so it needs the stored number, not a range.
		return self.Find(c => c.HitPowerMaxLv == hit_power_max_lv);
	}

	/// <summary>
	/// ヒットテクニック最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst FindAtHitTechMaxLv(this IList<ClCharacterLevelMst> self, int hit_tech_max_lv)
	{
		return self.Find(c => c.HitTechMaxLv == hit_tech_max_lv);
	}

	/// <summary>
	/// 足の速さ最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst FindAtSpeedMaxLv(this IList<ClCharacterLevelMst> self, int speed_max_lv)
	{
		return self.Find(c => c.SpeedMaxLv == speed_max_lv);
	}

	/// <summary>
	/// 投げパワー最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst FindAtThrowPowerMaxLv(this IList<ClCharacterLevelMst> self, int throw_power_max_lv)
	{
		return self.Find(c => c.ThrowPowerMaxLv == throw_power_max_lv);
	}

	/// <summary>
	/// 投げテクック最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst FindAtThrowTechMaxLv(this IList<ClCharacterLevelMst> self, int throw_tech_max_lv)
	{
		return self.Find(c => c.ThrowTechMaxLv == throw_tech_max_lv);
	}

	/// <summary>
	/// 投げキレ最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst FindAtThrowChangeBallMaxLv(this IList<ClCharacterLevelMst> self, int throw_change_ball_max_lv)
	{
		return self.Find(c => c.ThrowChangeBallMaxLv == throw_change_ball_max_lv);
	}

	/// <summary>
	/// 守備力最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst FindAtDefenseMaxLv(this IList<ClCharacterLevelMst> self, int defense_max_lv)
	{
		return self.Find(c => c.DefenseMaxLv == defense_max_lv);
	}


	// FindAllAt

	/// <summary>
	/// レア度で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst[] FindAllAtRare(this IList<ClCharacterLevelMst> self, RARE rare)
	{
		// This is how rows that repeat a rarity can be reached, since FindAtRare and Find(RARE)
		// each return a single row.
		return self.FindAll(c => c.Rare == rare);
	}

	/// <summary>
	/// ヒットパワー最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst[] FindAllAtHitPowerMaxLv(this IList<ClCharacterLevelMst> self, int hit_power_max_lv)
	{
		return self.FindAll(c => c.HitPowerMaxLv == hit_power_max_lv);
	}

	/// <summary>
	/// ヒットテクニック最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst[] FindAllAtHitTechMaxLv(this IList<ClCharacterLevelMst> self, int hit_tech_max_lv)
	{
		return self.FindAll(c => c.HitTechMaxLv == hit_tech_max_lv);
	}

	/// <summary>
	/// 足の速さ最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst[] FindAllAtSpeedMaxLv(this IList<ClCharacterLevelMst> self, int speed_max_lv)
	{
		return self.FindAll(c => c.SpeedMaxLv == speed_max_lv);
	}

	/// <summary>
	/// 投げパワー最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst[] FindAllAtThrowPowerMaxLv(this IList<ClCharacterLevelMst> self, int throw_power_max_lv)
	{
		return self.FindAll(c => c.ThrowPowerMaxLv == throw_power_max_lv);
	}

	/// <summary>
	/// 投げテクック最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst[] FindAllAtThrowTechMaxLv(this IList<ClCharacterLevelMst> self, int throw_tech_max_lv)
	{
		return self.FindAll(c => c.ThrowTechMaxLv == throw_tech_max_lv);
	}

	/// <summary>
	/// 投げキレ最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst[] FindAllAtThrowChangeBallMaxLv(this IList<ClCharacterLevelMst> self, int throw_change_ball_max_lv)
	{
		return self.FindAll(c => c.ThrowChangeBallMaxLv == throw_change_ball_max_lv);
	}

	/// <summary>
	/// 守備力最大値で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst[] FindAllAtDefenseMaxLv(this IList<ClCharacterLevelMst> self, int defense_max_lv)
	{
		return self.FindAll(c => c.DefenseMaxLv == defense_max_lv);
	}


	// Find

	/// <summary>
	/// レア度で、キャラクターレベルのマスターデータを検索する
	/// </summary>
	public static ClCharacterLevelMst Find(RARE rare)
	{
		// Array.Find walks the array in CSV line order and returns the first row whose Rare equals
		// rare, or null when no line has that rarity.
		return Array.Find(ClCharacterLevelTable.mTable, c => c.Rare == rare);
	}
	#endregion //----- ----- ----- ----- -----
} // class ClCharacterLevelTable

} // namespace LordaNia
