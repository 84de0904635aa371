namespace Selsatia.Common
{
	/// <summary>
	/// 機能として必要な<see cref="ITEM_TYPE"/>の拡張を行うモジュールです。
	/// </summary>
	public static class ItemTypeExtensions
	{
		/// <summary>
		/// <see cref="ITEM_TYPE"/>をItemCategoryTypeに変換します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値</param>
		/// <returns>変換結果。変換できない場合は<see cref="ItemCategoryType.NONE"/>。</returns>
		public static ItemCategoryType ToItemCategoryType(this ITEM_TYPE self)
		{
			// CONSUMPTION and RECOVER both map to DRINK, and OTHER and MATERIAL both map to OTHER, so a
			// category cannot be turned back into one item type. Unlisted types map to NONE.
			switch (self)
			{
				case ITEM_TYPE.CONSUMPTION:
					return ItemCategoryType.DRINK;
				case ITEM_TYPE.SUGOROKU:
					return ItemCategoryType.SUGOROKU;
				case ITEM_TYPE.OTHER:
					return ItemCategoryType.OTHER;
				case ITEM_TYPE.RECOVER:
					return ItemCategoryType.DRINK;
				case ITEM_TYPE.MATERIAL:
					return ItemCategoryType.OTHER;
				default:
					return ItemCategoryType.NONE;
			}
		}
	}
}
