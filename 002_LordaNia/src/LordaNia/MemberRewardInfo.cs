/*
 * Ties a ulong member_id to an array of RewardInfo; the copy constructor builds a new array and
 * copies each RewardInfo, while the field constructor keeps the caller's array reference.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// 選手リーグ表彰管理情報
/// </summary>
public sealed class MemberRewardInfo {
	/// <summary>
	/// メンバーID
	/// </summary>
	public ulong member_id;
	/// <summary>
	/// リーグ表彰情報
	/// </summary>
	public RewardInfo[] reward_info = new RewardInfo[0];
	public MemberRewardInfo(){}
	public MemberRewardInfo(ulong member_id, RewardInfo[] reward_info){
		this.member_id = member_id;
		this.reward_info = reward_info;
	}
	public MemberRewardInfo(MemberRewardInfo n){
		member_id = n.member_id;
		// A null reward_info in the source, or a null element, throws a NullReferenceException
		// here.
		reward_info = new RewardInfo[n.reward_info.Length];
		for(int __i = 0; __i < reward_info.Length; __i++){
			reward_info[__i] = new RewardInfo(n.reward_info[__i]);
		}
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<MemberRewardInfo>(this).Unescape().ToShiftJis();
	}
}
}
