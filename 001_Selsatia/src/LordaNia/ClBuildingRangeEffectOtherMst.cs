/*
 * Holds master records that pair a base building and an effect type with a target building id or
 * category and a signed effect value, plus a static table that fills itself from CSV text.
 * LoadFromAssetBundle and LoadFromLocal fetch a text asset and pass its contents to LoadFromCsv,
 * which replaces the shared static array with one record per non-empty line. Items exposes that
 * array, and the FindAt/FindAllAt extensions filter any list of these records by one field. A load
 * must finish, signalled by its callback, before Items holds data; until one runs, Items is null.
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
    public sealed class ClBuildingRangeEffectOtherMst
    {
	/// <summary>
	/// Column 0 of a CSV line; the fields are private with [SerializeField] so Unity serialization
	/// can fill them, while the class offers only getters, so code outside it cannot change a
	/// record after construction.
	/// </summary>
	[SerializeField]
	uint _baseBuildingId;

	[SerializeField]
	BUILDING_RANGE_EFFECT_TYPE _rangeEffectType;

	[SerializeField]
	uint _targetBuildingId;

	[SerializeField]
	BUILDING_CATEGORY _targetBuildingCategory;

	[SerializeField]
	int _effectNum;

	/// <summary>
	/// Leaves both ids and the effect value at 0 and each enum field at its zero value.
	/// </summary>
	public ClBuildingRangeEffectOtherMst()
	{
	}

	/// <summary>
	/// The parameters follow CSV columns 0 to 4 in the order LoadFromCsv reads them.
	/// </summary>
	public ClBuildingRangeEffectOtherMst(uint base_building_id, BUILDING_RANGE_EFFECT_TYPE range_effect_type, uint target_building_id, BUILDING_CATEGORY target_building_category, int effect_num)
	{
	    _baseBuildingId = base_building_id;
	    _rangeEffectType = range_effect_type;
	    _targetBuildingId = target_building_id;
	    _targetBuildingCategory = target_building_category;
	    _effectNum = effect_num;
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
	/// 効果タイプ
	/// </summary>
	public BUILDING_RANGE_EFFECT_TYPE RangeEffectType
	{
	    get
	    {
		return _rangeEffectType;
	    }
	}

	/// <summary>
	/// 効果が適用される建物ID
	/// </summary>
	public uint TargetBuildingId
	{
	    get
	    {
		return _targetBuildingId;
	    }
	}

	/// <summary>
	/// 効果カテゴリ
	/// </summary>
	public BUILDING_CATEGORY TargetBuildingCategory
	{
	    get
	    {
		return _targetBuildingCategory;
	    }
	}

	/// <summary>
	/// 効果値
	/// </summary>
	public int EffectNum
	{
	    get
	    {
		return _effectNum;
	    }
	}

	public override string ToString()
	{
	    return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
    }

    /// <summary>
    /// クライアント用ClBuildingRangeEffectOtherのテーブルクラス.
    /// </summary>
    public static class ClBuildingRangeEffectOtherTable
    {
	// ==================================================================================================
	//	テーブルデータ
	// ==================================================================================================

	private static ClBuildingRangeEffectOtherMst[] mTable;

	/// <summary>
	/// アセットバンドルからテキストアセットを読み込んで初期化
	/// </summary>
	public static void LoadFromAssetBundle(Action onLoaded = null)
	{
	    // On failure onLoaded still runs, but mTable is left as it was: the last loaded table, or
	    // an empty one if nothing has loaded yet.
	    Loader.LoadAssetBundle<TextAsset>("Master/cl_building_range_effect_other.csv",
		text => {
		    // A missing asset becomes a null string, which takes LoadFromCsv's empty-table branch,
		    // so this success path leaves mTable non-null.
		    LoadFromCsv(text != null ? text.text : null);
		    onLoaded.Call();
		},
		() => {
		    if (mTable == null) { mTable = new ClBuildingRangeEffectOtherMst[0]; }
		    onLoaded.Call();
		});
	}

	/// <summary>
	/// ローカルリソースのテキストアセットを読み込んで初期化
	/// </summary>
	public static void LoadFromLocal(Action onLoaded = null)
	{
	    // Only a success callback is passed here, so unlike LoadFromAssetBundle no branch sets
	    // mTable when the load fails.
	    Loader.LoadResources<TextAsset>("LocalData/Master/cl_building_range_effect_other",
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
	    // Null or blank text gives an empty array rather than null, so Items can still be passed
	    // to the Find extensions.
	    if (csv.IsNullOrWhiteSpace())
	    {
		mTable = new ClBuildingRangeEffectOtherMst[0];
		return;
	    }
	    // Every non-empty line becomes a record and no header line is skipped; splitting only on
	    // '\n' leaves any '\r' from CRLF text at the end of the last field, and a line holding
	    // only '\r' still counts as non-empty.
	    string[] splitLines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
	    // A new array replaces mTable before the loop fills it, so arrays that callers took from
	    // Items earlier keep the old records.
	    mTable = new ClBuildingRangeEffectOtherMst[splitLines.Length];
	    for (int i = 0; i < splitLines.Length; i++)
	    {
		// Fields split on every comma with no quote handling. ElementAtOrDefault returns null past
		// the end, so the line "7,NONE" passes null for columns 2 to 4, while "10,NONE,20,NONE,5"
		// gives base 10, type NONE, target 20, category NONE, effect 5.
		string[] splitRows = splitLines[i].Split(',');
		mTable[i] = new ClBuildingRangeEffectOtherMst(
		    splitRows.ElementAtOrDefault(0).ToUIntOrDefault(),
		    splitRows.ElementAtOrDefault(1).ToEnumOrDefault(BUILDING_RANGE_EFFECT_TYPE.NONE),
		    splitRows.ElementAtOrDefault(2).ToUIntOrDefault(),
		    splitRows.ElementAtOrDefault(3).ToEnumOrDefault(BUILDING_CATEGORY.NONE),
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
	public static ClBuildingRangeEffectOtherMst[] Items
	{
	    get
	    {
		// Returns the stored array itself, not a copy.
		return mTable;
	    }
	}

	/// <summary>
	/// デバッグ用.
	/// </summary>
	public static string ToString()
	{
	    // Covers the state before any load, when mTable is still null.
	    if (mTable.IsNullOrEmpty())
	    {
		return string.Empty;
	    }
	    return mTable.Select(c => c.ToString()).ConcatWith("\n");
	}

	/// <summary>
	/// 効果を出す建物IDを指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst FindAtBaseBuildingId(this IList<ClBuildingRangeEffectOtherMst> self, uint base_building_id)
	{
	    // Each FindAt method returns a single element and each FindAllAt method an array, both
	    // comparing one field with == through Find or FindAll on the given list, which need not be
	    // Items.
	    return self.Find(c => c.BaseBuildingId == base_building_id);
	}

	/// <summary>
	/// 効果タイプを指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst FindAtRangeEffectType(this IList<ClBuildingRangeEffectOtherMst> self, BUILDING_RANGE_EFFECT_TYPE range_effect_type)
	{
	    return self.Find(c => c.RangeEffectType == range_effect_type);
	}

	/// <summary>
	/// 効果が適用される建物IDを指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst FindAtTargetBuildingId(this IList<ClBuildingRangeEffectOtherMst> self, uint target_building_id)
	{
	    return self.Find(c => c.TargetBuildingId == target_building_id);
	}

	/// <summary>
	/// 効果カテゴリを指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst FindAtTargetBuildingCategory(this IList<ClBuildingRangeEffectOtherMst> self, BUILDING_CATEGORY target_building_category)
	{
	    return self.Find(c => c.TargetBuildingCategory == target_building_category);
	}

	/// <summary>
	/// 効果値を指定して要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst FindAtEffectNum(this IList<ClBuildingRangeEffectOtherMst> self, int effect_num)
	{
	    return self.Find(c => c.EffectNum == effect_num);
	}

	/// <summary>
	/// 効果を出す建物IDを指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst[] FindAllAtBaseBuildingId(this IList<ClBuildingRangeEffectOtherMst> self, uint base_building_id)
	{
	    return self.FindAll(c => c.BaseBuildingId == base_building_id);
	}

	/// <summary>
	/// 効果タイプを指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst[] FindAllAtRangeEffectType(this IList<ClBuildingRangeEffectOtherMst> self, BUILDING_RANGE_EFFECT_TYPE range_effect_type)
	{
	    return self.FindAll(c => c.RangeEffectType == range_effect_type);
	}

	/// <summary>
	/// 効果が適用される建物IDを指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst[] FindAllAtTargetBuildingId(this IList<ClBuildingRangeEffectOtherMst> self, uint target_building_id)
	{
	    return self.FindAll(c => c.TargetBuildingId == target_building_id);
	}

	/// <summary>
	/// 効果カテゴリを指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst[] FindAllAtTargetBuildingCategory(this IList<ClBuildingRangeEffectOtherMst> self, BUILDING_CATEGORY target_building_category)
	{
	    return self.FindAll(c => c.TargetBuildingCategory == target_building_category);
	}

	/// <summary>
	/// 効果値を指定して複数要素を取得します.
	/// </summary>
	public static ClBuildingRangeEffectOtherMst[] FindAllAtEffectNum(this IList<ClBuildingRangeEffectOtherMst> self, int effect_num)
	{
	    return self.FindAll(c => c.EffectNum == effect_num);
	}

    }
}
