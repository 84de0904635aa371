/*
 * Describes a stat change on a sugoroku cell with an effect_num, a boost_effect_num and a
 * param_type, all ints; setParamType and getParamType cast param_type to and from PARAM_TYPE.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// すごろくマス情報 (ステータス増減)
/// </summary>
public sealed class SugorokuCellStatus {
	/// <summary>
	/// ドーピング番号
	/// </summary>
	public int effect_num;
	/// <summary>
	/// 上限突破ドーピング番号
	/// </summary>
	public int boost_effect_num;
	/// <summary>
	/// 項目ID
	/// </summary>
	public int param_type;
	public SugorokuCellStatus(){}
	/// <summary>
	/// Argument order is effect_num, boost_effect_num, param_type; all are int, so swapping the two
	/// effect numbers compiles without error.
	/// </summary>
	public SugorokuCellStatus(int effect_num, int boost_effect_num, int param_type){
		this.effect_num = effect_num;
		this.boost_effect_num = boost_effect_num;
		this.param_type = param_type;
	}
	public SugorokuCellStatus(SugorokuCellStatus n){
		effect_num = n.effect_num;
		boost_effect_num = n.boost_effect_num;
		param_type = n.param_type;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<SugorokuCellStatus>(this).Unescape().ToShiftJis();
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
}
}
