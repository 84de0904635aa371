/*
 * Holds a single card_id for an NPC draft entry, with a copy constructor and a ToString built from
 * CJSONDataManager.ToJson, then Unescape, then ToShiftJis.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// NPC選手ドラフト情報
/// </summary>
public sealed class AddDraftCharaNpcData {
	/// <summary>
	/// カードID
	/// </summary>
	public int card_id;
	public AddDraftCharaNpcData(){}
	public AddDraftCharaNpcData(int card_id){
		this.card_id = card_id;
	}
	public AddDraftCharaNpcData(AddDraftCharaNpcData n){
		card_id = n.card_id;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<AddDraftCharaNpcData>(this).Unescape().ToShiftJis();
	}
}
}
