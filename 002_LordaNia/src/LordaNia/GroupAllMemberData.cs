/*
 * Groups member, record and reward arrays under a uint idx. Each array starts empty, so a default
 * instance can be copied without null checks; the copy constructor deep-copies all three through
 * the element types' own copy constructors.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// 拡張全メンバー情報 / Extended full member information
/// </summary>
public sealed class GroupAllMemberData {
	/// <summary>
	/// 整理番号
	/// </summary>
	public uint idx;
	/// <summary>
	/// メンバー情報
	/// </summary>
	public NewMemberData[] member_data = new NewMemberData[0];
	/// <summary>
	/// メンバー記録管理情報
	/// </summary>
	public MemberRecordInfo[] member_record_info = new MemberRecordInfo[0];
	/// <summary>
	/// メンバーリーグ表彰管理情報
	/// </summary>
	public MemberRewardInfo[] member_reward_info = new MemberRewardInfo[0];
	public GroupAllMemberData(){}
	/// <summary>
	/// Keeps the caller's arrays by reference, so later edits to them show here; a null argument
	/// replaces the empty default.
	/// </summary>
	public GroupAllMemberData(uint idx, NewMemberData[] member_data, MemberRecordInfo[] member_record_info, MemberRewardInfo[] member_reward_info){
		this.idx = idx;
		this.member_data = member_data;
		this.member_record_info = member_record_info;
		this.member_reward_info = member_reward_info;
	}
	/// <summary>
	/// Source arrays and their elements must be non-null; nothing requires the three arrays to
	/// match in length or order.
	/// </summary>
	public GroupAllMemberData(GroupAllMemberData n){
		idx = n.idx;
		member_data = new NewMemberData[n.member_data.Length];
		for(int __i = 0; __i < member_data.Length; __i++){
			member_data[__i] = new NewMemberData(n.member_data[__i]);
		}
		member_record_info = new MemberRecordInfo[n.member_record_info.Length];
		for(int __i = 0; __i < member_record_info.Length; __i++){
			member_record_info[__i] = new MemberRecordInfo(n.member_record_info[__i]);
		}
		member_reward_info = new MemberRewardInfo[n.member_reward_info.Length];
		for(int __i = 0; __i < member_reward_info.Length; __i++){
			member_reward_info[__i] = new MemberRewardInfo(n.member_reward_info[__i]);
		}
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<GroupAllMemberData>(this).Unescape().ToShiftJis();
	}
}
}
