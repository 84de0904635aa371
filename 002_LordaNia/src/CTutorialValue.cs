using UnityEngine;

/// <summary>
/// チュートリアル設定値
/// </summary>
public class CTutorialValue
{
	/// <summary> チュートリアルでの球場のALIVE時間(秒) </summary>
	public const int TUTORIAL_BUILDING_ALIVE_TIME = 18000;
}
