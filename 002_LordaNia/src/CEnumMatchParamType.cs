/*
 * Converts MATCH_PARAM_TYPE values to and from text, and supplies cached arrays of its members.
 * fromString maps an exact upper-snake name to a member. toUpper, toLower, toUpperCamel,
 * toLowerCamel and toComment map a member back to one of five spellings, each through its own
 * switch over the same fourteen members. The int overloads marked Obsolete cast the number to the
 * enum and forward to these extension methods, so they share their fallbacks. The two static
 * properties build their arrays on first read and keep them in static fields for every later call.
 */
using System.Collections.Generic;

using UnityEngine;

// ==================================================
/// <summary>
/// MATCH_PARAM_TYPE拡張
/// </summary>
public static class CEnumMatchParamType
{
	/// <summary>
	/// パース出来なかった時の値
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// マスタの値をキャッシュ
	/// </summary>
	private static MATCH_PARAM_TYPE[] mList = null;

	/// <summary>
	/// マスタの値をキャッシュ(None抜き)
	/// </summary>
	private static MATCH_PARAM_TYPE[] mListWithoutNone = null;

#region Static Method
	/// <summary>
	/// 変換
	/// </summary>
	public static MATCH_PARAM_TYPE
	fromString( string str )
	{
		// Matching is exact and case-sensitive: "BASE_HIT_OR_OUT" resolves, but "base_hit_or_out"
		// or "BaseHitOrOut" falls to default. A null string also matches no case and reaches
		// default.
		switch( str )
		{
			// Each case pairs the text with the member of the same name, so fromString undoes
			// toUpper: toUpper(fromString("BASE_HR_OR_NOT")) gives back "BASE_HR_OR_NOT".
			case "BASE_SWING_OR_NOT"         : return MATCH_PARAM_TYPE.BASE_SWING_OR_NOT;
			case "BASE_HIT_OR_NOT"           : return MATCH_PARAM_TYPE.BASE_HIT_OR_NOT;
			case "BASE_HIT_OR_OUT"           : return MATCH_PARAM_TYPE.BASE_HIT_OR_OUT;
			case "BASE_HR_OR_NOT"            : return MATCH_PARAM_TYPE.BASE_HR_OR_NOT;
			case "BASE_1BH_OR_NOT"           : return MATCH_PARAM_TYPE.BASE_1BH_OR_NOT;
			case "BASE_2BH_OR_3BH"           : return MATCH_PARAM_TYPE.BASE_2BH_OR_3BH;
			case "BASE_GROUND_OR_FLY"        : return MATCH_PARAM_TYPE.BASE_GROUND_OR_FLY;
			case "BASE_ERROR_OR_NOT"         : return MATCH_PARAM_TYPE.BASE_ERROR_OR_NOT;
			case "ADD_DOUBLE_PLAY_SUCCESS"   : return MATCH_PARAM_TYPE.ADD_DOUBLE_PLAY_SUCCESS;
			case "ADD_TOUCH_UP_SUCCESS"      : return MATCH_PARAM_TYPE.ADD_TOUCH_UP_SUCCESS;
			case "ADD_RUNNER_CHALLENGE_BASE" : return MATCH_PARAM_TYPE.ADD_RUNNER_CHALLENGE_BASE;
			case "ADD_STEAL_SUCCESS"         : return MATCH_PARAM_TYPE.ADD_STEAL_SUCCESS;
			case "ADD_BUNT_SUCCESS"          : return MATCH_PARAM_TYPE.ADD_BUNT_SUCCESS;
			// MAX is accepted like the other members, so a caller that must reject it has to check
			// for it separately after parsing.
			case "MAX"                       : return MATCH_PARAM_TYPE.MAX;
			// Unknown text returns -1 cast to the enum rather than throwing, and callers compare
			// against _ERR_PARSE to detect it. Passed to the to* methods, that value reaches their
			// default branches unless some member of the enum has the value -1.
			default                          : return ( MATCH_PARAM_TYPE )_ERR_PARSE;
		}
	}
	
