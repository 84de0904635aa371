/*
 * Carries the lineup-related subset of a member's fields (IDs, positions, member type, orders,
 * pitcher and bench types) with the same names and types as in NewMemberData, but no stats,
 * contract or skills.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// 拡張オーダー設定用メンバー情報 / Member information for the extended order setting
/// </summary>
public sealed class NewSettingOrderMemberData {
	/// <summary>
	/// メンバーID / Member ID
	/// </summary>
	public ulong member_id;
	/// <summary>
	/// 整理番号 / Reference number
	/// </summary>
	public uint idx;
	/// <summary>
	/// 攻撃守備位置 / Atk/Def position
	/// </summary>
	public byte atk_position;
	public byte def_position;
	/// <summary>
	/// メンバータイプ / Member type
	/// </summary>
	public byte member_type;
	/// <summary>
	/// These four bytes follow member_type here, in an order that differs from NewMemberData, which
	/// lists pitcher_type and bench_type before the two orders.
	/// </summary>
	public byte pitcher_order;
	public byte batter_order;
	public byte pitcher_type;
	public byte bench_type;
	public NewSettingOrderMemberData(){}
	/// <summary>
	/// All arguments after idx are byte, so swapping two of them compiles silently.
	/// </summary>
	public NewSettingOrderMemberData(ulong member_id, uint idx, byte atk_position, byte def_position, byte member_type, byte pitcher_order, byte batter_order, byte pitcher_type, byte bench_type){
		this.member_id = member_id;
		this.idx = idx;
		this.atk_position = atk_position;
		this.def_position = def_position;
		this.member_type = member_type;
		this.pitcher_order = pitcher_order;
		this.batter_order = batter_order;
		this.pitcher_type = pitcher_type;
		this.bench_type = bench_type;
	}
	public NewSettingOrderMemberData(NewSettingOrderMemberData n){
		member_id = n.member_id;
		idx = n.idx;
		atk_position = n.atk_position;
		def_position = n.def_position;
		member_type = n.member_type;
		pitcher_order = n.pitcher_order;
		batter_order = n.batter_order;
		pitcher_type = n.pitcher_type;
		bench_type = n.bench_type;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<NewSettingOrderMemberData>(this).Unescape().ToShiftJis();
	}
}
}
