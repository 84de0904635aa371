/*
 * Stores a cumber_type and an effect_num as ints, with setCumberType and getCumberType converting
 * the stored int to and from SUGOROKU_NPC_CUMBER_TYPE by plain casts.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// NPC足かせ情報
/// </summary>
public sealed class CumberNpcData {
	/// <summary>
	/// 足かせ対象選手の状態
	/// </summary>
	public int cumber_type;
	/// <summary>
	/// 効果番号
	/// </summary>
	public int effect_num;
	public CumberNpcData(){}
	public CumberNpcData(int cumber_type, int effect_num){
		this.cumber_type = cumber_type;
		this.effect_num = effect_num;
	}
	public CumberNpcData(CumberNpcData n){
		cumber_type = n.cumber_type;
		effect_num = n.effect_num;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<CumberNpcData>(this).Unescape().ToShiftJis();
	}
	/// <summary>
	/// 付加情報 / Additional information
	/// </summary>
	public void setCumberType(SUGOROKU_NPC_CUMBER_TYPE _cumber_type){
		cumber_type = (int)_cumber_type;
	}
	/// <summary>
	/// The cast does no range check, so an int with no named enum member comes back unchanged as
	/// that numeric enum value.
	/// </summary>
	public SUGOROKU_NPC_CUMBER_TYPE getCumberType(){
		return (SUGOROKU_NPC_CUMBER_TYPE)cumber_type;
	}
}
}
