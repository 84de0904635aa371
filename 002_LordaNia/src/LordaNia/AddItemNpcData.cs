/*
 * Pairs a count (num) with a detail_id; the constructors take or copy both values, and ToString
 * passes the CJSONDataManager.ToJson result through Unescape and ToShiftJis.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// NPCアイテム追加情報
/// </summary>
public sealed class AddItemNpcData {
	/// <summary>
	/// 件数
	/// </summary>
	public int num;
	/// <summary>
	/// 詳細ID
	/// </summary>
	public int detail_id;
	public AddItemNpcData(){}
	public AddItemNpcData(int num, int detail_id){
		this.num = num;
		this.detail_id = detail_id;
	}
	public AddItemNpcData(AddItemNpcData n){
		num = n.num;
		detail_id = n.detail_id;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<AddItemNpcData>(this).Unescape().ToShiftJis();
	}
}
}
