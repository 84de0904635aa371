namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 効果範囲の一マス: 範囲のどの位置 (角・辺・中央) か、マスの列・行、そのマスのUI
	/// </summary>
	public sealed class RangeEffectData
	{
		public readonly RangeEffectGroundType mType;
		public readonly int mRow;
		public readonly int mColumn;
		public readonly PlaceUI mPlaceUI;

		public RangeEffectData(RangeEffectGroundType type, int row, int column, PlaceUI placeUI)
		{
			mType = type;
			mRow = row;
			mColumn = column;
			mPlaceUI = placeUI;
		}
	}
}
