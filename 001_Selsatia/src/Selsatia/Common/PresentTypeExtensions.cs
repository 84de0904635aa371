/*
 * Resolves display resources for a present given its PRESENT_TYPE and an item id. Frame and icon
 * atlas and sprite names first convert the type with ToRewardType, then delegate to the RewardType
 * extensions with the id. Names come from fixed localized texts for the currency-like types, and
 * from the character, item and building tables, looked up by id, for the rest. Each method taking
 * a uint id widens it to ulong and calls its ulong overload, so behaviour lives in one place.
 */
using System;
using LordaNia;
using SystemTextIdExtensions = Selsatia.Common.SystemTextIdExtensions;
using RewardTypeExtensions = Selsatia.Common.RewardTypeExtensions;

namespace Selsatia.Common
{
	/// <summary>
	/// プレゼントの拡張メソッド.
	/// </summary>
	public static class PresentTypeExtensions
	{
		/// <summary>
		/// Marked Obsolete; the ToIconSpriteName overloads below reach sprite names through
		/// RewardType instead.
		/// </summary>
		[Obsolete]
		public static string ToSpriteName( this PRESENT_TYPE self, uint id )
		{
			// Only ITEM uses the id, reading the sprite name from ClItemTable; every other case
			// returns string.Empty without a lookup.
			switch( self )
			{
				case PRESENT_TYPE.MONEY:
					return string.Empty;
				case PRESENT_TYPE.CHARA:
					return string.Empty;
				case PRESENT_TYPE.ITEM:
					return ClItemTable.Find( id ).SpriteName;
				case PRESENT_TYPE.BILLING_POINT:
					return string.Empty;
				case PRESENT_TYPE.DRAFT_POINT:
					return string.Empty;
				case PRESENT_TYPE.BUILDING:
					return string.Empty;
				case PRESENT_TYPE.EQUIP:
					return string.Empty;
				default:
					return string.Empty;
			}
		}

		public static RewardType ToRewardType( this PRESENT_TYPE self )
		{
			// One-to-one mapping onto same-named RewardType members; any other value becomes
			// RewardType.NONE, which the forwarding methods below then pass on to the RewardType
			// extensions.
			switch( self )
			{
				case PRESENT_TYPE.MONEY:
					return RewardType.MONEY;
				case PRESENT_TYPE.CHARA:
					return RewardType.CHARA;
				case PRESENT_TYPE.ITEM:
					return RewardType.ITEM;
				case PRESENT_TYPE.BILLING_POINT:
					return RewardType.BILLING_POINT;
				case PRESENT_TYPE.DRAFT_POINT:
					return RewardType.DRAFT_POINT;
				case PRESENT_TYPE.BUILDING:
					return RewardType.BUILDING;
				case PRESENT_TYPE.EQUIP:
					return RewardType.EQUIP;
				default:
					return RewardType.NONE;
			}
		}

		/// <summary>
		/// The uint-to-ulong widening cannot lose data; each uint overload in this class follows
		/// this pattern.
		/// </summary>
		public static string ToFrameAtlasName( this PRESENT_TYPE self, uint id )
		{
			return ToFrameAtlasName( self, ( ulong )id );
		}

		public static string ToFrameAtlasName( this PRESENT_TYPE self, ulong id )
		{
			// The frame atlas, frame sprite, icon atlas and icon sprite methods all take this
			// path: ToRewardType, then the same-named RewardType extension with the unchanged id.
			return self.ToRewardType().ToFrameAtlasName( id );
		}

		public static string ToFrameSpriteName( this PRESENT_TYPE self, uint id )
		{
			return ToFrameSpriteName( self, ( ulong )id );
		}

		public static string ToFrameSpriteName( this PRESENT_TYPE self, ulong id )
		{
			return self.ToRewardType().ToFrameSpriteName( id );
		}

		public static string ToIconAtlasName( this PRESENT_TYPE self, uint id )
		{
			return ToIconAtlasName( self, ( ulong )id );
		}

		public static string ToIconAtlasName( this PRESENT_TYPE self, ulong id )
		{
			return self.ToRewardType().ToIconAtlasName( id );
		}

		public static string ToIconSpriteName( this PRESENT_TYPE self, uint id )
		{
			return ToIconSpriteName( self, ( ulong )id );
		}

		public static string ToIconSpriteName( this PRESENT_TYPE self, ulong id )
		{
			return self.ToRewardType().ToIconSpriteName( id );
		}

		public static string ToName( this PRESENT_TYPE self, uint id )
		{
			return ToName( self, ( ulong )id );
		}

		public static string ToName( this PRESENT_TYPE self, ulong id )
		{
			// MONEY, BILLING_POINT and DRAFT_POINT ignore the id and return fixed localized text,
			// while CHARA and ITEM look the id up in their tables. BUILDING casts the id to uint
			// first, so building ids are expected to fit in 32 bits. EQUIP returns one fixed
			// literal for every id.
			switch( self )
			{
				case PRESENT_TYPE.MONEY:
					return SYSTEM_TEXT_ID.Common_GameMoney.ToText();
				case PRESENT_TYPE.CHARA:
					return ClNewCharacterTable.Find( id ).FullName;
				case PRESENT_TYPE.ITEM:
					return ClItemTable.Find( id ).ItemName;
				case PRESENT_TYPE.BILLING_POINT:
					return SYSTEM_TEXT_ID.Common_BillingPoint.ToText();
				case PRESENT_TYPE.DRAFT_POINT:
					return SYSTEM_TEXT_ID.Common_DraftPoint.ToText();
				case PRESENT_TYPE.BUILDING:
					return ClBuildingBaseTable.Find( ( uint )id ).BuildingName;
				case PRESENT_TYPE.EQUIP:
					return "ダミー";
				default:
					return string.Empty;
			}
		}

		public static string ToNameWithRare( this PRESENT_TYPE self, uint id )
		{
			return ToNameWithRare( self, ( ulong )id );
		}

		public static string ToNameWithRare( this PRESENT_TYPE self, ulong id )
		{
			// Only CHARA differs from ToName, reading FullNameWithRare from the character table;
			// every other known type falls through to ToName with the same id, and unknown types
			// give string.Empty in both.
			switch( self )
			{
				case PRESENT_TYPE.MONEY:
					return self.ToName( id );
				case PRESENT_TYPE.CHARA:
					return ClNewCharacterTable.Find( id ).FullNameWithRare;
				case PRESENT_TYPE.ITEM:
					return self.ToName( id );
				case PRESENT_TYPE.BILLING_POINT:
					return self.ToName( id );
				case PRESENT_TYPE.DRAFT_POINT:
					return self.ToName( id );
				case PRESENT_TYPE.BUILDING:
					return self.ToName( id );
				case PRESENT_TYPE.EQUIP:
					return self.ToName( id );
				default:
					return string.Empty;
			}
		}
	}
}
