/// <summary>
/// すごろく設定値定義
/// </summary>
public class CSugorokuValue
{
	/// <summary> 1回ごとに選手育成に消費するスタミナ </summary>
	public const int CONSUMPTION_STAMINA_NUM = 1;

	/// <summary> 制限時間内の初期残機の数 </summary>
	public const int INIT_LIFE_NUM = 20;
}
