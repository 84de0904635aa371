/*
 * Maps the present-type enum to and from text: fromString parses exact uppercase names, and
 * extension methods render each value as UpperCamel, lowerCamel, UPPERCASE, snake lowercase or a
 * Japanese display label. Every switch covers the same ten members, NONE through MAX, so adding a
 * member means updating each switch and both lists to keep them in step. The int overloads are
 * obsolete; they cast to the enum and forward to the matching extension method. Two cached arrays
 * give the members in a fixed order, with and without NONE.
 */
using System.Collections.Generic;

/// <summary>
/// プレゼント区分の列挙定数と文字列の相互変換を行う。
/// </summary>
public static class CEnumPresentType
{
	/// <summary>
	/// パースエラー
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Cache for List; stays null until the getter first runs, then holds the one array handed to
	/// every caller.
	/// </summary>
	private static PRESENT_TYPE[] mList = null;

	/// <summary>
	/// Cache for ListWithoutNone, filled lazily in the same way as mList.
	/// </summary>
	private static PRESENT_TYPE[] mListWithoutNone = null;

	private static Dictionary<string, int> xp = null;

	/// <summary>
	/// 文字列を列挙定数に変換する。該当しない文字列の場合は _ERR_PARSE を返す。
	/// </summary>
	public static PRESENT_TYPE fromString(string str)
	{
		// Matching is exact and case-sensitive, so only the UPPERCASE spellings produced by
		// toUpper parse: "ITEM" gives ITEM, while "Item" or "item" falls to default.
		switch (str) 
		{
			case "NONE":				return PRESENT_TYPE.NONE;
			case "MONEY":				return PRESENT_TYPE.MONEY;
			case "CHARA":				return PRESENT_TYPE.CHARA;
			case "ITEM":				return PRESENT_TYPE.ITEM;
			case "BILLING_POINT":		return PRESENT_TYPE.BILLING_POINT;
			case "DRAFT_POINT":		return PRESENT_TYPE.DRAFT_POINT;
			case "BUILDING":			return PRESENT_TYPE.BUILDING;
			case "EQUIP":				return PRESENT_TYPE.EQUIP;
			case "GAME_EVENT_POINT":	return PRESENT_TYPE.GAME_EVENT_POINT;
			case "MAX":				return PRESENT_TYPE.MAX;


						default:
				// Unknown text yields the value -1 cast to the enum; callers detect failure by
				// comparing the result with (PRESENT_TYPE)_ERR_PARSE.
				return (PRESENT_TYPE)_ERR_PARSE;
		}
	}


	#region Deleting / Deprecated methods


	/// <summary>
	/// CEnumPresentType.toUpper() を使用してください。
	/// </summary>
	[System.Obsolete( "Use toUpper( this PRESENT_TYPE ) : string" )]
	public static string toString( int val )
	{
		// Forwards to the obsolete toUpper(int), which casts and then calls the extension toUpper.
		return toUpper( val );
	}


	#region Deprecated Case Conversion

	/// <summary>
	/// UpperCamel を返す
	/// (未実装の列挙定数が渡された実行時エラーを防ぐため、default を返すように実装しれいる。)
	/// </summary>
	public static string toUpperCamel( this PRESENT_TYPE self)
	{
		// An undefined value, such as a cast int outside the declared members, reaches default and
		// returns an empty string instead of throwing.
		switch (self) 
		{
			case PRESENT_TYPE.NONE:				return "None";
			case PRESENT_TYPE.MONEY:			return "Money";
			case PRESENT_TYPE.CHARA:			return "Chara";
			case PRESENT_TYPE.ITEM:				return "Item";
			case PRESENT_TYPE.BILLING_POINT:	return "BillingPoint";
			case PRESENT_TYPE.DRAFT_POINT:		return "DraftPoint";
			case PRESENT_TYPE.BUILDING:			return "Building";
			case PRESENT_TYPE.EQUIP:			return "Equip";
			case PRESENT_TYPE.GAME_EVENT_POINT:	return "GameEventPoint";
			case PRESENT_TYPE.MAX:			return "Max";

			default:	
				return string.Empty;
		}
	}


