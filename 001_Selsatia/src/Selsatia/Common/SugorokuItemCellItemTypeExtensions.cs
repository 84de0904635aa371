/*
 * Converts the item kind placed on a sugoroku cell into RewardType for frame and icon sprite
 * names. It also builds a display name from the kind and an id using the item, character and
 * building tables. Five kinds are mapped, and anything else becomes NONE for sprites and an empty
 * name.
 */
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// すごろくのセルマスに設定されるアイテム種類の<see cref="SUGOROKU_ITEM_CELL_ITEM_TYPE"/>から関連情報を取得する機能を提供するクラスです。
	/// </summary>
	public static class SugorokuItemCellItemTypeExtensions
	{
		/// <summary>
		/// すごろくのセルマスに設定されるアイテム種類を報酬種類に変換を行います。
		/// </summary>
		/// <param name="self">「SUGOROKU_ITEM_CELL_ITEM_TYPE」の列挙体。</param>
		/// <returns>変換できた場合は合致した<see cref="RewardType"/>、できなかった場合は<see cref="RewardType.NONE"/>。</returns>
		public static RewardType ToRewardType(this SUGOROKU_ITEM_CELL_ITEM_TYPE self)
		{
			// Each of the five kinds maps to the RewardType member of the same name. Unlike the
			// NPC reward kinds, there is no reverse conversion here.
			switch (self)
			{
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY:
					return RewardType.MONEY;
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA:
					return RewardType.CHARA;
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM:
					return RewardType.ITEM;
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT:
					return RewardType.DRAFT_POINT;
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING:
					return RewardType.BUILDING;
				default:
					return RewardType.NONE;
			}
		}

		/// <summary>
		/// すごろくのセルマスに設定されるアイテム種類に合致するフレーム用のSpriteの名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="id">対象ID</param>
		/// <returns>取得したSpriteの名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToFrameSpriteName(this SUGOROKU_ITEM_CELL_ITEM_TYPE self, uint id)
		{
			return self.ToRewardType().ToFrameSpriteName(id);
		}

		/// <summary>
		/// すごろくのセルマスに設定されるアイテム種類に合致するアイコン用のSpriteの名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="id">対象ID</param>
		/// <returns>取得したSpriteの名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToIconSpriteName(this SUGOROKU_ITEM_CELL_ITEM_TYPE self, uint id)
		{
			return self.ToRewardType().ToIconSpriteName(id);
		}

		/// <summary>
		/// すごろくのセルマスに設定されるアイテム種類に合致する名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="id">対象ID</param>
		/// <returns>取得した名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToName(this SUGOROKU_ITEM_CELL_ITEM_TYPE self, uint id)
		{
			// MONEY and DRAFT_POINT ignore the id and return fixed texts. CHARA, ITEM and BUILDING
			// use it as a key into their tables.
			switch (self)
			{
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY:
					return SYSTEM_TEXT_ID.Common_GameMoney.ToText();
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA:
					// When no character is found for the id, a dummy text is shown instead of a
					// name, so a missing entry still yields a string.
					var chara = ClNewCharacterTable.Find(id);
					return chara != null ? chara.FullName : SYSTEM_TEXT_ID.Sugoroku_DraftDataDummyItem.ToText();
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM:
					return ClItemTable.Find(id).ItemName;
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT:
					return SYSTEM_TEXT_ID.Common_DraftPoint.ToText();
				case SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING:
					return ClBuildingBaseTable.Find(id).BuildingName;
				default:
					break;
			}

			// Any kind without a case reaches this line.
			return string.Empty;
		}
	}
}
