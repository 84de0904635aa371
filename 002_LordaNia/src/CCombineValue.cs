/// <summary>
/// 合成設定値定義
/// </summary>
public class CCombineValue
{
	/// <summary>
	/// ポジションボーナス倍率(ベース小数点第二位)
	/// </summary>
	public const int POSITION_BONUS_SCALE = 120;

	/// <summary> ガチャ合成進化のキャラ進化限界回数:コモン </summary>
	public const sbyte GACHA_EVOLVE_MAX_COUNT_COMMON = 5;
	/// <summary> ガチャ合成進化のキャラ進化限界回数:アンコモン </summary>
	public const sbyte GACHA_EVOLVE_MAX_COUNT_UNCOMMON = 5;
	/// <summary> ガチャ合成進化のキャラ進化限界回数:レア </summary>
	public const sbyte GACHA_EVOLVE_MAX_COUNT_RARE = 5;
	/// <summary> ガチャ合成進化のキャラ進化限界回数:超レア </summary>
	public const sbyte GACHA_EVOLVE_MAX_COUNT_SUPER_RARE = 5;
	/// <summary> ガチャ合成進化のキャラ進化限界回数:極レア </summary>
	public const sbyte GACHA_EVOLVE_MAX_COUNT_ULTRA_RARE = 5;

	/// <summary> ドラフト合成進化のキャラ進化限界回数:コモン </summary>
	public const sbyte DRAFT_EVOLVE_MAX_COUNT_COMMON = 0;
	/// <summary> ドラフト合成進化のキャラ進化限界回数:アンコモン </summary>
	public const sbyte DRAFT_EVOLVE_MAX_COUNT_UNCOMMON = 0;
	/// <summary> ドラフト合成進化のキャラ進化限界回数:レア </summary>
	public const sbyte DRAFT_EVOLVE_MAX_COUNT_RARE = 0;
	/// <summary> ドラフト合成進化のキャラ進化限界回数:超レア </summary>
	public const sbyte DRAFT_EVOLVE_MAX_COUNT_SUPER_RARE = 0;
	/// <summary> ドラフト合成進化のキャラ進化限界回数:極レア </summary>
	public const sbyte DRAFT_EVOLVE_MAX_COUNT_ULTRA_RARE = 0;
}