	[System.Obsolete( "Use toUpperCamel( this PRESENT_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		// The cast does no range check; toUpperCamel(99) reaches the default branch and returns an
		// empty string.
		return toUpperCamel( (PRESENT_TYPE)val ); 
	}


	/// <summary>
	/// lowerCamel を返す
	/// (未実装の列挙定数が渡された実行時エラーを防ぐため、default を返すように実装しれいる。)
	/// </summary>
	public static string toLowerCamel( this PRESENT_TYPE self)
	{
		// Multi-word members join their words, so BILLING_POINT becomes "billingPoint", unlike
		// toLower's "billing_point".
		switch (self) 
		{
			case PRESENT_TYPE.NONE:				return "none";
			case PRESENT_TYPE.MONEY:			return "money";
			case PRESENT_TYPE.CHARA:			return "chara";
			case PRESENT_TYPE.ITEM:				return "item";
			case PRESENT_TYPE.BILLING_POINT:	return "billingPoint";
			case PRESENT_TYPE.DRAFT_POINT:		return "draftPoint";
			case PRESENT_TYPE.BUILDING:			return "building";
			case PRESENT_TYPE.EQUIP:			return "equip";
			case PRESENT_TYPE.GAME_EVENT_POINT:	return "gameEventPoint";
			case PRESENT_TYPE.MAX:			return "max";

			default:	
				return string.Empty;
		}
	}


	[System.Obsolete( "Use toLowerCamel( this PRESENT_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (PRESENT_TYPE)val ); 
	}


	#endregion
		
	#region Deprecated Letter Case Conversion

	/// <summary>
	/// UPPERCASE を返す
	/// (未実装の列挙定数が渡された実行時エラーを防ぐため、default を返すように実装しれいる。)
	/// </summary>
	public static string toUpper( this PRESENT_TYPE self )
	{
		// Outputs match the case labels in fromString, so for these ten members
		// fromString(x.toUpper()) returns x.
		switch (self) 
		{
			case PRESENT_TYPE.NONE:				return "NONE";
			case PRESENT_TYPE.MONEY:			return "MONEY";
			case PRESENT_TYPE.CHARA:			return "CHARA";
			case PRESENT_TYPE.ITEM:				return "ITEM";
			case PRESENT_TYPE.BILLING_POINT:	return "BILLING_POINT";
			case PRESENT_TYPE.DRAFT_POINT:		return "DRAFT_POINT";
			case PRESENT_TYPE.BUILDING:			return "BUILDING";
			case PRESENT_TYPE.EQUIP:			return "EQUIP";
			case PRESENT_TYPE.GAME_EVENT_POINT:	return "GAME_EVENT_POINT";
			case PRESENT_TYPE.MAX:				return "MAX";

			default:
				return string.Empty;
		}
	}


	[System.Obsolete( "Use toUpper( this PRESENT_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		// Cast without range check; an undefined int yields an empty string.
		return toUpper( (PRESENT_TYPE)val );
	}
	

	/// <summary>
	/// lowercase を返す
	/// (未実装の列挙定数が渡された実行時エラーを防ぐため、default を返すように実装しれいる。)
	/// </summary>
	public static string toLower( this PRESENT_TYPE self )
	{
		// Multi-word members keep their underscores, giving snake_case such as "game_event_point".
		switch (self) 
		{
			case PRESENT_TYPE.NONE:				return "none";
			case PRESENT_TYPE.MONEY:			return "money";
			case PRESENT_TYPE.CHARA:			return "chara";
			case PRESENT_TYPE.ITEM:				return "item";
			case PRESENT_TYPE.BILLING_POINT:	return "billing_point";
			case PRESENT_TYPE.DRAFT_POINT:		return "draft_point";
			case PRESENT_TYPE.BUILDING:			return "building";
			case PRESENT_TYPE.EQUIP:			return "equip";
			case PRESENT_TYPE.GAME_EVENT_POINT:	return "game_event_point";
			case PRESENT_TYPE.MAX:				return "max";

			default:	
				// The fallback here is the literal "_ERROR", whereas the other converters in this
				// class return string.Empty.
				return "_ERROR";
		}
	}


	[System.Obsolete( "Use toLower( this PRESENT_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (PRESENT_TYPE)val );
	}


	#endregion

	#endregion  // Deleting / Deprecated methods


	/// <summary>
	/// 表示用の日本語名を返す
	/// </summary>
	public static string toComment( this PRESENT_TYPE self )
	{
		// 取得できない列挙定数名はデフォルトで 空文字を返す
		switch ( self )
		{
			// Japanese display label for each member; any other value returns an empty string.
			case PRESENT_TYPE.NONE:				return "なし";
			case PRESENT_TYPE.MONEY:			return "ゲーム内通貨";
			case PRESENT_TYPE.CHARA:			return "キャラクター";
			case PRESENT_TYPE.ITEM:				return "アイテム";
			case PRESENT_TYPE.BILLING_POINT:	return "課金通貨";
			case PRESENT_TYPE.DRAFT_POINT:		return "ドラフトポイント";
			case PRESENT_TYPE.BUILDING:			return "施設";
			case PRESENT_TYPE.EQUIP:			return "装備品";
			case PRESENT_TYPE.GAME_EVENT_POINT:	return "イベントポイント";
			case PRESENT_TYPE.MAX:				return "最大";

			default:
				return string.Empty;
		}
	}


	public static PRESENT_TYPE[] List
	{
		get
		{
			// Built on first access; later calls skip construction and return the cached instance.
			if ( mList == null )
			{
				mList = new PRESENT_TYPE[]
				{
					PRESENT_TYPE.NONE,
					PRESENT_TYPE.MONEY,
					PRESENT_TYPE.CHARA,
					PRESENT_TYPE.ITEM,
					PRESENT_TYPE.BILLING_POINT,
					PRESENT_TYPE.DRAFT_POINT,
					PRESENT_TYPE.BUILDING,
					PRESENT_TYPE.EQUIP,
					PRESENT_TYPE.GAME_EVENT_POINT,
					PRESENT_TYPE.MAX
				};
			}
			// The array itself is returned, not a copy, so changing an element alters what every
			// later caller of List sees.
			return mList;
		}
	}
	
	/// <summary>
	/// CEnumPresentType.ListWithoutNone要素のlength には、NONE型の要素数は含まれていません。また、 PRESENT_TYPE.NONE が要素として含まれません。
	/// </summary>
	public static PRESENT_TYPE[] ListWithoutNone
	{
		get
		{
			if ( mListWithoutNone == null )
			{
				// Same order as List minus NONE, nine entries, with MAX still included.
				mListWithoutNone = new PRESENT_TYPE[]
				{
					PRESENT_TYPE.MONEY,
					PRESENT_TYPE.CHARA,
					PRESENT_TYPE.ITEM,
					PRESENT_TYPE.BILLING_POINT,
					PRESENT_TYPE.DRAFT_POINT,
					PRESENT_TYPE.BUILDING,
					PRESENT_TYPE.EQUIP,
					PRESENT_TYPE.GAME_EVENT_POINT,
					PRESENT_TYPE.MAX
				};
			}
			// Returns the shared cached array, as List does.
			return mListWithoutNone;
		}
	}
}
