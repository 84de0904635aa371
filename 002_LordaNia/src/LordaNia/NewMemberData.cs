/*
 * Holds the full state of one member: member_id, idx and card_id, lineup placement, contract,
 * tension, favorite flag, stamina and seven stats, each stat kept as four uint fields. The
 * parameterless constructor leaves every number at zero and skill as an empty array. The field
 * constructor stores the given skill array by reference, while the copy constructor gives the new
 * instance its own skill array. ToString serializes through CJSONDataManager.ToJson, Unescape and
 * ToShiftJis.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// 拡張メンバー情報 / Extension member information
/// </summary>
public sealed class NewMemberData {
	/// <summary>
	/// メンバーID / Member ID
	/// </summary>
	public ulong member_id;
	/// <summary>
	/// 整理番号 / Reference number
	/// </summary>
	public uint idx;
	/// <summary>
	/// カードID / Card ID
	/// </summary>
	public uint card_id;
	/// <summary>
	/// 攻撃守備位置 / Atk/Def position
	/// </summary>
	public byte atk_position;
	/// <summary>
	/// Has no doc comment of its own; the comment above atk_position names both positions. Like the
	/// other byte fields it holds 0 to 255.
	/// </summary>
	public byte def_position;
	/// <summary>
	/// メンバータイプ / Member type
	/// </summary>
	public byte member_type;
	/// <summary>
	/// レベル / Level
	/// </summary>
	public byte level;
	/// <summary>
	/// 経験値 / Experience
	/// </summary>
	public uint exp;
	/// <summary>
	/// 契約年数 / Contract years
	/// </summary>
	public byte contract_period;
	/// <summary>
	/// 契約終了タイプ / Contract end type
	/// </summary>
	public byte contract_period_end;
	/// <summary>
	/// 当該テンション値 / Tension value
	/// </summary>
	public byte tension;
	/// <summary>
	/// お気に入り状態 / Favorite state
	/// </summary>
	public byte is_favorite;
	/// <summary>
	/// These four byte fields and the two ushort stamina fields are stored as given; the
	/// constructors do not check that stamina is at most stamina_max.
	/// </summary>
	public byte pitcher_type;
	public byte bench_type;
	public byte pitcher_order;
	public byte batter_order;
	public ushort stamina;
	public ushort stamina_max;
	/// <summary>
	/// 当該選手の当該ステータス / The status of the player
	/// </summary>
	public uint p_hit_tech;
	/// <summary>
	/// Each of the seven stats (hit_tech, hit_power, throw_tech, throw_power, throw_change_ball,
	/// speed, defense) uses a base field followed by _exp, _lv and _item fields in this same order;
	/// nothing in this class derives one from another or keeps them in step.
	/// </summary>
	public uint p_hit_tech_exp;
	public uint p_hit_tech_lv;
	public uint p_hit_tech_item;
	public uint p_hit_power;
	public uint p_hit_power_exp;
	public uint p_hit_power_lv;
	public uint p_hit_power_item;
	public uint p_throw_tech;
	public uint p_throw_tech_exp;
	public uint p_throw_tech_lv;
	public uint p_throw_tech_item;
	public uint p_throw_power;
	public uint p_throw_power_exp;
	public uint p_throw_power_lv;
	public uint p_throw_power_item;
	public uint p_throw_change_ball;
	public uint p_throw_change_ball_exp;
	public uint p_throw_change_ball_lv;
	public uint p_throw_change_ball_item;
	public uint p_speed;
	public uint p_speed_exp;
	public uint p_speed_lv;
	public uint p_speed_item;
	public uint p_defense;
	public uint p_defense_exp;
	public uint p_defense_lv;
	public uint p_defense_item;
	/// <summary>
	/// evolve_count is declared before skill, but the field constructor takes skill first and
	/// evolve_count last.
	/// </summary>
	public byte evolve_count;
	/// <summary>
	/// An empty default rather than null, so a default-constructed instance can be copied; the copy
	/// constructor reads skill.Length.
	/// </summary>
	public uint[] skill = new uint[0];
	public NewMemberData(){}
	/// <summary>
	/// Takes 48 arguments in field order except for the final skill/evolve_count swap; many
	/// adjacent arguments share a type (byte or uint), so a misplaced argument compiles without
	/// error. skill is kept by reference.
	/// </summary>
	public NewMemberData(ulong member_id, uint idx, uint card_id, byte atk_position, byte def_position, byte member_type, byte level, uint exp, byte contract_period, byte contract_period_end, byte tension, byte is_favorite, byte pitcher_type, byte bench_type, byte pitcher_order, byte batter_order, ushort stamina, ushort stamina_max, uint p_hit_tech, uint p_hit_tech_exp, uint p_hit_tech_lv, uint p_hit_tech_item, uint p_hit_power, uint p_hit_power_exp, uint p_hit_power_lv, uint p_hit_power_item, uint p_throw_tech, uint p_throw_tech_exp, uint p_throw_tech_lv, uint p_throw_tech_item, uint p_throw_power, uint p_throw_power_exp, uint p_throw_power_lv, uint p_throw_power_item, uint p_throw_change_ball, uint p_throw_change_ball_exp, uint p_throw_change_ball_lv, uint p_throw_change_ball_item, uint p_speed, uint p_speed_exp, uint p_speed_lv, uint p_speed_item, uint p_defense, uint p_defense_exp, uint p_defense_lv, uint p_defense_item, uint[] skill, byte evolve_count){
		this.member_id = member_id;
		this.idx = idx;
		this.card_id = card_id;
		this.atk_position = atk_position;
		this.def_position = def_position;
		this.member_type = member_type;
		this.level = level;
		this.exp = exp;
		this.contract_period = contract_period;
		this.contract_period_end = contract_period_end;
		this.tension = tension;
		this.is_favorite = is_favorite;
		this.pitcher_type = pitcher_type;
		this.bench_type = bench_type;
		this.pitcher_order = pitcher_order;
		this.batter_order = batter_order;
		this.stamina = stamina;
		this.stamina_max = stamina_max;
		this.p_hit_tech = p_hit_tech;
		this.p_hit_tech_exp = p_hit_tech_exp;
		this.p_hit_tech_lv = p_hit_tech_lv;
		this.p_hit_tech_item = p_hit_tech_item;
		this.p_hit_power = p_hit_power;
		this.p_hit_power_exp = p_hit_power_exp;
		this.p_hit_power_lv = p_hit_power_lv;
		this.p_hit_power_item = p_hit_power_item;
		this.p_throw_tech = p_throw_tech;
		this.p_throw_tech_exp = p_throw_tech_exp;
		this.p_throw_tech_lv = p_throw_tech_lv;
		this.p_throw_tech_item = p_throw_tech_item;
		this.p_throw_power = p_throw_power;
		this.p_throw_power_exp = p_throw_power_exp;
		this.p_throw_power_lv = p_throw_power_lv;
		this.p_throw_power_item = p_throw_power_item;
		this.p_throw_change_ball = p_throw_change_ball;
		this.p_throw_change_ball_exp = p_throw_change_ball_exp;
		this.p_throw_change_ball_lv = p_throw_change_ball_lv;
		this.p_throw_change_ball_item = p_throw_change_ball_item;
		this.p_speed = p_speed;
		this.p_speed_exp = p_speed_exp;
		this.p_speed_lv = p_speed_lv;
		this.p_speed_item = p_speed_item;
		this.p_defense = p_defense;
		this.p_defense_exp = p_defense_exp;
		this.p_defense_lv = p_defense_lv;
		this.p_defense_item = p_defense_item;
		this.skill = skill;
		this.evolve_count = evolve_count;
	}
	/// <summary>
	/// Copies each value field, then allocates a fresh skill array of the source's length and
	/// copies its uint entries; the source's skill must be non-null.
	/// </summary>
	public NewMemberData(NewMemberData n){
		member_id = n.member_id;
		idx = n.idx;
		card_id = n.card_id;
		atk_position = n.atk_position;
		def_position = n.def_position;
		member_type = n.member_type;
		level = n.level;
		exp = n.exp;
		contract_period = n.contract_period;
		contract_period_end = n.contract_period_end;
		tension = n.tension;
		is_favorite = n.is_favorite;
		pitcher_type = n.pitcher_type;
		bench_type = n.bench_type;
		pitcher_order = n.pitcher_order;
		batter_order = n.batter_order;
		stamina = n.stamina;
		stamina_max = n.stamina_max;
		p_hit_tech = n.p_hit_tech;
		p_hit_tech_exp = n.p_hit_tech_exp;
		p_hit_tech_lv = n.p_hit_tech_lv;
		p_hit_tech_item = n.p_hit_tech_item;
		p_hit_power = n.p_hit_power;
		p_hit_power_exp = n.p_hit_power_exp;
		p_hit_power_lv = n.p_hit_power_lv;
		p_hit_power_item = n.p_hit_power_item;
		p_throw_tech = n.p_throw_tech;
		p_throw_tech_exp = n.p_throw_tech_exp;
		p_throw_tech_lv = n.p_throw_tech_lv;
		p_throw_tech_item = n.p_throw_tech_item;
		p_throw_power = n.p_throw_power;
		p_throw_power_exp = n.p_throw_power_exp;
		p_throw_power_lv = n.p_throw_power_lv;
		p_throw_power_item = n.p_throw_power_item;
		p_throw_change_ball = n.p_throw_change_ball;
		p_throw_change_ball_exp = n.p_throw_change_ball_exp;
		p_throw_change_ball_lv = n.p_throw_change_ball_lv;
		p_throw_change_ball_item = n.p_throw_change_ball_item;
		p_speed = n.p_speed;
		p_speed_exp = n.p_speed_exp;
		p_speed_lv = n.p_speed_lv;
		p_speed_item = n.p_speed_item;
		p_defense = n.p_defense;
		p_defense_exp = n.p_defense_exp;
		p_defense_lv = n.p_defense_lv;
		p_defense_item = n.p_defense_item;
		// A new array keeps later edits to either instance's skill list from reaching the other;
		// for example, copying a member with skill {3, 7} yields a separate {3, 7}.
		skill = new uint[n.skill.Length];
		for(int __i = 0; __i < skill.Length; __i++){
		skill[__i] = n.skill[__i];
		}
		evolve_count = n.evolve_count;
	}
	/// <summary>
	/// Rebuilds the string on each call from the current field values.
	/// </summary>
	public override string ToString(){
		return CJSONDataManager.ToJson<NewMemberData>(this).Unescape().ToShiftJis();
	}
}
}
