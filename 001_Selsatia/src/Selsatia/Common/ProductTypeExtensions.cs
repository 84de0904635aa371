namespace Selsatia.Common
{
	/// <summary>
	/// ProductType拡張メソッド
	/// </summary>
	public static class ProductTypeExtensions
	{
		/// <summary>
		/// 取得品物のIconのスプライト名を返す
		/// </summary>
		public static string ToProductIconSpriteName( this PRODUCT_TYPE self )
		{
			// Money and draft point products share the point icon. ITEM and any other type
			// return the literal "{0}" instead of an atlas sprite name.
			switch( self )
			{
				case PRODUCT_TYPE.MONEY:
					return AtlasConst.FrontUI.mypage_icon_point;
				case PRODUCT_TYPE.DRAFT_POINT:
					return AtlasConst.FrontUI.mypage_icon_point;
				case PRODUCT_TYPE.ITEM:
					return "{0}";
				default:
					return "{0}";
			}
		}
	}
}
