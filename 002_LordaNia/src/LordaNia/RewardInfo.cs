/*
 * Stores one league award as an int season_reward_type and a uint value; setSeasonRewardType and
 * getSeasonRewardType cast between that int and SEASON_REWARD_TYPE.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// リーグ表彰情報
/// </summary>
public sealed class RewardInfo {
	/// <summary>
	/// リーグ表彰タイプ
	/// </summary>
	public int season_reward_type;
	/// <summary>
	/// 値
	/// </summary>
	public uint value;
	public RewardInfo(){}
	public RewardInfo(int season_reward_type, uint value){
		this.season_reward_type = season_reward_type;
		this.value = value;
	}
	public RewardInfo(RewardInfo n){
		season_reward_type = n.season_reward_type;
		value = n.value;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<RewardInfo>(this).Unescape().ToShiftJis();
	}
	/// <summary>
	/// 付加情報 / Additional information
	/// </summary>
	public void setSeasonRewardType(SEASON_REWARD_TYPE _season_reward_type){
		season_reward_type = (int)_season_reward_type;
	}
	/// <summary>
	/// The cast does not validate, so an undefined code, such as one passed to the int constructor,
	/// comes back as an unnamed enum value.
	/// </summary>
	public SEASON_REWARD_TYPE getSeasonRewardType(){
		return (SEASON_REWARD_TYPE)season_reward_type;
	}
}
}