	/// <summary>
	/// upper変換
	/// </summary>
	[System.Obsolete( "Use toUpper( this MATCH_PARAM_TYPE ) : string" )]
	public static string
	toString( int val )
	{ return toUpper( val ); }
	
	/// <summary>
	/// UpperCamel変換
	/// </summary>
	public static string
	toUpperCamel( this MATCH_PARAM_TYPE self )
	{
		// Same member set and order as fromString. A member added to the enum needs a case here
		// and in every other switch in this class, or it silently gets the default text.
		switch( self )
		{
			case MATCH_PARAM_TYPE.BASE_SWING_OR_NOT         : return "BaseSwingOrNot";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_NOT           : return "BaseHitOrNot";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_OUT           : return "BaseHitOrOut";
			case MATCH_PARAM_TYPE.BASE_HR_OR_NOT            : return "BaseHrOrNot";
			// Letter groups after a digit stay lowercase: BASE_1BH_OR_NOT splits into Base, 1bh,
			// Or, Not and joins as "Base1bhOrNot". BASE_HR_OR_NOT likewise becomes "BaseHrOrNot"
			// rather than keeping HR in capitals.
			case MATCH_PARAM_TYPE.BASE_1BH_OR_NOT           : return "Base1bhOrNot";
			case MATCH_PARAM_TYPE.BASE_2BH_OR_3BH           : return "Base2bhOr3bh";
			case MATCH_PARAM_TYPE.BASE_GROUND_OR_FLY        : return "BaseGroundOrFly";
			case MATCH_PARAM_TYPE.BASE_ERROR_OR_NOT         : return "BaseErrorOrNot";
			case MATCH_PARAM_TYPE.ADD_DOUBLE_PLAY_SUCCESS   : return "AddDoublePlaySuccess";
			case MATCH_PARAM_TYPE.ADD_TOUCH_UP_SUCCESS      : return "AddTouchUpSuccess";
			case MATCH_PARAM_TYPE.ADD_RUNNER_CHALLENGE_BASE : return "AddRunnerChallengeBase";
			case MATCH_PARAM_TYPE.ADD_STEAL_SUCCESS         : return "AddStealSuccess";
			case MATCH_PARAM_TYPE.ADD_BUNT_SUCCESS          : return "AddBuntSuccess";
			case MATCH_PARAM_TYPE.MAX                       : return "Max";
			// An unmatched value, such as the -1 from a failed fromString or an out-of-range int
			// passed to the Obsolete overload, yields an empty string.
			default                                         : return string.Empty;
		}
	}
	
	/// <summary>
	/// UpperCamel変換
	/// </summary>
	[System.Obsolete( "Use toUpperCamel( this MATCH_PARAM_TYPE ) : string" )]
	public static string
	toUpperCamel( int val )
	{ return toUpperCamel( ( MATCH_PARAM_TYPE )val ); }
	
	/// <summary>
	/// lowerCamel変換
	/// </summary>
	[System.Obsolete( "Use toLowerCamel( this MATCH_PARAM_TYPE ) : string" )]
	public static string
	toLowerCamel( int val )
	{ return toLowerCamel( ( MATCH_PARAM_TYPE )val ); }
	
