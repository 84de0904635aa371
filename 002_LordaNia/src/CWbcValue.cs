using UnityEngine;

/// <summary>
/// WBC選手種別字数値定義
/// 最大値とか一人辺りの必要数を読み込める形で設定する
/// </summary>
public class CWbcValue
{
	/// <summary> 総在籍数 </summary>
	public const int TOTAL_MAX_NUM = 35;
	/// <summary> 投手の在籍数 </summary>
	public const int PITCHER_MAX_NUM = 18;
	/// <summary> 野手の在籍数 </summary>
	public const int FIELDER_MAX_NUM = 17;
	/// <summary> 先発の必要数 </summary>
	public const int STARTER_NUM = 7;
	/// <summary> リリーフの必要数 </summary>
	public const int RELIEF_NUM = 7;
	/// <summary> セットアッパーの必要数 </summary>
	public const int SETUPPER_NUM = 2;
	/// <summary> クローザーの必要数 </summary>
	public const int CLOSER_NUM = 2;
	/// <summary> 代打の必要数 </summary>
	public const int PINCH_HITTER_NUM = 1;
	/// <summary> 代走の必要数 </summary>
	public const int SUBSTITUTE_RUNNER_NUM = 1;
	/// <summary> 守備固めの必要数 </summary>
	public const int DEFENSE_PERSONNEL_NUM = 2;
}
