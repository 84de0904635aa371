/*
 * Maps a GAME_EVENT_REWARD_TYPE onto the general RewardType and forwards icon and frame lookups,
 * with the same id, to RewardType's own extensions, so event rewards share those lookups. Unmapped
 * event types become RewardType.NONE, and the forwarded lookups then receive NONE.
 */
namespace Selsatia.Common
{
	public static class GameEventRewardTypeExtensions
	{
		public static RewardType ToRewardType(this GAME_EVENT_REWARD_TYPE self)
		{
			switch( self )
			{
			case GAME_EVENT_REWARD_TYPE.BILLING_POINT:  return RewardType.BILLING_POINT;
			case GAME_EVENT_REWARD_TYPE.DRAFT_POINT:    return RewardType.DRAFT_POINT;
			case GAME_EVENT_REWARD_TYPE.ITEM:           return RewardType.ITEM;
			case GAME_EVENT_REWARD_TYPE.BUILDING:       return RewardType.BUILDING;
			case GAME_EVENT_REWARD_TYPE.CHARA:          return RewardType.CHARA;
			default:                                    return RewardType.NONE;
			}
		}

		public static string ToIconSpriteName( this GAME_EVENT_REWARD_TYPE self, uint id )
		{
			return self.ToRewardType().ToIconSpriteName(id);
		}
		public static string ToFrameAtlasName( this GAME_EVENT_REWARD_TYPE self, uint id )
		{   return self.ToRewardType().ToFrameAtlasName(id);    }
		public static string ToFrameSpriteName( this GAME_EVENT_REWARD_TYPE self, uint id )
		{   return self.ToRewardType().ToFrameSpriteName(id);   }
	}
}
