/*
 * Wraps a single int effect_num for a stamina-recovery cell, with constructors that set or copy it
 * and a ToString that serializes it like the other data classes.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// すごろくマス情報 (スタミナ回復)
/// </summary>
public sealed class SugorokuCellStamina {
	/// <summary>
	/// ドーピング番号
	/// </summary>
	public int effect_num;
	public SugorokuCellStamina(){}
	public SugorokuCellStamina(int effect_num){
		this.effect_num = effect_num;
	}
	public SugorokuCellStamina(SugorokuCellStamina n){
		effect_num = n.effect_num;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<SugorokuCellStamina>(this).Unescape().ToShiftJis();
	}
}
}
