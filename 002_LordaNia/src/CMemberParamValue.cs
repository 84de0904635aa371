/// <summary>
/// CMemberParam設定値定義
/// </summary>
public class CMemberParamValue
{
	/// <summary> 成長タイプ:早熟 0.5 </summary>
	public const int GROWTH_TYPE_FAST_100 = 50;
	/// <summary> 成長タイプ:普通 1.0 </summary>
	public const int GROWTH_TYPE_NORMAL_100 = 100;
	/// <summary> 成長タイプ:晩成 2.0 </summary>
	public const int GROWTH_TYPE_SLOW_100 = 200;
}
