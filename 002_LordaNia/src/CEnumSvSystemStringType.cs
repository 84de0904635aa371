/// <summary>
/// Converts the enum of server-side system string kinds to and from text. Every member except NONE
/// has a name ending in TO_PRESENT, and its toComment label is a Japanese description. fromString
/// parses exactly the strings that toUpper returns, so toUpper followed by fromString returns the
/// original value for every listed member. toUpperCamel, toLowerCamel and toLower derive
/// PascalCase, camelCase and snake_case forms from the same name. The obsolete int overloads cast
/// the int to the enum and delegate. List and ListWithoutNone are static arrays built on first use,
/// and the second drops NONE.
/// </summary>
public static class CEnumSvSystemStringType
{
	public const int _ERR_PARSE = -1;

	//-----------------------------------------------------------------

	public static SV_SYSTEM_STRING_TYPE fromString( string str )
	{
		// The match is exact and case-sensitive. For example, "shop_to_present" (the toLower form)
		// is not accepted; only "SHOP_TO_PRESENT" maps to SHOP_TO_PRESENT.
		switch ( str )
		{
		case	"NONE"						:	return	SV_SYSTEM_STRING_TYPE.NONE							;
		case	"DEPOT_TO_PRESENT"			:	return	SV_SYSTEM_STRING_TYPE.DEPOT_TO_PRESENT				;
		case	"SUMMARY_DRAFT_TO_PRESENT"	:	return	SV_SYSTEM_STRING_TYPE.SUMMARY_DRAFT_TO_PRESENT		;
		case	"WBC_REWARD_TO_PRESENT"		:	return	SV_SYSTEM_STRING_TYPE.WBC_REWARD_TO_PRESENT			;
		case	"WBC_TEAM_REWARD_TO_PRESENT":	return	SV_SYSTEM_STRING_TYPE.WBC_TEAM_REWARD_TO_PRESENT	;
		case	"SHOP_TO_PRESENT"			:	return	SV_SYSTEM_STRING_TYPE.SHOP_TO_PRESENT				;
		// This is the longest name. Its four renderings are "SELL_MEMBER_MAX_RING_TO_PRESENT",
		// "sell_member_max_ring_to_present", "SellMemberMaxRingToPresent" and
		// "sellMemberMaxRingToPresent".
		case	"SELL_MEMBER_MAX_RING_TO_PRESENT":	return	SV_SYSTEM_STRING_TYPE.SELL_MEMBER_MAX_RING_TO_PRESENT;
		// Any unmatched input, including null and "", yields the value -1 cast to the enum. The
		// renderers map that value to string.Empty, or to "_ERROR" in toLower.
		default									:	return	( SV_SYSTEM_STRING_TYPE )_ERR_PARSE					;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpper( this SV_SYSTEM_STRING_TYPE ) : string")]
	public static string toString( int val )
	{
		// This delegates through the obsolete int toUpper, so for an int that names a member the
		// result is the same text fromString accepts.
		return toUpper( val );
	}

	public static string toUpperCamel( this SV_SYSTEM_STRING_TYPE self )
	{
		switch ( self )
		{
		case SV_SYSTEM_STRING_TYPE.NONE						:	return	"None"						;
		case SV_SYSTEM_STRING_TYPE.DEPOT_TO_PRESENT			:	return	"DepotToPresent"			;
		case SV_SYSTEM_STRING_TYPE.SUMMARY_DRAFT_TO_PRESENT	:	return	"SummaryDraftToPresent"		;
		case SV_SYSTEM_STRING_TYPE.WBC_REWARD_TO_PRESENT	:	return	"WbcRewardToPresent"		;
		// The camel form capitalizes each underscore-separated word and joins them. For example,
		// WBC_TEAM_REWARD_TO_PRESENT becomes "WbcTeamRewardToPresent": Wbc, Team, Reward, To,
		// Present.
		case SV_SYSTEM_STRING_TYPE.WBC_TEAM_REWARD_TO_PRESENT	:	return	"WbcTeamRewardToPresent"	;
		case SV_SYSTEM_STRING_TYPE.SHOP_TO_PRESENT			:	return	"ShopToPresent"				;
		case SV_SYSTEM_STRING_TYPE.SELL_MEMBER_MAX_RING_TO_PRESENT	:	return	"SellMemberMaxRingToPresent"	;
		default												:	return	string.Empty				;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpperCamel( this SV_SYSTEM_STRING_TYPE ) : string")]
	public static string toUpperCamel( int val )
	{
		return (( SV_SYSTEM_STRING_TYPE )val).toUpperCamel();
	}

	public static string toLowerCamel( this SV_SYSTEM_STRING_TYPE self )
	{
		switch ( self )
		{
		case SV_SYSTEM_STRING_TYPE.NONE						:		return	"none"						;
		case SV_SYSTEM_STRING_TYPE.DEPOT_TO_PRESENT			:		return	"depotToPresent"			;
		case SV_SYSTEM_STRING_TYPE.SUMMARY_DRAFT_TO_PRESENT	:		return	"summaryDraftToPresent"		;
		case SV_SYSTEM_STRING_TYPE.WBC_REWARD_TO_PRESENT	:		return	"wbcRewardToPresent"		;
		// This is the same as toUpperCamel but with the first letter lowered:
		// "wbcTeamRewardToPresent".
		case SV_SYSTEM_STRING_TYPE.WBC_TEAM_REWARD_TO_PRESENT:		return	"wbcTeamRewardToPresent"	;
		case SV_SYSTEM_STRING_TYPE.SHOP_TO_PRESENT			:		return	"shopToPresent"				;
		case SV_SYSTEM_STRING_TYPE.SELL_MEMBER_MAX_RING_TO_PRESENT	:		return	"sellMemberMaxRingToPresent";
		default												:		return	string.Empty				;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toLowerCamel( this SV_SYSTEM_STRING_TYPE ) : string")]
	public static string toLowerCamel( int val )
	{
		return (( SV_SYSTEM_STRING_TYPE )val).toLowerCamel();
	}

	//-----------------------------------------------------------------

	public static string toUpper( this SV_SYSTEM_STRING_TYPE self )
	{
		switch ( self )
		{
		// These strings are the enum member names verbatim. Any string added or changed here must
		// also be matched in fromString to keep the round trip.
		case SV_SYSTEM_STRING_TYPE.NONE						:	return	"NONE"						;
		case SV_SYSTEM_STRING_TYPE.DEPOT_TO_PRESENT			:	return	"DEPOT_TO_PRESENT"			;
		case SV_SYSTEM_STRING_TYPE.SUMMARY_DRAFT_TO_PRESENT	:	return	"SUMMARY_DRAFT_TO_PRESENT"	;
		case SV_SYSTEM_STRING_TYPE.WBC_REWARD_TO_PRESENT	:	return	"WBC_REWARD_TO_PRESENT"		;
		case SV_SYSTEM_STRING_TYPE.WBC_TEAM_REWARD_TO_PRESENT	:	return	"WBC_TEAM_REWARD_TO_PRESENT";
		case SV_SYSTEM_STRING_TYPE.SHOP_TO_PRESENT			:	return	"SHOP_TO_PRESENT"			;
		case SV_SYSTEM_STRING_TYPE.SELL_MEMBER_MAX_RING_TO_PRESENT:	return	"SELL_MEMBER_MAX_RING_TO_PRESENT";
		default												:	return	string.Empty				;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpper( this SV_SYSTEM_STRING_TYPE ) : string")]
	public static string toUpper( int val )
	{
		return (( SV_SYSTEM_STRING_TYPE )val).toUpper();
	}

	public static string toLower( this SV_SYSTEM_STRING_TYPE self )
	{
		switch ( self )
		{
		case SV_SYSTEM_STRING_TYPE.NONE						: return	"none"						;
		// toLower keeps the underscores and only lowers the letters: DEPOT_TO_PRESENT becomes
		// "depot_to_present", unlike toLowerCamel's "depotToPresent".
		case SV_SYSTEM_STRING_TYPE.DEPOT_TO_PRESENT			: return	"depot_to_present"			;
		case SV_SYSTEM_STRING_TYPE.SUMMARY_DRAFT_TO_PRESENT	: return	"summary_draft_to_present"	;
		case SV_SYSTEM_STRING_TYPE.WBC_REWARD_TO_PRESENT	: return	"wbc_reward_to_present"		;
		case SV_SYSTEM_STRING_TYPE.WBC_TEAM_REWARD_TO_PRESENT	: return	"wbc_team_reward_to_present";
		case SV_SYSTEM_STRING_TYPE.SHOP_TO_PRESENT			: return	"shop_to_present"			;
		case SV_SYSTEM_STRING_TYPE.SELL_MEMBER_MAX_RING_TO_PRESENT	: return	"sell_member_max_ring_to_present"	;
		// An unknown value gives "_ERROR" here, while the other four renderers give string.Empty.
		default												: return	"_ERROR"					;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toLower( this SV_SYSTEM_STRING_TYPE ) : string")]
	public static string toLower( int val )
	{
		return (( SV_SYSTEM_STRING_TYPE )val).toLower();
	}

	public static string toComment( this SV_SYSTEM_STRING_TYPE self )
	{
		switch ( self )
		{
		// Each member maps to a fixed Japanese label. An unknown value gives string.Empty.
		case SV_SYSTEM_STRING_TYPE.NONE						:	return	"無し"						;
		case SV_SYSTEM_STRING_TYPE.DEPOT_TO_PRESENT			:	return	"倉庫一杯時プレゼントボックス用"	;
		case SV_SYSTEM_STRING_TYPE.SUMMARY_DRAFT_TO_PRESENT	:	return	"即決ドラフト獲得時プゼントボックス用"	;
		case SV_SYSTEM_STRING_TYPE.WBC_REWARD_TO_PRESENT	:	return	"WBC報酬配布時プレゼントボックス用"	;
		case SV_SYSTEM_STRING_TYPE.WBC_TEAM_REWARD_TO_PRESENT	:	return	"WBCチーム報酬配布時プレゼントボックス用";
		case SV_SYSTEM_STRING_TYPE.SHOP_TO_PRESENT			:	return	"ショップ購入時プレゼントボックス用"		;
		case SV_SYSTEM_STRING_TYPE.SELL_MEMBER_MAX_RING_TO_PRESENT	:	return	"第二通貨一杯時プレゼントボックス用"	;
		default												:	return	string.Empty				;
		}
	}

	//-----------------------------------------------------------------

	private static SV_SYSTEM_STRING_TYPE[]							mList					=	null;
	private static SV_SYSTEM_STRING_TYPE[]							mListWithoutNone		=	null;
	private static System.Collections.Generic.Dictionary< string, int > 			mDictinaryToCode		=	null;

	public static SV_SYSTEM_STRING_TYPE[] List
	{
	    get
	    {
			// The seven-element array is built on first access and cached. Later calls return the
			// same instance, so changing it affects every caller.
			if ( mList == null )
			{
				mList			=	new SV_SYSTEM_STRING_TYPE[]
				{
					SV_SYSTEM_STRING_TYPE.NONE,
					SV_SYSTEM_STRING_TYPE.DEPOT_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.SUMMARY_DRAFT_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.WBC_REWARD_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.WBC_TEAM_REWARD_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.SHOP_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.SELL_MEMBER_MAX_RING_TO_PRESENT,
				};
			}
	        // The order matches the switch order above: NONE first, then the six TO_PRESENT kinds.
	        return mList;
	    }
	}

	public static SV_SYSTEM_STRING_TYPE[] ListWithoutNone
	{
		get
		{
			if ( mListWithoutNone == null )
			{
				// This array holds the six TO_PRESENT members in the same order as List, without
				// NONE.
				mListWithoutNone	=	new SV_SYSTEM_STRING_TYPE[]
				{
					SV_SYSTEM_STRING_TYPE.DEPOT_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.SUMMARY_DRAFT_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.WBC_REWARD_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.WBC_TEAM_REWARD_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.SHOP_TO_PRESENT,
					SV_SYSTEM_STRING_TYPE.SELL_MEMBER_MAX_RING_TO_PRESENT,
				};
			}
			// As with List, this returns the cached array itself rather than a copy.
			return mListWithoutNone;
		}
	}

	//-----------------------------------------------------------------
}
