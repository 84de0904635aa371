using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;
using UnityEngine;

namespace LordaNia
{
/// <summary>
/// cl_equip_mst
/// </summary>
[Serializable]
public sealed class ClEquipMst
{
	[SerializeField]
	private int _equipId;
	[SerializeField]
	private EQUIPMENT_TYPE _equipmentType;
	[SerializeField]
	private string _name;
	[SerializeField]
	private SELL_POINT_TYPE _sellPointType;
	[SerializeField]
	private int _sortId;
	public ClEquipMst() { }
	public ClEquipMst(int equip_id, EQUIPMENT_TYPE equipment_type, string name, SELL_POINT_TYPE sell_point_type, int sort_id)
	{
		_equipId = equip_id;
		_equipmentType = equipment_type;
		_name = name;
		_sellPointType = sell_point_type;
		_sortId = sort_id;
	}
	/// <summary>
	/// T_SD_EQUIPMENT.EQUIP_ID
	/// </summary>
	public int EquipId { get { return _equipId; } }
	/// <summary>
	/// T_SD_EQUIPMENT.EQUIPMENT_TYPE
	/// </summary>
	public EQUIPMENT_TYPE EquipmentType { get { return _equipmentType; } }
	/// <summary>
	/// T_SD_EQUIPMENT.EQUIPMENT_NAME
	/// </summary>
	public string Name { get { return _name; } }
	/// <summary>
	/// T_SD_EQUIPMENT.SELL_POINT_TYPE
	/// </summary>
	public SELL_POINT_TYPE SellPointType { get { return _sellPointType; } }
	/// <summary>
	/// T_SD_EQUIPMENT.SORT_ID
	/// </summary>
	public int SortId { get { return _sortId; } }
	public override string ToString()
	{
		return SelsatiaUtils.ToLogString(this);
	}
}

/// <summary>
/// cl_equip_mst テーブル
/// </summary>
public static class ClEquipTable
{
	public static void LoadFromAssetBundle(Action onLoaded = null)
	{
		Loader.LoadAssetBundle<TextAsset>("Master/cl_equip.csv", text =>
		{
			// A loaded asset with null text produces an empty table instead of keeping the old
			// one.
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		}, () =>
		{
			// On a failed bundle load the callback still runs, but the table keeps its previous
			// contents, which are empty if nothing has loaded yet.
			if(mTable == null) { mTable = new ClEquipMst[]{}; }
			onLoaded.Call();
		});
	}
	public static void LoadFromLocal(Action onLoaded = null)
	{
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_equip", text =>
		{
			LoadFromCsv(text != null ? text.text : null);
			// No failure callback is passed, so onLoaded runs only when the loader reports
			// success.
			onLoaded.Call();
		});
	}
	public static void LoadFromCsv(string csv)
	{
		if(csv.IsNullOrWhiteSpace())
		{
			mTable = new ClEquipMst[]{};
		}
		else
		{
			// Every non-empty line becomes one row. There is no header skip, and blank lines are
			// dropped, so a row's index need not match its line in the file.
			var arr = csv.Split(new char[]{'\n'}, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClEquipMst[arr.Length];
			for(var i = 0; i < arr.Length; i++)
			{
				// Fields are split at every comma with no quoting, so a name that contains a comma
				// shifts all later columns.
				var v = arr[i].Split(new char[]{','}, StringSplitOptions.None);
				// Columns past the end of a short line read as null and are passed to the
				// converters with the fallbacks given here. Extra columns are ignored.
				var equip_id = v.ElementAtOrDefault(0).ToIntOrDefault(0);
				var equipment_type = v.ElementAtOrDefault(1).ToEnumOrDefault<EQUIPMENT_TYPE>(EQUIPMENT_TYPE.UNDERSHIRT);
				var name = v.ElementAtOrDefault(2);
				var sell_point_type = v.ElementAtOrDefault(3).ToEnumOrDefault<SELL_POINT_TYPE>(SELL_POINT_TYPE.NONE);
				var sort_id = v.ElementAtOrDefault(4).ToIntOrDefault(0);
				mTable[i] = new ClEquipMst(equip_id, equipment_type, name, sell_point_type, sort_id);
			}
		}
	}
	/// <summary>
	/// This is null until the first load runs. Each load replaces the whole array
	/// rather than merging into it.
	/// </summary>
	private static ClEquipMst[] mTable;
	/// <summary>
	/// テーブルを取得
	/// </summary>
	public static ClEquipMst[] Items { get { return mTable; } }
	/// <summary>
	/// Hides object.ToString on this static class. Returns one logged row per line, or an empty
	/// string when the table is null or empty.
	/// </summary>
	public static new string ToString()
	{
		if(mTable.IsNullOrEmpty())
		{
			return string.Empty;
		}
		else
		{
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// equip_id
	/// </summary>
	public static ClEquipMst FindAtEquipId(this IList<ClEquipMst> self, int equip_id)
	{
		// Like every Find* helper here, this returns the first match in CSV order, so rows with a
		// duplicate key are hidden behind the earlier one.
		return self.Find(c => c.EquipId == equip_id);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// equipment_type
	/// </summary>
	public static ClEquipMst FindAtEquipmentType(this IList<ClEquipMst> self, EQUIPMENT_TYPE equipment_type)
	{
		return self.Find(c => c.EquipmentType == equipment_type);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// name
	/// </summary>
	public static ClEquipMst FindAtName(this IList<ClEquipMst> self, string name)
	{
		return self.Find(c => c.Name == name);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// sell_point_type
	/// </summary>
	public static ClEquipMst FindAtSellPointType(this IList<ClEquipMst> self, SELL_POINT_TYPE sell_point_type)
	{
		return self.Find(c => c.SellPointType == sell_point_type);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// sort_id
	/// </summary>
	public static ClEquipMst FindAtSortId(this IList<ClEquipMst> self, int sort_id)
	{
		return self.Find(c => c.SortId == sort_id);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// equip_id
	/// </summary>
	public static ClEquipMst[] FindAllAtEquipId(this IList<ClEquipMst> self, int equip_id)
	{
		return self.FindAll(c => c.EquipId == equip_id);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// equipment_type
	/// </summary>
	public static ClEquipMst[] FindAllAtEquipmentType(this IList<ClEquipMst> self, EQUIPMENT_TYPE equipment_type)
	{
		return self.FindAll(c => c.EquipmentType == equipment_type);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// name
	/// </summary>
	public static ClEquipMst[] FindAllAtName(this IList<ClEquipMst> self, string name)
	{
		return self.FindAll(c => c.Name == name);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// sell_point_type
	/// </summary>
	public static ClEquipMst[] FindAllAtSellPointType(this IList<ClEquipMst> self, SELL_POINT_TYPE sell_point_type)
	{
		return self.FindAll(c => c.SellPointType == sell_point_type);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// sort_id
	/// </summary>
	public static ClEquipMst[] FindAllAtSortId(this IList<ClEquipMst> self, int sort_id)
	{
		return self.FindAll(c => c.SortId == sort_id);
	}
	/// <summary>
	/// クラス_初期レベル装備マスタ
	/// </summary>
	public static ClEquipMst Find(int equip_id)
	{
		// Returns the first row with this id, or null if there is none. It throws before any load,
		// because Array.Find rejects a null array.
		return Array.Find(mTable, c => c.EquipId == equip_id);
	}
}
}
