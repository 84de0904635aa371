/*
 * Holds master records linking a base building and a raw material-building text field to a town
 * character id, a next town character id and a priority, plus a static table built from CSV text.
 * The asset-bundle and local loaders hand the text to LoadFromCsv, which swaps in a new static
 * array of one record per non-empty line. Items returns that array and the FindAt/FindAllAt
 * extensions select records from any list by one field. Items stays null until some load has run.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// 町の建物効果のデータモデルクラス.
    /// </summary>
    [Serializable]
    public sealed class ClBuildingRangeEffectTownCharaMst
    {
	[SerializeField]
	uint _baseBuildingId;

	/// <summary>
	/// Kept as the unparsed text of column 1, unlike the numeric columns, so it can hold whatever
	/// the CSV cell contains; a missing column leaves it null.
	/// </summary>
	[SerializeField]
	string _materialBuildingId;

	[SerializeField]
	uint _townCharaId;

	[SerializeField]
	uint _nextTownCharaId;

	[SerializeField]
	int _priority;

	/// <summary>
	/// Leaves the ids and priority at 0 and the material text null.
	/// </summary>
	public ClBuildingRangeEffectTownCharaMst()
	{
	}

	/// <summary>
	/// The parameters follow CSV columns 0 to 4 in the order LoadFromCsv reads them.
	/// </summary>
	public ClBuildingRangeEffectTownCharaMst(uint base_building_id, string material_building_id, uint town_chara_id, uint next_town_chara_id, int priority)
	{
	    _baseBuildingId = base_building_id;
	    _materialBuildingId = material_building_id;
	    _townCharaId = town_chara_id;
	    _nextTownCharaId = next_town_chara_id;
	    _priority = priority;
	}

	/// <summary>
	/// 効果を出す建物ID
	/// </summary>
	public uint BaseBuildingId
	{
	    get
	    {
		return _baseBuildingId;
	    }
	}

	/// <summary>
	/// 素材までの建物ID
	/// </summary>
	public string MaterialBuildingId
	{
	    get
	    {
		return _materialBuildingId;
	    }
	}

	/// <summary>
	/// 建物を含む町キャラID
	/// </summary>
	public uint TownCharaId
	{
	    get
	    {
		return _townCharaId;
	    }
	}

	/// <summary>
	/// 次の町キャラID
	/// </summary>
	public uint NextTownCharaId
	{
	    get
	    {
		return _nextTownCharaId;
	    }
	}

	/// <summary>
	/// 町キャラ効果のデフォルトの表示優先度
	/// </summary>
	public int Priority
	{
	    get
	    {
		return _priority;
	    }
	}

	public override string ToString()
	{
	    return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
    }

    /// <summary>
    /// クライアント用ClBuildingRangeEffectTownCharaのテーブルクラス.
    /// </summary>
    public static class ClBuildingRangeEffectTownCharaTable
    {
	// ==================================================================================================
	//	テーブルデータ
	// ==================================================================================================

	private static ClBuildingRangeEffectTownCharaMst[] mTable;

	/// <summary>
	/// アセットバンドルからテキストアセットを読み込んで初期化
	/// </summary>
	public static void LoadFromAssetBundle(Action onLoaded = null)
	{
	    // On failure onLoaded still runs, but the previous table, or an empty one, stays in place.
	    Loader.LoadAssetBundle<TextAsset>("Master/cl_building_range_effect_town_chara.csv",
		text => {
		    // A null asset turns into a null string, which leads LoadFromCsv to store an empty
		    // array.
		    LoadFromCsv(text != null ? text.text : null);
		    onLoaded.Call();
		},
		() => {
		    if (mTable == null) { mTable = new ClBuildingRangeEffectTownCharaMst[0]; }
		    onLoaded.Call();
		});
	}

	/// <summary>
	/// ローカルリソースのテキストアセットを読み込んで初期化
	/// </summary>
	public static void LoadFromLocal(Action onLoaded = null)
	{
	    // No failure callback is supplied, so a failed local load leaves mTable untouched by this
	    // method.
	    Loader.LoadResources<TextAsset>("LocalData/Master/cl_building_range_effect_town_chara",
		text => {
		    LoadFromCsv(text != null ? text.text : null);
		    onLoaded.Call();
		});
	}

	/// <summary>
	/// テキストからテーブルを生成
	/// </summary>
	public static void LoadFromCsv(string csv)
	{
	    // Blank or null text yields an empty array rather than null.
	    if (csv.IsNullOrWhiteSpace())
	    {
		mTable = new ClBuildingRangeEffectTownCharaMst[0];
		return;
	    }
	    // Each non-empty line makes one record with no header skipped; a trailing '\r' from CRLF
	    // text stays on column 4 before ToIntOrDefault sees it.
	    string[] splitLines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
	    // Replacing the array means references taken from Items before the load still point at the
	    // old records.
	    mTable = new ClBuildingRangeEffectTownCharaMst[splitLines.Length];
	    for (int i = 0; i < splitLines.Length; i++)
	    {
		// Splitting on every comma means a comma inside the material text would shift the later
		// columns. For "3,1;2,40,41,5" the record gets base 3, material "1;2", chara 40, next 41,
		// priority 5; a line of only "3" leaves columns 1 to 4 as null.
		string[] splitRows = splitLines[i].Split(',');
		mTable[i] = new ClBuildingRangeEffectTownCharaMst(
		    splitRows.ElementAtOrDefault(0).ToUIntOrDefault(),
		    splitRows.ElementAtOrDefault(1),
		    splitRows.ElementAtOrDefault(2).ToUIntOrDefault(),
		    splitRows.ElementAtOrDefault(3).ToUIntOrDefault(),
		    splitRows.ElementAtOrDefault(4).ToIntOrDefault()
		);
	    }
	}

	// ==================================================================================================
	//	アクセスメソッド
	// ==================================================================================================

	/// <summary>
	/// テーブルを取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst[] Items
	{
	    get
	    {
		// Hands out the shared array, not a copy.
		return mTable;
	    }
	}

	/// <summary>
	/// デバッグ用.
	/// </summary>
	public static string ToString()
	{
	    // Guards the null state before any load.
	    if (mTable.IsNullOrEmpty())
	    {
		return string.Empty;
	    }
	    return mTable.Select(c => c.ToString()).ConcatWith("\n");
	}

	/// <summary>
	/// 効果を出す建物IDを指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst FindAtBaseBuildingId(this IList<ClBuildingRangeEffectTownCharaMst> self, uint base_building_id)
	{
	    return self.Find(c => c.BaseBuildingId == base_building_id);
	}

	/// <summary>
	/// 素材までの建物IDを指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst FindAtMaterialBuildingId(this IList<ClBuildingRangeEffectTownCharaMst> self, string material_building_id)
	{
	    // String == compares contents, so a null argument matches only records whose column 1 was
	    // missing.
	    return self.Find(c => c.MaterialBuildingId == material_building_id);
	}

	/// <summary>
	/// 建物を含む町キャラIDを指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst FindAtTownCharaId(this IList<ClBuildingRangeEffectTownCharaMst> self, uint town_chara_id)
	{
	    return self.Find(c => c.TownCharaId == town_chara_id);
	}

	/// <summary>
	/// 次の町キャラIDを指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst FindAtNextTownCharaId(this IList<ClBuildingRangeEffectTownCharaMst> self, uint next_town_chara_id)
	{
	    return self.Find(c => c.NextTownCharaId == next_town_chara_id);
	}

	/// <summary>
	/// 町キャラ効果のデフォルトの表示優先度を指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst FindAtPriority(this IList<ClBuildingRangeEffectTownCharaMst> self, int priority)
	{
	    return self.Find(c => c.Priority == priority);
	}

	/// <summary>
	/// 効果を出す建物IDを指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst[] FindAllAtBaseBuildingId(this IList<ClBuildingRangeEffectTownCharaMst> self, uint base_building_id)
	{
	    return self.FindAll(c => c.BaseBuildingId == base_building_id);
	}

	/// <summary>
	/// 素材までの建物IDを指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst[] FindAllAtMaterialBuildingId(this IList<ClBuildingRangeEffectTownCharaMst> self, string material_building_id)
	{
	    // Uses the same content comparison as FindAtMaterialBuildingId, returning every match as
	    // an array.
	    return self.FindAll(c => c.MaterialBuildingId == material_building_id);
	}

	/// <summary>
	/// 建物を含む町キャラIDを指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst[] FindAllAtTownCharaId(this IList<ClBuildingRangeEffectTownCharaMst> self, uint town_chara_id)
	{
	    return self.FindAll(c => c.TownCharaId == town_chara_id);
	}

	/// <summary>
	/// 次の町キャラIDを指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst[] FindAllAtNextTownCharaId(this IList<ClBuildingRangeEffectTownCharaMst> self, uint next_town_chara_id)
	{
	    return self.FindAll(c => c.NextTownCharaId == next_town_chara_id);
	}

	/// <summary>
	/// 町キャラ効果のデフォルトの表示優先度を指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectTownCharaMst[] FindAllAtPriority(this IList<ClBuildingRangeEffectTownCharaMst> self, int priority)
	{
	    // Each of these filters compares a single field with == over the list passed in, which
	    // need not be Items.
	    return self.FindAll(c => c.Priority == priority);
	}

    }
}
