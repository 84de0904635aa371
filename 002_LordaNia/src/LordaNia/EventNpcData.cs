/*
 * Carries seven signed stat deltas plus an effect_num for an event NPC; the fields match
 * ParamUpNpcData with effect_num added. The values are plain ints, so negative numbers can be
 * stored and nothing here clamps them.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// イベントNPC情報
/// </summary>
public sealed class EventNpcData {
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
	/// <summary>
	/// アイテム効果番号
	/// </summary>
	public int effect_num;
	public EventNpcData(){}
	/// <summary>
	/// Arguments are all int and follow field order (hit_power, hit_tech, speed, throw_power,
	/// throw_tech, throw_change_ball, defense, effect_num), so two swapped arguments still compile;
	/// this order starts with hit_power while NewMemberData lists hit_tech first.
	/// </summary>
	public EventNpcData(int param_hit_power, int param_hit_tech, int param_speed, int param_throw_power, int param_throw_tech, int param_throw_change_ball, int param_defense, int effect_num){
		this.param_hit_power = param_hit_power;
		this.param_hit_tech = param_hit_tech;
		this.param_speed = param_speed;
		this.param_throw_power = param_throw_power;
		this.param_throw_tech = param_throw_tech;
		this.param_throw_change_ball = param_throw_change_ball;
		this.param_defense = param_defense;
		this.effect_num = effect_num;
	}
	/// <summary>
	/// Copies every field by value; there are no reference members to share.
	/// </summary>
	public EventNpcData(EventNpcData n){
		param_hit_power = n.param_hit_power;
		param_hit_tech = n.param_hit_tech;
		param_speed = n.param_speed;
		param_throw_power = n.param_throw_power;
		param_throw_tech = n.param_throw_tech;
		param_throw_change_ball = n.param_throw_change_ball;
		param_defense = n.param_defense;
		effect_num = n.effect_num;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<EventNpcData>(this).Unescape().ToShiftJis();
	}
}
}