	/// <summary>
	/// lowerCamel変換
	/// </summary>
	public static string
	toLowerCamel( this MATCH_PARAM_TYPE self )
	{
		// Each result is the toUpperCamel text with only its first letter lowered, e.g.
		// "AddStealSuccess" becomes "addStealSuccess" and "Base2bhOr3bh" becomes "base2bhOr3bh".
		switch( self )
		{
			case MATCH_PARAM_TYPE.BASE_SWING_OR_NOT         : return "baseSwingOrNot";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_NOT           : return "baseHitOrNot";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_OUT           : return "baseHitOrOut";
			case MATCH_PARAM_TYPE.BASE_HR_OR_NOT            : return "baseHrOrNot";
			case MATCH_PARAM_TYPE.BASE_1BH_OR_NOT           : return "base1bhOrNot";
			case MATCH_PARAM_TYPE.BASE_2BH_OR_3BH           : return "base2bhOr3bh";
			case MATCH_PARAM_TYPE.BASE_GROUND_OR_FLY        : return "baseGroundOrFly";
			case MATCH_PARAM_TYPE.BASE_ERROR_OR_NOT         : return "baseErrorOrNot";
			case MATCH_PARAM_TYPE.ADD_DOUBLE_PLAY_SUCCESS   : return "addDoublePlaySuccess";
			case MATCH_PARAM_TYPE.ADD_TOUCH_UP_SUCCESS      : return "addTouchUpSuccess";
			case MATCH_PARAM_TYPE.ADD_RUNNER_CHALLENGE_BASE : return "addRunnerChallengeBase";
			case MATCH_PARAM_TYPE.ADD_STEAL_SUCCESS         : return "addStealSuccess";
			case MATCH_PARAM_TYPE.ADD_BUNT_SUCCESS          : return "addBuntSuccess";
			case MATCH_PARAM_TYPE.MAX                       : return "max";
			default                                         : return string.Empty;
		}
	}
	
	/// <summary>
	/// upper変換
	/// </summary>
	[System.Obsolete( "Use toUpper( this MATCH_PARAM_TYPE ) : string" )]
	public static string
	toUpper( int val )
	{ return toUpper( ( MATCH_PARAM_TYPE )val ); }
	
	/// <summary>
	/// upper変換
	/// </summary>
	public static string
	toUpper( this MATCH_PARAM_TYPE self )
	{
		// Returns the member's own name, the same text fromString accepts. The Obsolete
		// toString(int) also ends here, by way of toUpper(int).
		switch( self )
		{
			case MATCH_PARAM_TYPE.BASE_SWING_OR_NOT         : return "BASE_SWING_OR_NOT";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_NOT           : return "BASE_HIT_OR_NOT";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_OUT           : return "BASE_HIT_OR_OUT";
			case MATCH_PARAM_TYPE.BASE_HR_OR_NOT            : return "BASE_HR_OR_NOT";
			case MATCH_PARAM_TYPE.BASE_1BH_OR_NOT           : return "BASE_1BH_OR_NOT";
			case MATCH_PARAM_TYPE.BASE_2BH_OR_3BH           : return "BASE_2BH_OR_3BH";
			case MATCH_PARAM_TYPE.BASE_GROUND_OR_FLY        : return "BASE_GROUND_OR_FLY";
			case MATCH_PARAM_TYPE.BASE_ERROR_OR_NOT         : return "BASE_ERROR_OR_NOT";
			case MATCH_PARAM_TYPE.ADD_DOUBLE_PLAY_SUCCESS   : return "ADD_DOUBLE_PLAY_SUCCESS";
			case MATCH_PARAM_TYPE.ADD_TOUCH_UP_SUCCESS      : return "ADD_TOUCH_UP_SUCCESS";
			case MATCH_PARAM_TYPE.ADD_RUNNER_CHALLENGE_BASE : return "ADD_RUNNER_CHALLENGE_BASE";
			case MATCH_PARAM_TYPE.ADD_STEAL_SUCCESS         : return "ADD_STEAL_SUCCESS";
			case MATCH_PARAM_TYPE.ADD_BUNT_SUCCESS          : return "ADD_BUNT_SUCCESS";
			case MATCH_PARAM_TYPE.MAX                       : return "MAX";
			// An empty string on no match; feeding it back to fromString yields _ERR_PARSE again.
			default                                         : return string.Empty;
		}
	}
	
	/// <summary>
	/// lower変換
	/// </summary>
	[System.Obsolete( "Use toLower( this MATCH_PARAM_TYPE ) : string" )]
	public static string
	toLower( int val )
	{ return toLower( ( MATCH_PARAM_TYPE )val ); }
	
