/*
 * Converts TOPICS_PARAM_TYPE between the enum, four string spellings and a Japanese label, and
 * provides two lazily cached member arrays. Every switch and List name the same thirteen members
 * in the same order, so adding a member means adding one case to fromString, to each to* switch
 * and to both arrays; a missed case silently falls to that method's fallback. Parsing accepts only
 * the upper snake form, and the int overloads are thin casts onto the extension methods.
 */
using UnityEngine;

public static class CEnumTopicsParamType
{
	/// <summary>
	/// fromString returns this cast to TOPICS_PARAM_TYPE on no match, so callers compare against
	/// (TOPICS_PARAM_TYPE)_ERR_PARSE to detect a failed parse.
	/// </summary>
	public const int _ERR_PARSE = -1;
	
	/// <summary>
	/// Both caches start null (mListWithoutNone by default initialization) and are filled by the
	/// property getters below.
	/// </summary>
	private static TOPICS_PARAM_TYPE[] mList = null;
	private static TOPICS_PARAM_TYPE[] mListWithoutNone;
	
	/// <summary>
	/// Exact, case-sensitive match on the upper snake names; "MONTHLY_3_4" parses but "Monthly34"
	/// or "monthly_3_4" do not, and null matches no case, all giving the _ERR_PARSE sentinel.
	/// </summary>
	public static TOPICS_PARAM_TYPE fromString( string str )
	{
		switch( str )
		{
		case "NONE": return TOPICS_PARAM_TYPE.NONE;
		case "MONTHLY_3_4": return TOPICS_PARAM_TYPE.MONTHLY_3_4;
		case "MONTHLY_5": return TOPICS_PARAM_TYPE.MONTHLY_5;
		case "MONTHLY_6": return TOPICS_PARAM_TYPE.MONTHLY_6;
		case "MONTHLY_7": return TOPICS_PARAM_TYPE.MONTHLY_7;
		case "MONTHLY_8": return TOPICS_PARAM_TYPE.MONTHLY_8;
		case "MONTHLY_9": return TOPICS_PARAM_TYPE.MONTHLY_9;
		case "MONTHLY_CS": return TOPICS_PARAM_TYPE.MONTHLY_CS;
		case "MONTHLY_JS": return TOPICS_PARAM_TYPE.MONTHLY_JS;
		case "TOWNSTATUS_ENTERTAINMENT_DP": return TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_DP;
		case "TOWNSTATUS_ENTERTAINMENT_CHARA": return TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_CHARA;
		case "TOWNSTATUS_LIFE_SUGOROKU": return TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_SUGOROKU;
		case "TOWNSTATUS_LIFE_CHARA": return TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_CHARA;
		}
		return (TOPICS_PARAM_TYPE)_ERR_PARSE;
	}
	
	/// <summary>
	/// Chains through the obsolete toUpper(int): the int is cast to the enum and spelled in upper
	/// snake case.
	/// </summary>
	[System.Obsolete( "Use toUpper( this TOPICS_PARAM_TYPE ) : string" )]
	public static string toString( int val )
	{
		return toUpper( val );
	}
	
	/// <summary>
	/// Camel forms drop every underscore and capitalize each following word, keeping digit runs
	/// joined: MONTHLY_3_4 becomes Monthly34 and MONTHLY_CS becomes MonthlyCs. Because MONTHLY_3_4
	/// loses its separator, these strings are not a reliable way back to the enum, and fromString
	/// does not accept them anyway.
	/// </summary>
	public static string toUpperCamel( this TOPICS_PARAM_TYPE self )
	{
		switch( self )
		{
		case TOPICS_PARAM_TYPE.NONE: return "None";
		case TOPICS_PARAM_TYPE.MONTHLY_3_4: return "Monthly34";
		case TOPICS_PARAM_TYPE.MONTHLY_5: return "Monthly5";
		case TOPICS_PARAM_TYPE.MONTHLY_6: return "Monthly6";
		case TOPICS_PARAM_TYPE.MONTHLY_7: return "Monthly7";
		case TOPICS_PARAM_TYPE.MONTHLY_8: return "Monthly8";
		case TOPICS_PARAM_TYPE.MONTHLY_9: return "Monthly9";
		case TOPICS_PARAM_TYPE.MONTHLY_CS: return "MonthlyCs";
		case TOPICS_PARAM_TYPE.MONTHLY_JS: return "MonthlyJs";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_DP: return "TownstatusEntertainmentDp";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_CHARA: return "TownstatusEntertainmentChara";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_SUGOROKU: return "TownstatusLifeSugoroku";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_CHARA: return "TownstatusLifeChara";
		}
		// Any value not listed, such as the parse sentinel, gives an empty string.
		return string.Empty;
	}
	
