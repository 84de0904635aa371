// 消費形態（現在未指定の項目も含んでいるが、今後必要になるかもしれないので残しているだけ。）

using System;
using System.Collections.Generic;

/// <summary>
/// 消費形態（現在未指定の項目も含んでいるが、今後必要になるかもしれないので残しているだけ。）
/// </summary>
public static class CEnumShopConsumptionType
{
    /// <summary>
    /// Matches only the exact, case-sensitive upper-snake names that toUpper produces. For example,
    /// "MONEY" gives MONEY. Anything else, such as "money", null or an unlisted string, falls to
    /// the default and yields the enum cast from _ERR_PARSE, so callers must compare against that
    /// value rather than expect an exception.
    /// </summary>
    public static SHOP_CONSUMPTION_TYPE fromString(string str)
    {
        switch (str)
        {
        case "NONE" : return SHOP_CONSUMPTION_TYPE.NONE ; 
        case "BILLING_POINT" : return SHOP_CONSUMPTION_TYPE.BILLING_POINT ; 
        case "MONEY" : return SHOP_CONSUMPTION_TYPE.MONEY ; 
        case "DRAFT_POINT" : return SHOP_CONSUMPTION_TYPE.DRAFT_POINT ; 
        case "REAL" : return SHOP_CONSUMPTION_TYPE.REAL ; 
        case "MOBA_COIN" : return SHOP_CONSUMPTION_TYPE.MOBA_COIN ; 
        default : return (SHOP_CONSUMPTION_TYPE)_ERR_PARSE;
        }
    }
    /// <summary>
    /// Sentinel that fromString returns as (SHOP_CONSUMPTION_TYPE)-1 when no name matches. None of
    /// the converters has a case for it, so passing it back in gives an empty string, or "_ERROR"
    /// from toLower.
    /// </summary>
    public const int _ERR_PARSE = -1;

    /// <summary>
    /// Forwards to the int overload of toUpper, which casts the integer to the enum, so an integer
    /// outside the listed members produces an empty string.
    /// </summary>
    [Obsolete( "Use toUpper( this SHOP_CONSUMPTION_TYPE ) : string" )]
	public static string toString(int val)
	{
		return toUpper(val);
	}

    /// <summary>
    /// Gives the UpperCamel form, e.g. BILLING_POINT becomes "BillingPoint". Values without a case,
    /// including the parse sentinel, return string.Empty.
    /// </summary>
    public static string toUpperCamel(this SHOP_CONSUMPTION_TYPE self)
	{
		switch (self)
		{
        case SHOP_CONSUMPTION_TYPE.NONE : return "None";
        case SHOP_CONSUMPTION_TYPE.BILLING_POINT : return "BillingPoint";
        case SHOP_CONSUMPTION_TYPE.MONEY : return "Money";
        case SHOP_CONSUMPTION_TYPE.DRAFT_POINT : return "DraftPoint";
        case SHOP_CONSUMPTION_TYPE.REAL : return "Real";
        case SHOP_CONSUMPTION_TYPE.MOBA_COIN : return "MobaCoin";
        default: return string.Empty;
		}
	}

    [Obsolete( "Use toUpperCamel( this SHOP_CONSUMPTION_TYPE ) : string" )]
    public static string toUpperCamel( int val )
    {
        // The cast accepts any int, so an undefined value reaches the switch default rather than
        // throwing.
        return toUpperCamel( (SHOP_CONSUMPTION_TYPE)val );
    }

	/// <summary>
	/// Same spelling as toUpperCamel with the first letter lowered, e.g. MOBA_COIN gives
	/// "mobaCoin".
	/// </summary>
	public static string toLowerCamel(this SHOP_CONSUMPTION_TYPE self)
	{
		switch (self)
		{
        case SHOP_CONSUMPTION_TYPE.NONE : return "none";
        case SHOP_CONSUMPTION_TYPE.BILLING_POINT : return "billingPoint";
        case SHOP_CONSUMPTION_TYPE.MONEY : return "money";
        case SHOP_CONSUMPTION_TYPE.DRAFT_POINT : return "draftPoint";
        case SHOP_CONSUMPTION_TYPE.REAL : return "real";
        case SHOP_CONSUMPTION_TYPE.MOBA_COIN : return "mobaCoin";
		default: return string.Empty;
		}
	}
    
