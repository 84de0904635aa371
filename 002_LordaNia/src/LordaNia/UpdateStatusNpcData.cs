/*
 * Holds a single int effect_num for an NPC doping effect, with constructors that set or copy it
 * and a ToString that serializes it like the other data classes.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// NPCドーピング効果情報
/// </summary>
public sealed class UpdateStatusNpcData {
	/// <summary>
	/// 効果番号
	/// </summary>
	public int effect_num;
	public UpdateStatusNpcData(){}
	public UpdateStatusNpcData(int effect_num){
		this.effect_num = effect_num;
	}
	public UpdateStatusNpcData(UpdateStatusNpcData n){
		effect_num = n.effect_num;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<UpdateStatusNpcData>(this).Unescape().ToShiftJis();
	}
}
}
