using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;
using UnityEngine;

namespace LordaNia
{
/// <summary>
/// cl_equip_grade
/// </summary>
[Serializable]
public sealed class ClEquipGradeMst
{
	[SerializeField]
	private int _id;
	[SerializeField]
	private int _pointMin;
	[SerializeField]
	private int _pointMax;
	[SerializeField]
	private string _name;
	public ClEquipGradeMst() { }
	public ClEquipGradeMst(int id, int point_min, int point_max, string name)
	{
		_id = id;
		_pointMin = point_min;
		_pointMax = point_max;
		_name = name;
	}
	/// <summary>
	/// 装備グレードID
	/// </summary>
	public int Id { get { return _id; } }
	/// <summary>
	/// グレードマスタ：レア度ポイント最小値
	/// </summary>
	public int PointMin { get { return _pointMin; } }
	/// <summary>
	/// グレードマスタ：レア度ポイント最大値
	/// </summary>
	public int PointMax { get { return _pointMax; } }
	/// <summary>
	/// 名前
	/// </summary>
	public string Name { get { return _name; } }
	public override string ToString()
	{
		return SelsatiaUtils.ToLogString(this);
	}
}

/// <summary>
/// cl_equip_grade テーブル
/// </summary>
public static class ClEquipGradeTable
{
	public static void LoadFromAssetBundle(Action onLoaded = null)
	{
		Loader.LoadAssetBundle<TextAsset>("Master/cl_equip_grade.csv", text =>
		{
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		}, () =>
		{
			// On failure the callback still runs, and the table keeps its previous contents,
			// possibly empty.
			if(mTable == null) { mTable = new ClEquipGradeMst[]{}; }
			onLoaded.Call();
		});
	}
	public static void LoadFromLocal(Action onLoaded = null)
	{
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_equip_grade", text =>
		{
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		});
	}
	public static void LoadFromCsv(string csv)
	{
		if(csv.IsNullOrWhiteSpace())
		{
			// Blank or missing text leaves an empty, non-null table.
			mTable = new ClEquipGradeMst[]{};
		}
		else
		{
			// Every non-empty line is a data row with no header skip. Blank lines are dropped.
			var arr = csv.Split(new char[]{'\n'}, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClEquipGradeMst[arr.Length];
			for(var i = 0; i < arr.Length; i++)
			{
				var v = arr[i].Split(new char[]{','}, StringSplitOptions.None);
				var id = v.ElementAtOrDefault(0).ToIntOrDefault(0);
				// The bounds are stored exactly as read. Nothing checks that min is at most max,
				// or that the grades' ranges don't overlap or leave gaps. For example, the row
				// "2,100,199,B" gives Id 2, PointMin 100, PointMax 199 and Name "B".
				var point_min = v.ElementAtOrDefault(1).ToIntOrDefault(0);
				var point_max = v.ElementAtOrDefault(2).ToIntOrDefault(0);
				var name = v.ElementAtOrDefault(3);
				mTable[i] = new ClEquipGradeMst(id, point_min, point_max, name);
			}
		}
	}
	private static ClEquipGradeMst[] mTable;
	/// <summary>
	/// テーブルを取得
	/// </summary>
	public static ClEquipGradeMst[] Items { get { return mTable; } }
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
	/// id
	/// </summary>
	public static ClEquipGradeMst FindAtId(this IList<ClEquipGradeMst> self, int id)
	{
		return self.Find(c => c.Id == id);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// point_min
	/// </summary>
	public static ClEquipGradeMst FindAtPointMin(this IList<ClEquipGradeMst> self, int point_min)
	{
		// This matches the exact lower bound only. To find the grade containing a given point
		// value, use FindAtTotalValue (EquipGradeMstExtensions).
		return self.Find(c => c.PointMin == point_min);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// point_max
	/// </summary>
	public static ClEquipGradeMst FindAtPointMax(this IList<ClEquipGradeMst> self, int point_max)
	{
		return self.Find(c => c.PointMax == point_max);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// name
	/// </summary>
	public static ClEquipGradeMst FindAtName(this IList<ClEquipGradeMst> self, string name)
	{
		return self.Find(c => c.Name == name);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// id
	/// </summary>
	public static ClEquipGradeMst[] FindAllAtId(this IList<ClEquipGradeMst> self, int id)
	{
		return self.FindAll(c => c.Id == id);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// point_min
	/// </summary>
	public static ClEquipGradeMst[] FindAllAtPointMin(this IList<ClEquipGradeMst> self, int point_min)
	{
		return self.FindAll(c => c.PointMin == point_min);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// point_max
	/// </summary>
	public static ClEquipGradeMst[] FindAllAtPointMax(this IList<ClEquipGradeMst> self, int point_max)
	{
		return self.FindAll(c => c.PointMax == point_max);
	}
	/// <summary>
	/// 指定フィールドで検索する
	/// name
	/// </summary>
	public static ClEquipGradeMst[] FindAllAtName(this IList<ClEquipGradeMst> self, string name)
	{
		return self.FindAll(c => c.Name == name);
	}
	/// <summary>
	/// 武器と防具のレアリティ計算用マスタ
	/// </summary>
	public static ClEquipGradeMst Find(int id)
	{
		// Returns the first row with this id, or null if there is none. It throws if no table has
		// been loaded.
		return Array.Find(mTable, c => c.Id == id);
	}
}
}
