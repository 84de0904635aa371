using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// すごろく移動ログ (NPC情報)
/// </summary>
public sealed class SugorokuLogMoveNpcData {
	/// <summary>
	/// NPCユニークID
	/// </summary>
	public uint npc_id;
	/// <summary>
	/// X位置
	/// </summary>
	public uint x;
	/// <summary>
	/// Y位置
	/// </summary>
	public uint y;
	public SugorokuLogMoveNpcData(){}
	/// <summary>
	/// SugorokuNpcData keeps both npc_unique_id and npc_id, so check which one this npc_id is
	/// matched against.
	/// </summary>
	public SugorokuLogMoveNpcData(uint npc_id, uint x, uint y){
		this.npc_id = npc_id;
		this.x = x;
		this.y = y;
	}
	public SugorokuLogMoveNpcData(SugorokuLogMoveNpcData n){
		npc_id = n.npc_id;
		x = n.x;
		y = n.y;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<SugorokuLogMoveNpcData>(this).Unescape().ToShiftJis();
	}
}
}
