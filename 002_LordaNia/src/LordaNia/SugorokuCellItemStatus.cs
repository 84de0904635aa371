/*
 * Describes an item-driven stat change on a sugoroku cell with four ints: effect_num, param_type,
 * item_id and sugoroku_cell_effect_type. Two accessor pairs cast param_type through PARAM_TYPE and
 * sugoroku_cell_effect_type through SUGOROKU_CELL_EFFECT_TYPE, while effect_num and item_id stay
 * raw ints.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// すごろくマス情報 (アイテム由来ステータス増減)
/// </summary>
public sealed class SugorokuCellItemStatus {
	/// <summary>
	/// ドーピング番号
	/// </summary>
	public int effect_num;
	/// <summary>
	/// 項目ID
	/// </summary>
	public int param_type;
	/// <summary>
	/// アイテムID
	/// </summary>
	public int item_id;
	/// <summary>
	/// すごろくマス効果タイプ
	/// </summary>
	public int sugoroku_cell_effect_type;
	public SugorokuCellItemStatus(){}
	/// <summary>
	/// All four arguments are int, so the order effect_num, param_type, item_id,
	/// sugoroku_cell_effect_type must be kept; a swap compiles.
	/// </summary>
	public SugorokuCellItemStatus(int effect_num, int param_type, int item_id, int sugoroku_cell_effect_type){
		this.effect_num = effect_num;
		this.param_type = param_type;
		this.item_id = item_id;
		this.sugoroku_cell_effect_type = sugoroku_cell_effect_type;
	}
	public SugorokuCellItemStatus(SugorokuCellItemStatus n){
		effect_num = n.effect_num;
		param_type = n.param_type;
		item_id = n.item_id;
		sugoroku_cell_effect_type = n.sugoroku_cell_effect_type;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<SugorokuCellItemStatus>(this).Unescape().ToShiftJis();
	}
	/// <summary>
	/// 付加情報 / Additional information
	/// </summary>
	public void setParamType(PARAM_TYPE _param_type){
		param_type = (int)_param_type;
	}
	public PARAM_TYPE getParamType(){
		return (PARAM_TYPE)param_type;
	}
	public void setSugorokuCellEffectType(SUGOROKU_CELL_EFFECT_TYPE _sugoroku_cell_effect_type){
		sugoroku_cell_effect_type = (int)_sugoroku_cell_effect_type;
	}
	/// <summary>
	/// The cast does not validate, so a stored code outside the enum's named members returns as an
	/// unnamed value.
	/// </summary>
	public SUGOROKU_CELL_EFFECT_TYPE getSugorokuCellEffectType(){
		return (SUGOROKU_CELL_EFFECT_TYPE)sugoroku_cell_effect_type;
	}
}
}
