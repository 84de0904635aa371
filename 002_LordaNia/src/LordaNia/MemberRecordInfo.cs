/*
 * Ties a ulong member_id to an array of RecordInfo; the copy constructor builds a new array and
 * copies each RecordInfo, while the field constructor keeps the caller's array reference.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// 選手記録管理情報
/// </summary>
public sealed class MemberRecordInfo {
	/// <summary>
	/// メンバーID
	/// </summary>
	public ulong member_id;
	/// <summary>
	/// メンバー記録情報
	/// </summary>
	public RecordInfo[] record_info = new RecordInfo[0];
	public MemberRecordInfo(){}
	public MemberRecordInfo(ulong member_id, RecordInfo[] record_info){
		this.member_id = member_id;
		this.record_info = record_info;
	}
	public MemberRecordInfo(MemberRecordInfo n){
		member_id = n.member_id;
		// A null record_info in the source, or a null element, throws a NullReferenceException
		// here.
		record_info = new RecordInfo[n.record_info.Length];
		for(int __i = 0; __i < record_info.Length; __i++){
			record_info[__i] = new RecordInfo(n.record_info[__i]);
		}
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<MemberRecordInfo>(this).Unescape().ToShiftJis();
	}
}
}
