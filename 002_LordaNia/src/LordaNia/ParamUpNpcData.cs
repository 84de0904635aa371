/*
 * Holds seven signed stat deltas for an NPC's members, with the same fields and argument order as
 * EventNpcData minus effect_num. Being int, a field can hold a decrease as a negative number; the
 * class applies nothing itself.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// NPCメンバーステータス増減情報
/// </summary>
public sealed class ParamUpNpcData {
	/// <summary>
	/// 打球技術ステータス増減
	/// </summary>
	public int param_hit_power;
	/// <summary>
	/// 打撃技術ステータス増減
	/// </summary>
	public int param_hit_tech;
	/// <summary>
	/// 走力ステータス増減
	/// </summary>
	public int param_speed;
	/// <summary>
	/// 投球力ステータス増減
	/// </summary>
	public int param_throw_power;
	/// <summary>
	/// 投球技術ステータス増減
	/// </summary>
	public int param_throw_tech;
	/// <summary>
	/// 変化球技術ステータス増減
	/// </summary>
	public int param_throw_change_ball;
	/// <summary>
	/// 守備力ステータス増減
	/// </summary>
	public int param_defense;
	public ParamUpNpcData(){}
	/// <summary>
	/// Argument order is hit_power, hit_tech, speed, throw_power, throw_tech, throw_change_ball,
	/// defense; all are int, so a swap compiles silently.
	/// </summary>
	public ParamUpNpcData(int param_hit_power, int param_hit_tech, int param_speed, int param_throw_power, int param_throw_tech, int param_throw_change_ball, int param_defense){
		this.param_hit_power = param_hit_power;
		this.param_hit_tech = param_hit_tech;
		this.param_speed = param_speed;
		this.param_throw_power = param_throw_power;
		this.param_throw_tech = param_throw_tech;
		this.param_throw_change_ball = param_throw_change_ball;
		this.param_defense = param_defense;
	}
	/// <summary>
	/// Copies every field by value; the new instance shares nothing with the source.
	/// </summary>
	public ParamUpNpcData(ParamUpNpcData n){
		param_hit_power = n.param_hit_power;
		param_hit_tech = n.param_hit_tech;
		param_speed = n.param_speed;
		param_throw_power = n.param_throw_power;
		param_throw_tech = n.param_throw_tech;
		param_throw_change_ball = n.param_throw_change_ball;
		param_defense = n.param_defense;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<ParamUpNpcData>(this).Unescape().ToShiftJis();
	}
}
}
