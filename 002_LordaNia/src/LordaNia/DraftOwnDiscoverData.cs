/*
 * Holds a byte idx (0 to 255) and a uint bonus_rate; the copy constructor copies both by value,
 * and ToString serializes them like the other data classes.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// 発見ドラフト所持情報
/// </summary>
public sealed class DraftOwnDiscoverData {
	/// <summary>
	/// 整理番号
	/// </summary>
	public byte idx;
	/// <summary>
	/// ボーナス倍率
	/// </summary>
	public uint bonus_rate;
	public DraftOwnDiscoverData(){}
	public DraftOwnDiscoverData(byte idx, uint bonus_rate){
		this.idx = idx;
		this.bonus_rate = bonus_rate;
	}
	public DraftOwnDiscoverData(DraftOwnDiscoverData n){
		idx = n.idx;
		bonus_rate = n.bonus_rate;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<DraftOwnDiscoverData>(this).Unescape().ToShiftJis();
	}
}
}