    [Obsolete( "Use toLowerCamel( this SHOP_CONSUMPTION_TYPE ) : string" )]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (SHOP_CONSUMPTION_TYPE)val );
    }

	/// <summary>
	/// Each listed member's output is exactly the string fromString accepts for it, so toUpper
	/// followed by fromString returns the original value.
	/// </summary>
	public static string toUpper(this SHOP_CONSUMPTION_TYPE self)
	{
		switch (self)
		{
        case SHOP_CONSUMPTION_TYPE.NONE : return "NONE";
        case SHOP_CONSUMPTION_TYPE.BILLING_POINT : return "BILLING_POINT";
        case SHOP_CONSUMPTION_TYPE.MONEY : return "MONEY";
        case SHOP_CONSUMPTION_TYPE.DRAFT_POINT : return "DRAFT_POINT";
        case SHOP_CONSUMPTION_TYPE.REAL : return "REAL";
        case SHOP_CONSUMPTION_TYPE.MOBA_COIN : return "MOBA_COIN";
        default: return string.Empty;
		}
	}

    [Obsolete( "Use toUpper( this SHOP_CONSUMPTION_TYPE ) : string" )]
    public static string toUpper( int val )
    {
        return toUpper( (SHOP_CONSUMPTION_TYPE)val );
    }

	/// <summary>
	/// Lowercase snake form, e.g. DRAFT_POINT gives "draft_point". Unlike the other converters, an
	/// unmatched value returns the literal "_ERROR" instead of an empty string, so a caller testing
	/// for empty will not catch it here.
	/// </summary>
	public static string toLower(this SHOP_CONSUMPTION_TYPE self)
	{
		switch (self)
		{
        case SHOP_CONSUMPTION_TYPE.NONE : return "none";
        case SHOP_CONSUMPTION_TYPE.BILLING_POINT : return "billing_point";
        case SHOP_CONSUMPTION_TYPE.MONEY : return "money";
        case SHOP_CONSUMPTION_TYPE.DRAFT_POINT : return "draft_point";
        case SHOP_CONSUMPTION_TYPE.REAL : return "real";
        case SHOP_CONSUMPTION_TYPE.MOBA_COIN : return "moba_coin";
        default: return "_ERROR";
		}
	}
    
    [Obsolete( "Use toLower( this SHOP_CONSUMPTION_TYPE ) : string" )]
    public static string toLower( int val )
    {
        return toLower( (SHOP_CONSUMPTION_TYPE)val );
    }
    

	/// <summary>
	/// Returns a Japanese display label. BILLING_POINT and MOBA_COIN share the same label, so the
	/// label alone cannot identify the value.
	/// </summary>
	public static string toComment(this SHOP_CONSUMPTION_TYPE self)
	{
		switch (self)
		{
        case SHOP_CONSUMPTION_TYPE.NONE : return "なし";
        case SHOP_CONSUMPTION_TYPE.BILLING_POINT : return "有料";
        case SHOP_CONSUMPTION_TYPE.MONEY : return "無料";
        case SHOP_CONSUMPTION_TYPE.DRAFT_POINT : return "ドラフトポイント";
        case SHOP_CONSUMPTION_TYPE.REAL : return "現実通貨";
        case SHOP_CONSUMPTION_TYPE.MOBA_COIN : return "有料";
		default: return string.Empty;
		}
    }
    /// <summary>
    /// Cache behind List, left null until the property is first read.
    /// </summary>
    private static SHOP_CONSUMPTION_TYPE[] mList = null;
    public static SHOP_CONSUMPTION_TYPE[] List
    {
        get
        {
            // The array is built on first access, and later calls return that same instance, so a
            // caller that writes into it changes what every other caller sees.
            if (mList == null)
            {
                mList = new SHOP_CONSUMPTION_TYPE[]
                {
                    SHOP_CONSUMPTION_TYPE.NONE
                    ,SHOP_CONSUMPTION_TYPE.BILLING_POINT
                    ,SHOP_CONSUMPTION_TYPE.MONEY
                    ,SHOP_CONSUMPTION_TYPE.DRAFT_POINT
                    ,SHOP_CONSUMPTION_TYPE.REAL
                    ,SHOP_CONSUMPTION_TYPE.MOBA_COIN
                };
            }
            return mList;
        }
    }
    /// <summary>
    /// Cache behind ListWithoutNone, filled lazily in the same way as mList.
    /// </summary>
    private static SHOP_CONSUMPTION_TYPE[] mListWithoutNone;
    public static SHOP_CONSUMPTION_TYPE[] ListWithoutNone
    {
        get
        {
            if (mListWithoutNone == null)
            {
                // Holds the same members in the same order as List with NONE left out, giving five
                // entries.
                mListWithoutNone = new SHOP_CONSUMPTION_TYPE[]
                {
                    SHOP_CONSUMPTION_TYPE.BILLING_POINT
                    ,SHOP_CONSUMPTION_TYPE.MONEY
                    ,SHOP_CONSUMPTION_TYPE.DRAFT_POINT
                    ,SHOP_CONSUMPTION_TYPE.REAL
                    ,SHOP_CONSUMPTION_TYPE.MOBA_COIN
                };
            }
            return mListWithoutNone;
        }
    }
    private static Dictionary<string, int> mNameToValue;
}
