namespace Selsatia.Common
{
	/// <summary>
	/// ラインナップタイプの文字列を取得します。
	/// </summary>
	public static class LineupTypeExtensions
	{
		/// <summary>
		/// ラインナップタイプのアイコンの文字列を取得します。
		/// </summary>
		/// <param name="type">ラインナップ種別。</param>
		/// <returns>取得したアイコン文字列。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToIconName(this LINEUP_TYPE type)
		{
			// Lineup types without a case return this empty string. BILLING shows the shop diamond
			// icon.
			string name = string.Empty;
			switch (type)
			{
				case LINEUP_TYPE.NONE:
					name = AtlasConst.CommonUI.item_category_training;
					break;

				case LINEUP_TYPE.CONSUMABLE:
					name = AtlasConst.CommonUI.item_category_drink;
					break;

				case LINEUP_TYPE.BILLING:
					name = AtlasConst.CommonUI.shop_category_icon_diamond;
					break;
			}

			return name;
		}
	}
}
