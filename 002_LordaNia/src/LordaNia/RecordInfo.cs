/*
 * Stores one personal record as a type code, a value and a multiple, with setPersonalRecordType
 * and getPersonalRecordType casting the int code to and from PERSONAL_RECORD_TYPE.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// メンバー記録情報
/// </summary>
public sealed class RecordInfo {
	/// <summary>
	/// 個人記録タイプ
	/// </summary>
	public int personal_record_type;
	/// <summary>
	/// 値
	/// </summary>
	public uint value;
	/// <summary>
	/// 枝
	/// </summary>
	public uint multiple;
	public RecordInfo(){}
	public RecordInfo(int personal_record_type, uint value, uint multiple){
		this.personal_record_type = personal_record_type;
		this.value = value;
		this.multiple = multiple;
	}
	public RecordInfo(RecordInfo n){
		personal_record_type = n.personal_record_type;
		value = n.value;
		multiple = n.multiple;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<RecordInfo>(this).Unescape().ToShiftJis();
	}
	/// <summary>
	/// 付加情報 / Additional information
	/// </summary>
	public void setPersonalRecordType(PERSONAL_RECORD_TYPE _personal_record_type){
		personal_record_type = (int)_personal_record_type;
	}
	/// <summary>
	/// Any stored int converts, including ones with no named PERSONAL_RECORD_TYPE member, so
	/// callers that switch on the result need a default case.
	/// </summary>
	public PERSONAL_RECORD_TYPE getPersonalRecordType(){
		return (PERSONAL_RECORD_TYPE)personal_record_type;
	}
}
}
