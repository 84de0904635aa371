/*
 * Maps a reward type and id to the atlas and sprite names for its frame and icon, and to a display
 * name. Each uint overload widens the id to ulong and forwards, so every lookup runs through the
 * ulong versions. Most types resolve to fixed constants; only CHARA and ITEM consult master tables
 * by id, and any type outside a switch yields an empty string.
 */
namespace Selsatia.Common
{
    public static class RewardTypeExtensions
    {
        public static string ToFrameAtlasName(this RewardType self, uint id)
        {
            return self.ToFrameAtlasName( (ulong)id );
        }

        /// <summary>
        /// The id is not read here; the frame atlas depends on the reward type alone.
        /// </summary>
        public static string ToFrameAtlasName(this RewardType self, ulong id)
        {
            switch (self)
            {
                case RewardType.MONEY: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.CHARA: return AtlasConst.Item.ATLAS_NAME;
                // ITEM is the one frame taken from the CommonUI atlas; every other listed type
                // uses the Item atlas.
                case RewardType.ITEM: return AtlasConst.CommonUI.ATLAS_NAME;
                case RewardType.BILLING_POINT: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.DRAFT_POINT: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.BUILDING: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.EQUIP: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.FOLLOWER: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.OPEN_BUILDING: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.RELIABILITY: return AtlasConst.Item.ATLAS_NAME;
            }
            return string.Empty;
        }

        public static string ToFrameSpriteName(this RewardType self, uint id)
        {
            return self.ToFrameSpriteName( (ulong)id );
        }

        public static string ToFrameSpriteName(this RewardType self, ulong id)
        {
            switch( self )
            {
                case RewardType.MONEY: return AtlasConst.Item.reward_rare_0;
                case RewardType.CHARA:
                    // A character id missing from the table falls back to the reward_rare_0 frame
                    // instead of a table value.
                    var NewCharacterClass = LordaNia.ClNewCharacterTable.Find(id);
                    return NewCharacterClass != null ? NewCharacterClass.RewardFrameSpriteName : AtlasConst.Item.reward_rare_0;
                // The item frame sprite comes from the item's own master row,
                // RewardFrameSpriteName.
                case RewardType.ITEM: return LordaNia.ClItemTable.Find( id ).RewardFrameSpriteName;
                case RewardType.BILLING_POINT: return AtlasConst.Item.reward_rare_0;
                case RewardType.DRAFT_POINT: return AtlasConst.Item.reward_rare_0;
                case RewardType.BUILDING: return AtlasConst.Item.reward_rare_0;
                case RewardType.EQUIP: return AtlasConst.Item.reward_rare_0;
                case RewardType.FOLLOWER: return AtlasConst.Item.reward_rare_0;
                case RewardType.OPEN_BUILDING: return AtlasConst.Item.reward_rare_0;
                case RewardType.RELIABILITY: return AtlasConst.Item.reward_rare_0;
            }
            return string.Empty;
        }

        public static string ToIconAtlasName(this RewardType self, uint id)
        {
            return self.ToIconAtlasName((ulong)id);
        }

        public static string ToIconAtlasName(this RewardType self, ulong id)
        {
            // As with the frame atlas, the id is not read; only the reward type selects the atlas.
            switch (self)
            {
                case RewardType.MONEY: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.CHARA: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.ITEM: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.BILLING_POINT: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.DRAFT_POINT: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.BUILDING: return AtlasConst.Item.ATLAS_NAME;
                // EQUIP is the one icon atlas outside the Item atlas.
                case RewardType.EQUIP: return AtlasConst.EquipUI.ATLAS_NAME;
                case RewardType.FOLLOWER: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.OPEN_BUILDING: return AtlasConst.Item.ATLAS_NAME;
                case RewardType.RELIABILITY: return AtlasConst.Item.ATLAS_NAME;
            }
            return string.Empty;
        }

        public static string ToIconSpriteName(this RewardType self, uint id)
        {
            return self.ToIconSpriteName((ulong)id);
        }

        public static string ToIconSpriteName(this RewardType self, ulong id)
        {
            switch (self)
            {
                case RewardType.MONEY: return AtlasConst.Item.reward_game_money;
                case RewardType.CHARA:
                    // A found character supplies its own icon; an unknown id falls back to
                    // reward_fielder_normal, a different default from the frame's reward_rare_0.
                    var NewCharacterClass = LordaNia.ClNewCharacterTable.Find(id);
                    return NewCharacterClass != null ? NewCharacterClass.RewardIconSpriteName : AtlasConst.Item.reward_fielder_normal;
                // Items use the master row's SpriteName for the icon, whereas the frame used
                // RewardFrameSpriteName.
                case RewardType.ITEM: return LordaNia.ClItemTable.Find(id).SpriteName;
                case RewardType.BILLING_POINT: return AtlasConst.Item.reward_billing_point;
                case RewardType.DRAFT_POINT: return AtlasConst.Item.reward_draft_point;
                case RewardType.BUILDING: return AtlasConst.Item.reward_building;
                // EQUIP returns an empty sprite name, the same value an unlisted type gets.
                case RewardType.EQUIP: return string.Empty;
                case RewardType.FOLLOWER: return AtlasConst.Item.reward_follower;
                case RewardType.OPEN_BUILDING: return AtlasConst.Item.reward_open_building;
                case RewardType.RELIABILITY: return AtlasConst.Item.reward_trust;
            }
            return string.Empty;
        }

        public static string ToName(this RewardType self, ulong id)
        {
            // Only DRAFT_POINT, through a system text id, and ITEM, through the item master's
            // ItemName, have names; every other type gives an empty string.
            switch(self)
            {
                case RewardType.DRAFT_POINT: return SYSTEM_TEXT_ID.Common_DraftPoint.ToText();
                case RewardType.ITEM: return LordaNia.ClItemTable.Find( id ).ItemName;
            }
            return string.Empty;
        }
    }
}
