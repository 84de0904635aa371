/*
 * Keeps UI offsets for shop item cells. There is one set of count, price, point icon and item icon
 * positions for normal items, and before/after pairs for discounted items, where the original and
 * reduced count and price sit side by side.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	public sealed class _ShopSettings : ScriptableObject
	{
		[Label(" -通常個数位置")]
		public Vector2 DefaultCountPosition = new Vector2(0f, 0f);

		[Label(" -通常価格位置")]
		public Vector2 DefaultPricePosition = new Vector2(28f, -27f);

		[Label(" -通常アイコン位置")]
		public Vector2 DefaultPointPosition = new Vector2(-45f, -27f);

		[Label(" -通常アイテムアイコン位置")]
		public Vector2 DefaultItemPosition = new Vector2(0f, 90f);

		[Label(" -割引　前　個数　位置")]
		public Vector2 BeforeCountPosition = new Vector2(-20f, 1f);

		[Label(" -割引　後　個数　位置")]
		public Vector2 AfterCountPosition = new Vector2(41f, 0f);

		[Label(" -割引　前　価格　位置")]
		public Vector2 BeforePricePosition = new Vector2(-15f, -28f);

		[Label(" -割引　後　価格　位置")]
		public Vector2 AfterPricePosition = new Vector2(56f, -27f);

		[Label(" -アイコン位置")]
		public Vector2 PointPosition = new Vector2(-75f, -27f);

		/// <summary>
		/// The two discount-display positions differ only in Y: -369 normally and -333 when a
		/// limited-offer label is shown.
		/// </summary>
		[Label(" -割引表示")]
		public Vector2 PriceDownBeforePosition = new Vector2(0f, -369f);

		[Label(" -割引表示(限定表記時)")]
		public Vector2 PriceDownAfterPosition = new Vector2(0f, -333f);

		[Label(" -割引表示(アイテムアイコン)")]
		public Vector2 PriceDownItemPosition = new Vector2(0f, 105f);
	}
}
