/*
 * Holds per-character time-slot event rows and one process-wide static table of them. A load
 * method fetches CSV text through Loader and hands it to LoadFromCsv. LoadFromCsv replaces mTable
 * with one ClCharaEventMst per non-empty line, and the load method then calls onLoaded. Items,
 * ToString and Find read that shared array, so a load has to finish before they return data. The
 * FindAt and FindAllAt extensions search whatever list of rows they are given.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;
using SydeRel;


namespace LordaNia {

//====================================================================================================
/// <summary>
/// キャラクター別時間帯イベントのマスターデータ
/// </summary>
//====================================================================================================
[Serializable]
public sealed class ClCharaEventMst
{
	/// <summary>
	/// Other code can set these private fields only through the four-argument constructor, so rows
	/// are read-only through the getters; SerializeField still lets Unity serialize them.
	/// </summary>
	[SerializeField]
	private uint _id;

	[SerializeField]
	private CHARA_EVENT_EFFECT_TYPE _charaEventEffectType;

	[SerializeField]
	private uint _effectNum;

	[SerializeField]
	private uint _eventId;

	// Constructors

	public ClCharaEventMst()
	{ }

	/// <summary>
	/// Parameters follow the CSV column order 0 to 3, and LoadFromCsv passes them by name.
	/// </summary>
	public ClCharaEventMst(uint id, CHARA_EVENT_EFFECT_TYPE chara_event_effect_type, uint effect_num, uint event_id)
	{
		_id = id;
		_charaEventEffectType = chara_event_effect_type;
		_effectNum = effect_num;
		_eventId = event_id;
	}

	// Properties

	/// <summary>
	/// ID
	/// </summary>
	public uint Id { get { return _id; } }

	/// <summary>
	/// キャラクター時間帯イベントの効果種別
	/// </summary>
	public CHARA_EVENT_EFFECT_TYPE CharaEventEffectType { get { return _charaEventEffectType; } }

	/// <summary>
	/// 効果量
	/// </summary>
	public uint EffectNum { get { return _effectNum; } }

	/// <summary>
	/// イベントid
	/// </summary>
	public uint EventId { get { return _eventId; } }

	// Functions

	public override string ToString()
	{
		return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
}

//====================================================================================================
/// <summary>
/// キャラクター別時間帯イベントのマスターテーブル
/// </summary>
//====================================================================================================
public static class ClCharaEventTable
{
	/// <summary>
	/// Null until a load runs. After that it is never null, because blank input gives an empty
	/// array.
	/// </summary>
	private static ClCharaEventMst[] mTable = null;

	/// <summary>
	/// Hands out the live array, not a copy. A caller that keeps it still holds the old rows after
	/// a reload, because LoadFromCsv assigns a new array instead of refilling this one.
	/// </summary>
	public static ClCharaEventMst[] Items { get { return ClCharaEventTable.mTable; } }

	#region Load

	/// <summary>
	/// AssetBundleからの、CSVファイル読み込み
	/// </summary>
	public static void LoadFromAssetBundle(System.Action onLoaded = null)
	{
		// The failure callback leaves the table untouched (empty if null) but still calls onLoaded.
		Loader.LoadAssetBundle<TextAsset>("Master/cl_chara_event.csv", (text) => {
			// A null asset reaches LoadFromCsv as null text, which ends as an empty table rather
			// than an error.
			var csv = (text != null) ? text.text : null;
			ClCharaEventTable.LoadFromCsv(csv);
			onLoaded.Call();
		}, () => {
			if (ClCharaEventTable.mTable == null) { ClCharaEventTable.mTable = new ClCharaEventMst[]{}; }
			onLoaded.Call();
		});
	}

	/// <summary>
	/// ローカルファイルからの、CSVファイル読み込み
	/// </summary>
	public static void LoadFromLocal(System.Action onLoaded = null)
	{
		// No failure callback is passed here, unlike LoadFromAssetBundle, so any empty-table
		// fallback comes only from LoadFromCsv.
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_chara_event", (text) => {
			var csv = (text != null) ? text.text : null;
			ClCharaEventTable.LoadFromCsv(csv);
			onLoaded.Call();
		});
	}

	public static void LoadFromCsv(string csv)
	{
		if (csv.IsNullOrWhiteSpace()) {
			ClCharaEventTable.mTable = new ClCharaEventMst[]{};
			return;
		}

		// 改行で分割
		var table = csv.Split(new char[]{'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
		// RemoveEmptyEntries drops blank lines, so a trailing newline adds no row. Every remaining
		// line becomes a row, and no header line is skipped. Each call rebuilds the whole table;
		// earlier rows are never merged in.
		ClCharaEventTable.mTable = new ClCharaEventMst[table.Length];

		for (int i = 0; i < table.Length; ++i) {
			// カンマで分割
			var row = table[i].Split(',');

			// データのパース
			var id = row.ElementAtOrDefault(0).ToUIntOrDefault(0);
			// ElementAtOrDefault gives null for a column past the end of the row. A line holding
			// only "7" therefore passes null for columns 1 to 3, along with the fallbacks
			// default(CHARA_EVENT_EFFECT_TYPE) and 0.
			var chara_event_effect_type = row.ElementAtOrDefault(1).ToEnumOrDefault(default(CHARA_EVENT_EFFECT_TYPE));
			var effect_num = row.ElementAtOrDefault(2).ToUIntOrDefault(0);
			var event_id = row.ElementAtOrDefault(3).ToUIntOrDefault(0);

			ClCharaEventTable.mTable[i] = new ClCharaEventMst
			(
				id: id,
				chara_event_effect_type: chara_event_effect_type,
				effect_num: effect_num,
				event_id: event_id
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
		if (ClCharaEventTable.mTable.IsNullOrEmpty()) return string.Empty;

		return ClCharaEventTable.mTable.Select(c => c.ToString()).ConcatWith("\n");
	}
	#endregion //----- ----- ----- ----- -----
	#region Finder

	// FindAt

	/// <summary>
	/// ID で、キャラクター別時間帯イベントのマスターデータを検索する
	/// </summary>
	public static ClCharaEventMst FindAtId(this IList<ClCharaEventMst> self, uint id)
	{
		// These extensions match one column with == against any IList of rows, for example Items
		// or a filtered subset; they never read mTable themselves.
		return self.Find(c => c.Id == id);
	}

	/// <summary>
	/// キャラクター時間帯イベントの効果種別で、キャラクター別時間帯イベントのマスターデータを検索する
	/// </summary>
	public static ClCharaEventMst FindAtCharaEventEffectType(this IList<ClCharaEventMst> self, CHARA_EVENT_EFFECT_TYPE chara_event_effect_type)
	{
		return self.Find(c => c.CharaEventEffectType == chara_event_effect_type);
	}

	/// <summary>
	/// 効果量で、キャラクター別時間帯イベントのマスターデータを検索する
	/// </summary>
	public static ClCharaEventMst FindAtEffectNum(this IList<ClCharaEventMst> self, uint effect_num)
	{
		return self.Find(c => c.EffectNum == effect_num);
	}

	/// <summary>
	/// イベントid で、キャラクター別時間帯イベントのマスターデータを検索する
	/// </summary>
	public static ClCharaEventMst FindAtEventId(this IList<ClCharaEventMst> self, uint event_id)
	{
		return self.Find(c => c.EventId == event_id);
	}


	// FindAllAt

	/// <summary>
	/// ID で、キャラクター別時間帯イベントのマスターデータを検索する
	/// </summary>
	public static ClCharaEventMst[] FindAllAtId(this IList<ClCharaEventMst> self, uint id)
	{
		return self.FindAll(c => c.Id == id);
	}

	/// <summary>
	/// キャラクター時間帯イベントの効果種別で、キャラクター別時間帯イベントのマスターデータを検索する
	/// </summary>
	public static ClCharaEventMst[] FindAllAtCharaEventEffectType(this IList<ClCharaEventMst> self, CHARA_EVENT_EFFECT_TYPE chara_event_effect_type)
	{
		return self.FindAll(c => c.CharaEventEffectType == chara_event_effect_type);
	}

	/// <summary>
	/// 効果量で、キャラクター別時間帯イベントのマスターデータを検索する
	/// </summary>
	public static ClCharaEventMst[] FindAllAtEffectNum(this IList<ClCharaEventMst> self, uint effect_num)
	{
		return self.FindAll(c => c.EffectNum == effect_num);
	}

	/// <summary>
	/// イベントid で、キャラクター別時間帯イベントのマスターデータを検索する
	/// </summary>
	public static ClCharaEventMst[] FindAllAtEventId(this IList<ClCharaEventMst> self, uint event_id)
	{
		return self.FindAll(c => c.EventId == event_id);
	}


	// Find

	/// <summary>
	/// ID で、キャラクター別時間帯イベントのマスターデータを検索する
	/// </summary>
	public static ClCharaEventMst Find(uint id)
	{
		// Array.Find scans in CSV line order and returns the first row with this Id, or null when
		// none matches, so with a repeated id the earlier line wins. It throws
		// ArgumentNullException while mTable is still null.
		return Array.Find(ClCharaEventTable.mTable, c => c.Id == id);
	}
	#endregion //----- ----- ----- ----- -----
} // class ClCharaEventTable

} // namespace LordaNia
