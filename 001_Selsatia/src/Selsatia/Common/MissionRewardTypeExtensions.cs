/*
 * Converts mission reward kinds to the shared RewardType, then lets the RewardType extensions
 * resolve frame atlas, frame sprite and icon sprite names from that value and an id. Dialog titles
 * are looked up as system text directly from the mission kind. The mapping holds no state, so the
 * methods can be called in any order.
 */
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// <see cref="MISSION_REWARD_TYPE"/>から関連情報を取得する機能を提供するクラスです。
	/// </summary>
	public static class MissionRewardTypeExtensions
	{
		/// <summary>
		/// ミッションの報酬種別を報酬種類に変換を行います。
		/// </summary>
		/// <param name="self">「MISSION_REWARD_TYPE」の列挙体。</param>
		/// <returns>変換できた場合は合致した<see cref="RewardType"/>、できなかった場合は<see cref="RewardType.NONE"/>。</returns>
		public static RewardType ToRewardType(this MISSION_REWARD_TYPE self)
		{
			// Eight kinds map to the RewardType member of the same name. Every other kind becomes
			// NONE, and that is the value passed on to the frame and icon lookups below.
			switch (self)
			{
				case MISSION_REWARD_TYPE.BILLING_POINT:
					return RewardType.BILLING_POINT;
				case MISSION_REWARD_TYPE.DRAFT_POINT:
					return RewardType.DRAFT_POINT;
				case MISSION_REWARD_TYPE.ITEM:
					return RewardType.ITEM;
				case MISSION_REWARD_TYPE.FOLLOWER:
					return RewardType.FOLLOWER;
				case MISSION_REWARD_TYPE.BUILDING:
					return RewardType.BUILDING;
				case MISSION_REWARD_TYPE.CHARA:
					return RewardType.CHARA;
				case MISSION_REWARD_TYPE.OPEN_BUILDING:
					return RewardType.OPEN_BUILDING;
				case MISSION_REWARD_TYPE.RELIABILITY:
					return RewardType.RELIABILITY;
				default:
					return RewardType.NONE;
			}
		}

		/// <summary>
		/// ミッションの報酬種別に合致するフレーム用のAtlasの名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="id">対象ID</param>
		/// <returns>取得したAtlasの名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToFrameAtlasName(this MISSION_REWARD_TYPE self, uint id)
		{
			// The id is passed through unchanged; nothing in this file checks it.
			return self.ToRewardType().ToFrameAtlasName(id);
		}

		/// <summary>
		/// ミッションの報酬種別に合致するフレーム用のSpriteの名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="id">対象ID</param>
		/// <returns>取得したSpriteの名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToFrameSpriteName(this MISSION_REWARD_TYPE self, uint id)
		{
			return self.ToRewardType().ToFrameSpriteName(id);
		}

		/// <summary>
		/// ミッションの報酬種別に合致するアイコン用のSpriteの名前を取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <param name="id">対象ID</param>
		/// <returns>取得したSpriteの名前。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToIconSpriteName(this MISSION_REWARD_TYPE self, uint id)
		{
			return self.ToRewardType().ToIconSpriteName(id);
		}

		/// <summary>
		/// ミッションの報酬種別に合致するダイアログの説明文用のタイトルを取得します。
		/// </summary>
		/// <param name="self">このメソッドがサポートする型の値。</param>
		/// <returns>取得したタイトル。失敗した場合は<see cref="string.Empty"/>。</returns>
		public static string ToMissionDetailDialogTitle(this MISSION_REWARD_TYPE self)
		{
			// Billing and draft points use the shared Common texts, while the other six kinds use
			// Mission_Title texts. The text is fetched through ToText on each call.
			switch (self)
			{
				case MISSION_REWARD_TYPE.BILLING_POINT:
					return SYSTEM_TEXT_ID.Common_BillingPoint.ToText();
				case MISSION_REWARD_TYPE.DRAFT_POINT:
					return SYSTEM_TEXT_ID.Common_DraftPoint.ToText();
				case MISSION_REWARD_TYPE.ITEM:
					return SYSTEM_TEXT_ID.Mission_TitleItem.ToText();
				case MISSION_REWARD_TYPE.FOLLOWER:
					return SYSTEM_TEXT_ID.Mission_TitleFollower.ToText();
				case MISSION_REWARD_TYPE.BUILDING:
					return SYSTEM_TEXT_ID.Mission_TitleBuilding.ToText();
				case MISSION_REWARD_TYPE.CHARA:
					return SYSTEM_TEXT_ID.Mission_TitleChara.ToText();
				case MISSION_REWARD_TYPE.OPEN_BUILDING:
					return SYSTEM_TEXT_ID.Mission_TitleOpenBuilding.ToText();
				case MISSION_REWARD_TYPE.RELIABILITY:
					return SYSTEM_TEXT_ID.Mission_TitleReliability.ToText();
				default:
					break;
			}

			// The default branch reaches this line for any kind without a title.
			return string.Empty;
		}
	}
}
