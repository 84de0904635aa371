/*
 * Converts the item kind set on a sugoroku reward NPC to and from RewardType, and derives frame
 * sprite, icon sprite and display name from the kind and an id. Only DRAFT_POINT and ITEM are
 * mapped in both directions. A round trip through ToRewardType and ToNpcItemType therefore returns
 * the same value for those two and NONE for the others.
 */
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// すごろく報酬NPCに設定しているアイテム種類の<see cref="SUGOROKU_GET_NPC_ITEM_TYPE"/>から関連情報を取得する機能を提供するクラスです。
	/// </summary>
	public static class SugorokuGetNpcItemTypeExtensions
	{
		/// <summary>
		/// すごろく報酬NPCに設定しているアイテム種類を報酬種類に変換を行います。
		/// </summary>
		/// <param name="self">「SUGOROKU_GET_NPC_ITEM_TYPE」の列挙体。</param>
		/// <returns>変換できた場合は合致した<see cref="RewardType"/>、できなかった場合は<see cref="RewardType.NONE"/>。</returns>
		public static RewardType ToRewardType(this SUGOROKU_GET_NPC_ITEM_TYPE self)
		{
			// Any kind other than the two listed becomes RewardType.NONE, which the sprite methods
			// then pass on.
			switch (self)
			{
				case SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT:
					return RewardType.DRAFT_POINT;
				case SUGOROKU_GET_NPC_ITEM_TYPE.ITEM:
					return RewardType.ITEM;
				default:
					return RewardType.NONE;
			}
		}

		/// <summary>
		/// 報酬種類をすごろく報酬NPCに設定しているアイテム種類に変換を行います。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>変換できた場合は合致した<see cref="SUGOROKU_GET_NPC_ITEM_TYPE"/>、できなかった場合は<see cref="SUGOROKU_GET_NPC_ITEM_TYPE.NONE"/>。</returns>
		public static SUGOROKU_GET_NPC_ITEM_TYPE ToNpcItemType(this RewardType self)
		{
			// This is the inverse of ToRewardType. For example, RewardType.ITEM gives ITEM, and
			// MONEY or any other reward gives NONE.
			switch (self)
			{
				case RewardType.DRAFT_POINT:
					return SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT;
				case RewardType.ITEM:
					return SUGOROKU_GET_NPC_ITEM_TYPE.ITEM;
				default:
					return SUGOROKU_GET_NPC_ITEM_TYPE.NONE;
			}
		}

		/// <summary>
		/// すごろく報酬NPCに設定しているアイテム種類に合致するフレーム用のSpriteの名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="id">対象ID</param>
		/// <returns>取得したSpriteの名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToFrameSpriteName(this SUGOROKU_GET_NPC_ITEM_TYPE self, uint id)
		{
			return self.ToRewardType().ToFrameSpriteName(id);
		}

		/// <summary>
		/// すごろく報酬NPCに設定しているアイテム種類に合致するアイコン用のSpriteの名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="id">対象ID</param>
		/// <returns>取得したSpriteの名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToIconSpriteName(this SUGOROKU_GET_NPC_ITEM_TYPE self, uint id)
		{
			return self.ToRewardType().ToIconSpriteName(id);
		}

		/// <summary>
		/// すごろく報酬NPCに設定しているアイテム種類に合致する名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="id">対象ID</param>
		/// <returns>取得した名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToName(this SUGOROKU_GET_NPC_ITEM_TYPE self, uint id)
		{
			// The id is read only for ITEM, where it is looked up in ClItemTable to get the item
			// name. DRAFT_POINT returns a fixed text.
			switch (self)
			{
				case SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT:
					return SYSTEM_TEXT_ID.Common_DraftPoint.ToText();
				case SUGOROKU_GET_NPC_ITEM_TYPE.ITEM:
					return ClItemTable.Find(id).ItemName;
				default:
					break;
			}

			// NONE and any other unlisted kind reach this line.
			return string.Empty;
		}
	}
}
