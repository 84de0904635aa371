/*
 * Holds seven uint upper limits for the roster makeup: starters, relievers, setup men, closers,
 * pinch hitters, pinch runners and fielders. The class only stores, copies and serializes them; it
 * does not compare any lineup against these limits.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// 選手構成情報
/// </summary>
public sealed class OrderInfo {
	/// <summary>
	/// 先発上限数
	/// </summary>
	public uint starter_num;
	/// <summary>
	/// 救援上限数
	/// </summary>
	public uint relief_num;
	/// <summary>
	/// 中継ぎ上限数
	/// </summary>
	public uint setupper_num;
	/// <summary>
	/// 抑え上限数
	/// </summary>
	public uint closer_num;
	/// <summary>
	/// 代打上限数
	/// </summary>
	public uint pinch_hitter_num;
	/// <summary>
	/// 代走上限数
	/// </summary>
	public uint substitute_runner_num;
	/// <summary>
	/// 守備配置人数上限数
	/// </summary>
	public uint defense_personnel_num;
	public OrderInfo(){}
	/// <summary>
	/// All seven arguments are uint in field order, so a swapped pair compiles without error; being
	/// unsigned, no count can be negative.
	/// </summary>
	public OrderInfo(uint starter_num, uint relief_num, uint setupper_num, uint closer_num, uint pinch_hitter_num, uint substitute_runner_num, uint defense_personnel_num){
		this.starter_num = starter_num;
		this.relief_num = relief_num;
		this.setupper_num = setupper_num;
		this.closer_num = closer_num;
		this.pinch_hitter_num = pinch_hitter_num;
		this.substitute_runner_num = substitute_runner_num;
		this.defense_personnel_num = defense_personnel_num;
	}
	/// <summary>
	/// Copies all seven counts by value.
	/// </summary>
	public OrderInfo(OrderInfo n){
		starter_num = n.starter_num;
		relief_num = n.relief_num;
		setupper_num = n.setupper_num;
		closer_num = n.closer_num;
		pinch_hitter_num = n.pinch_hitter_num;
		substitute_runner_num = n.substitute_runner_num;
		defense_personnel_num = n.defense_personnel_num;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<OrderInfo>(this).Unescape().ToShiftJis();
	}
}
}