	/// <summary>
	/// lower変換
	/// </summary>
	public static string
	toLower( this MATCH_PARAM_TYPE self )
	{
		// Lower-snake form of the member name, e.g. ADD_TOUCH_UP_SUCCESS becomes
		// "add_touch_up_success".
		switch( self )
		{
			case MATCH_PARAM_TYPE.BASE_SWING_OR_NOT         : return "base_swing_or_not";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_NOT           : return "base_hit_or_not";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_OUT           : return "base_hit_or_out";
			case MATCH_PARAM_TYPE.BASE_HR_OR_NOT            : return "base_hr_or_not";
			case MATCH_PARAM_TYPE.BASE_1BH_OR_NOT           : return "base_1bh_or_not";
			case MATCH_PARAM_TYPE.BASE_2BH_OR_3BH           : return "base_2bh_or_3bh";
			case MATCH_PARAM_TYPE.BASE_GROUND_OR_FLY        : return "base_ground_or_fly";
			case MATCH_PARAM_TYPE.BASE_ERROR_OR_NOT         : return "base_error_or_not";
			case MATCH_PARAM_TYPE.ADD_DOUBLE_PLAY_SUCCESS   : return "add_double_play_success";
			case MATCH_PARAM_TYPE.ADD_TOUCH_UP_SUCCESS      : return "add_touch_up_success";
			case MATCH_PARAM_TYPE.ADD_RUNNER_CHALLENGE_BASE : return "add_runner_challenge_base";
			case MATCH_PARAM_TYPE.ADD_STEAL_SUCCESS         : return "add_steal_success";
			case MATCH_PARAM_TYPE.ADD_BUNT_SUCCESS          : return "add_bunt_success";
			case MATCH_PARAM_TYPE.MAX                       : return "max";
			// Unlike the other converters, an unmatched value here returns the non-empty marker
			// "_ERROR". A caller testing for string.Empty will therefore not catch a failure from
			// this method.
			default                                         : return "_ERROR";
		}
	}

