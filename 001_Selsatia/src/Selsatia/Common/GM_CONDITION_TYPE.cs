using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// Conditions for GM events. The monthly digests run in calendar order, then come October
    /// outcomes and off-season results.
    /// </summary>
    public enum GM_CONDITION_TYPE
    {
		MissionClear			,	//!< ミッション達成
		MissionProgress			,	//!< ミッションリターン中
		TeamPower				,	//!< 戦力
		MayDigest				,	//!< 5月ダイジェスト
		JuneDigest				,	//!< 6月ダイジェスト
		JulyDigest				,	//!< 7月ダイジェスト
		AugustDigest			,	//!< 8月ダイジェスト
		SeptemberDigest			,	//!< 9月ダイジェスト
		OctoberFirstHalfCSAdvance,	//!< 10月上旬CS進出
		OctoberFirstHalfCSNotAdvance,//!< 10月上旬CS不進出
		OctoberSecondHalfJSAdvance,	//!< 10月下旬JS進出
		OctoberSecondHalfCSEliminated,//!< 10月下旬CS敗退
		OffSeasonJSChampion		,	//!< オフシーズンJS優勝
		OffSeasonJSEliminated	,	//!< オフシーズンJSグループステージ敗退
    }
}