	[System.Obsolete( "Use toUpperCamel( this TOPICS_PARAM_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (TOPICS_PARAM_TYPE)val );
	}
	/// <summary>
	/// Same words as toUpperCamel with only the first letter lowered: TOWNSTATUS_LIFE_CHARA becomes
	/// townstatusLifeChara.
	/// </summary>
	public static string toLowerCamel( this TOPICS_PARAM_TYPE self )
	{
		switch( self )
		{
		case TOPICS_PARAM_TYPE.NONE: return "none";
		case TOPICS_PARAM_TYPE.MONTHLY_3_4: return "monthly34";
		case TOPICS_PARAM_TYPE.MONTHLY_5: return "monthly5";
		case TOPICS_PARAM_TYPE.MONTHLY_6: return "monthly6";
		case TOPICS_PARAM_TYPE.MONTHLY_7: return "monthly7";
		case TOPICS_PARAM_TYPE.MONTHLY_8: return "monthly8";
		case TOPICS_PARAM_TYPE.MONTHLY_9: return "monthly9";
		case TOPICS_PARAM_TYPE.MONTHLY_CS: return "monthlyCs";
		case TOPICS_PARAM_TYPE.MONTHLY_JS: return "monthlyJs";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_DP: return "townstatusEntertainmentDp";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_CHARA: return "townstatusEntertainmentChara";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_SUGOROKU: return "townstatusLifeSugoroku";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_CHARA: return "townstatusLifeChara";
		}
		return string.Empty;
	}
	
	[System.Obsolete( "Use toLowerCamel( this TOPICS_PARAM_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (TOPICS_PARAM_TYPE)val );
	}
	/// <summary>
	/// Returns the member name exactly as fromString expects it, so fromString(x.toUpper()) gives x
	/// back for each of the thirteen listed members.
	/// </summary>
	public static string toUpper( this TOPICS_PARAM_TYPE self )
	{
		switch( self )
		{
		case TOPICS_PARAM_TYPE.NONE: return "NONE";
		case TOPICS_PARAM_TYPE.MONTHLY_3_4: return "MONTHLY_3_4";
		case TOPICS_PARAM_TYPE.MONTHLY_5: return "MONTHLY_5";
		case TOPICS_PARAM_TYPE.MONTHLY_6: return "MONTHLY_6";
		case TOPICS_PARAM_TYPE.MONTHLY_7: return "MONTHLY_7";
		case TOPICS_PARAM_TYPE.MONTHLY_8: return "MONTHLY_8";
		case TOPICS_PARAM_TYPE.MONTHLY_9: return "MONTHLY_9";
		case TOPICS_PARAM_TYPE.MONTHLY_CS: return "MONTHLY_CS";
		case TOPICS_PARAM_TYPE.MONTHLY_JS: return "MONTHLY_JS";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_DP: return "TOWNSTATUS_ENTERTAINMENT_DP";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_CHARA: return "TOWNSTATUS_ENTERTAINMENT_CHARA";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_SUGOROKU: return "TOWNSTATUS_LIFE_SUGOROKU";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_CHARA: return "TOWNSTATUS_LIFE_CHARA";
		}
		return string.Empty;
	}
	
	[System.Obsolete( "Use toUpper( this TOPICS_PARAM_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (TOPICS_PARAM_TYPE)val );
	}
	/// <summary>
	/// Lower snake keeps every underscore; unlisted values yield "_ERROR" instead of the empty
	/// string the other spellings use, so an empty-string check will not catch them here.
	/// </summary>
	public static string toLower( this TOPICS_PARAM_TYPE self )
	{
		switch( self )
		{
		case TOPICS_PARAM_TYPE.NONE: return "none";
		case TOPICS_PARAM_TYPE.MONTHLY_3_4: return "monthly_3_4";
		case TOPICS_PARAM_TYPE.MONTHLY_5: return "monthly_5";
		case TOPICS_PARAM_TYPE.MONTHLY_6: return "monthly_6";
		case TOPICS_PARAM_TYPE.MONTHLY_7: return "monthly_7";
		case TOPICS_PARAM_TYPE.MONTHLY_8: return "monthly_8";
		case TOPICS_PARAM_TYPE.MONTHLY_9: return "monthly_9";
		case TOPICS_PARAM_TYPE.MONTHLY_CS: return "monthly_cs";
		case TOPICS_PARAM_TYPE.MONTHLY_JS: return "monthly_js";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_DP: return "townstatus_entertainment_dp";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_CHARA: return "townstatus_entertainment_chara";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_SUGOROKU: return "townstatus_life_sugoroku";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_CHARA: return "townstatus_life_chara";
		}
		return "_ERROR";
	}
	
	[System.Obsolete( "Use toLower( this TOPICS_PARAM_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (TOPICS_PARAM_TYPE)val );
	}
	/// <summary>
	/// Returns the Japanese display label; MONTHLY_3_4 has a single label naming both months 3 and
	/// 4, and unlisted values give an empty string.
	/// </summary>
	public static string toComment( this TOPICS_PARAM_TYPE self )
	{
		switch( self )
		{
		case TOPICS_PARAM_TYPE.NONE: return "無し";
		case TOPICS_PARAM_TYPE.MONTHLY_3_4: return "月間イベント3月、4月";
		case TOPICS_PARAM_TYPE.MONTHLY_5: return "月間イベント5月";
		case TOPICS_PARAM_TYPE.MONTHLY_6: return "月間イベント6月";
		case TOPICS_PARAM_TYPE.MONTHLY_7: return "月間イベント7月";
		case TOPICS_PARAM_TYPE.MONTHLY_8: return "月間イベント8月";
		case TOPICS_PARAM_TYPE.MONTHLY_9: return "月間イベント9月";
		case TOPICS_PARAM_TYPE.MONTHLY_CS: return "月間イベントクライマックスシリーズ";
		case TOPICS_PARAM_TYPE.MONTHLY_JS: return "月間イベントジャパンシリーズ";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_DP: return "タウン傾向エンタメDP獲得効率アップ";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_CHARA: return "タウン傾向エンタメ社長登場";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_SUGOROKU: return "タウン傾向ライフ練習効率アップ";
		case TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_CHARA: return "タウン傾向ライフ練習協力選手登場";
		}
		return string.Empty;
	}
	
	public static TOPICS_PARAM_TYPE[] List
	{
		get
		{
			// Built on the first read and cached; each later read returns the same array, so
			// writes by any caller persist for all. Order follows the case order above, with NONE
			// at index 0.
			if( mList == null )
			{
				mList = new TOPICS_PARAM_TYPE[]
				{
					TOPICS_PARAM_TYPE.NONE,
					TOPICS_PARAM_TYPE.MONTHLY_3_4,
					TOPICS_PARAM_TYPE.MONTHLY_5,
					TOPICS_PARAM_TYPE.MONTHLY_6,
					TOPICS_PARAM_TYPE.MONTHLY_7,
					TOPICS_PARAM_TYPE.MONTHLY_8,
					TOPICS_PARAM_TYPE.MONTHLY_9,
					TOPICS_PARAM_TYPE.MONTHLY_CS,
					TOPICS_PARAM_TYPE.MONTHLY_JS,
					TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_DP,
					TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_CHARA,
					TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_SUGOROKU,
					TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_CHARA
				};
			}
			
			return mList;
		}
	}

	public static TOPICS_PARAM_TYPE[] ListWithoutNone
	{
		get
		{
			// Same members as List minus NONE, so index i here is index i + 1 in List; for example
			// index 0 is MONTHLY_3_4.
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new TOPICS_PARAM_TYPE[]
				{
					TOPICS_PARAM_TYPE.MONTHLY_3_4,
					TOPICS_PARAM_TYPE.MONTHLY_5,
					TOPICS_PARAM_TYPE.MONTHLY_6,
					TOPICS_PARAM_TYPE.MONTHLY_7,
					TOPICS_PARAM_TYPE.MONTHLY_8,
					TOPICS_PARAM_TYPE.MONTHLY_9,
					TOPICS_PARAM_TYPE.MONTHLY_CS,
					TOPICS_PARAM_TYPE.MONTHLY_JS,
					TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_DP,
					TOPICS_PARAM_TYPE.TOWNSTATUS_ENTERTAINMENT_CHARA,
					TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_SUGOROKU,
					TOPICS_PARAM_TYPE.TOWNSTATUS_LIFE_CHARA
				};
			}
			
			return mListWithoutNone;
		}
	}
}