	/// <summary>
	/// コメント変換
	/// </summary>
	public static string
	toComment( this MATCH_PARAM_TYPE self )
	{
		// The BASE_ and ADD_ prefixes are dropped and the rest is lowercased, so ADD_BUNT_SUCCESS
		// gives "bunt_success" and BASE_1BH_OR_NOT gives "1bh_or_not".
		switch( self )
		{
			case MATCH_PARAM_TYPE.BASE_SWING_OR_NOT         : return "swing_or_not";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_NOT           : return "hit_or_not";
			case MATCH_PARAM_TYPE.BASE_HIT_OR_OUT           : return "hit_or_out";
			case MATCH_PARAM_TYPE.BASE_HR_OR_NOT            : return "hr_or_not";
			case MATCH_PARAM_TYPE.BASE_1BH_OR_NOT           : return "1bh_or_not";
			case MATCH_PARAM_TYPE.BASE_2BH_OR_3BH           : return "2bh_or_3bh";
			case MATCH_PARAM_TYPE.BASE_GROUND_OR_FLY        : return "ground_or_fly";
			case MATCH_PARAM_TYPE.BASE_ERROR_OR_NOT         : return "error_or_not";
			case MATCH_PARAM_TYPE.ADD_DOUBLE_PLAY_SUCCESS   : return "double_play_success";
			case MATCH_PARAM_TYPE.ADD_TOUCH_UP_SUCCESS      : return "touch_up_success";
			case MATCH_PARAM_TYPE.ADD_RUNNER_CHALLENGE_BASE : return "runner_challenge_base";
			case MATCH_PARAM_TYPE.ADD_STEAL_SUCCESS         : return "steal_success";
			case MATCH_PARAM_TYPE.ADD_BUNT_SUCCESS          : return "bunt_success";
			// MAX gets a Japanese label for the maximum value rather than a prefix-stripped
			// snake-case name like the other members.
			case MATCH_PARAM_TYPE.MAX                       : return "最大値";
			default                                         : return string.Empty;
		}
	}
#endregion Static Method

#region Static Property
	/// <summary>
	/// Every member the switches handle, MAX included, in the same order as the cases above. The
	/// array is built once and the same instance is returned on every read.
	/// </summary>
	public static MATCH_PARAM_TYPE[]
	List
	{ get
	  {
	  	// The first read allocates the array, and later reads skip this block. The check has no
	  	// lock, so two threads reading at first use may each build an array, though both hold the
	  	// same values.
	  	if( mList == null )
	  	{
	  		mList = new MATCH_PARAM_TYPE[]
	  		{
	  			MATCH_PARAM_TYPE.BASE_SWING_OR_NOT,        
				MATCH_PARAM_TYPE.BASE_HIT_OR_NOT,          
				MATCH_PARAM_TYPE.BASE_HIT_OR_OUT,          
				MATCH_PARAM_TYPE.BASE_HR_OR_NOT,           
				MATCH_PARAM_TYPE.BASE_1BH_OR_NOT,          
				MATCH_PARAM_TYPE.BASE_2BH_OR_3BH,          
				MATCH_PARAM_TYPE.BASE_GROUND_OR_FLY,       
				MATCH_PARAM_TYPE.BASE_ERROR_OR_NOT,        
				MATCH_PARAM_TYPE.ADD_DOUBLE_PLAY_SUCCESS,  
				MATCH_PARAM_TYPE.ADD_TOUCH_UP_SUCCESS,     
				MATCH_PARAM_TYPE.ADD_RUNNER_CHALLENGE_BASE,
				MATCH_PARAM_TYPE.ADD_STEAL_SUCCESS,        
				MATCH_PARAM_TYPE.ADD_BUNT_SUCCESS,         
				MATCH_PARAM_TYPE.MAX,                      
	  		};
	  	}
	  	// The cached array itself is returned, not a copy, so an element written by one caller is
	  	// seen by every later caller of List.
	  	return mList;
	  }
	}

	/// <summary>
	/// Holds the same fourteen members in the same order as List, MAX included. It is cached in its
	/// own field, so it is a separate array instance from List.
	/// </summary>
	public static MATCH_PARAM_TYPE[]
	ListWithoutNone
	{ get
	  {
	  	// Same lazy creation as List, keyed on its own field, so reading one property never builds
	  	// the other's array.
	  	if( mListWithoutNone == null )
	  	{
	  		mListWithoutNone = new MATCH_PARAM_TYPE[]
	  		{
	  			MATCH_PARAM_TYPE.BASE_SWING_OR_NOT,        
				MATCH_PARAM_TYPE.BASE_HIT_OR_NOT,          
				MATCH_PARAM_TYPE.BASE_HIT_OR_OUT,          
				MATCH_PARAM_TYPE.BASE_HR_OR_NOT,           
				MATCH_PARAM_TYPE.BASE_1BH_OR_NOT,          
				MATCH_PARAM_TYPE.BASE_2BH_OR_3BH,          
				MATCH_PARAM_TYPE.BASE_GROUND_OR_FLY,       
				MATCH_PARAM_TYPE.BASE_ERROR_OR_NOT,        
				MATCH_PARAM_TYPE.ADD_DOUBLE_PLAY_SUCCESS,  
				MATCH_PARAM_TYPE.ADD_TOUCH_UP_SUCCESS,     
				MATCH_PARAM_TYPE.ADD_RUNNER_CHALLENGE_BASE,
				MATCH_PARAM_TYPE.ADD_STEAL_SUCCESS,        
				MATCH_PARAM_TYPE.ADD_BUNT_SUCCESS,         
				MATCH_PARAM_TYPE.MAX,                      
	  		};
	  	}
	  	// Returns the shared cached instance, so sorting or writing into it alters what every
	  	// later reader of ListWithoutNone sees.
	  	return mListWithoutNone;
	  }
	}
#endregion Static Property
}
