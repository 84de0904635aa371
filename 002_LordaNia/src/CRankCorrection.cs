/// <summary>
/// ランク補正定義
/// </summary>
public class CRankCorrection
{

	/// <summary> ランク:D </summary>
	public const int RANK_D = -50;
	/// <summary> ランク:C </summary>
	public const int RANK_C = -30;
	/// <summary> ランク:B </summary>
	public const int RANK_B = -10;
	/// <summary> ランク:A </summary>
	public const int RANK_A = 0;
	/// <summary> ランク:S </summary>
	public const int RANK_S = 10;
}
