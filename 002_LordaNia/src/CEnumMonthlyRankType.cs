//
// Enum定義
//
// PLEASE DO NOT EDIT BY MANUAL !!
// @see データ仕様書
//
using System.Collections.Generic;

//
// MONTHLY_RANK_TYPE
//
public static class CEnumMonthlyRankType
{
	/**
	 * fromString()で解析出来なかった時の返却値
	 */
	public	const	int	_ERR_PARSE	= -1;

	private	static	MONTHLY_RANK_TYPE[]	mList	= null;
	private	static	MONTHLY_RANK_TYPE[]	mListWithoutNone;
	/**
	 * String to Enum<MONTHLY_RANK_TYPE>
	 */
	public	static	MONTHLY_RANK_TYPE	fromString(string str)
	{
		switch(str)
		{
		case	"NONE": return	MONTHLY_RANK_TYPE.NONE;
		case	"E_DOWN": return	MONTHLY_RANK_TYPE.E_DOWN;
		case	"E": return	MONTHLY_RANK_TYPE.E;
		case	"E_UP": return	MONTHLY_RANK_TYPE.E_UP;
		case	"D_DOWN": return	MONTHLY_RANK_TYPE.D_DOWN;
		case	"D": return	MONTHLY_RANK_TYPE.D;
		case	"D_UP": return	MONTHLY_RANK_TYPE.D_UP;
		case	"C_DOWN": return	MONTHLY_RANK_TYPE.C_DOWN;
		case	"C": return	MONTHLY_RANK_TYPE.C;
		case	"C_UP": return	MONTHLY_RANK_TYPE.C_UP;
		case	"B_DOWN": return	MONTHLY_RANK_TYPE.B_DOWN;
		case	"B": return	MONTHLY_RANK_TYPE.B;
		case	"B_UP": return	MONTHLY_RANK_TYPE.B_UP;
		case	"A_DOWN": return	MONTHLY_RANK_TYPE.A_DOWN;
		case	"A": return	MONTHLY_RANK_TYPE.A;
		case	"A_UP": return	MONTHLY_RANK_TYPE.A_UP;
		case	"AA_DOWN": return	MONTHLY_RANK_TYPE.AA_DOWN;
		case	"AA": return	MONTHLY_RANK_TYPE.AA;
		case	"AA_UP": return	MONTHLY_RANK_TYPE.AA_UP;
		case	"AAA_DOWN": return	MONTHLY_RANK_TYPE.AAA_DOWN;
		case	"AAA": return	MONTHLY_RANK_TYPE.AAA;
		case	"AAA_UP": return	MONTHLY_RANK_TYPE.AAA_UP;
		case	"S_DOWN": return	MONTHLY_RANK_TYPE.S_DOWN;
		case	"S": return	MONTHLY_RANK_TYPE.S;
		case	"S_UP": return	MONTHLY_RANK_TYPE.S_UP;
		}
		return (MONTHLY_RANK_TYPE)_ERR_PARSE;
	}
	/**
	 * Enum<MONTHLY_RANK_TYPE> to String(大文字版)
	 * @note toUpper() にそのうちリネームされるので今は使わないようにしてくだされ。
	 */
	[System.Obsolete("Use toUpper( this MONTHLY_RANK_TYPE ) : string")]
	public static string toString(int val)
	{
		return toUpper(val);
	}
	public	static	string	toUpperCamel(this MONTHLY_RANK_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_RANK_TYPE.NONE: return	"None";
		case	MONTHLY_RANK_TYPE.E_DOWN: return	"EDown";
		case	MONTHLY_RANK_TYPE.E: return	"E";
		case	MONTHLY_RANK_TYPE.E_UP: return	"EUp";
		case	MONTHLY_RANK_TYPE.D_DOWN: return	"DDown";
		case	MONTHLY_RANK_TYPE.D: return	"D";
		case	MONTHLY_RANK_TYPE.D_UP: return	"DUp";
		case	MONTHLY_RANK_TYPE.C_DOWN: return	"CDown";
		case	MONTHLY_RANK_TYPE.C: return	"C";
		case	MONTHLY_RANK_TYPE.C_UP: return	"CUp";
		case	MONTHLY_RANK_TYPE.B_DOWN: return	"BDown";
		case	MONTHLY_RANK_TYPE.B: return	"B";
		case	MONTHLY_RANK_TYPE.B_UP: return	"BUp";
		case	MONTHLY_RANK_TYPE.A_DOWN: return	"ADown";
		case	MONTHLY_RANK_TYPE.A: return	"A";
		case	MONTHLY_RANK_TYPE.A_UP: return	"AUp";
		case	MONTHLY_RANK_TYPE.AA_DOWN: return	"AaDown";
		case	MONTHLY_RANK_TYPE.AA: return	"Aa";
		case	MONTHLY_RANK_TYPE.AA_UP: return	"AaUp";
		case	MONTHLY_RANK_TYPE.AAA_DOWN: return	"AaaDown";
		case	MONTHLY_RANK_TYPE.AAA: return	"Aaa";
		case	MONTHLY_RANK_TYPE.AAA_UP: return	"AaaUp";
		case	MONTHLY_RANK_TYPE.S_DOWN: return	"SDown";
		case	MONTHLY_RANK_TYPE.S: return	"S";
		case	MONTHLY_RANK_TYPE.S_UP: return	"SUp";
		}
		return	string.Empty;
	}
	[System.Obsolete("Use toUpperCamel( this MONTHLY_RANK_TYPE ) : string")]
	public static string toUpperCamel(int val)
	{
		return toUpperCamel((MONTHLY_RANK_TYPE)val);
	}
	public	static	string	toLowerCamel(this MONTHLY_RANK_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_RANK_TYPE.NONE: return	"none";
		case	MONTHLY_RANK_TYPE.E_DOWN: return	"eDown";
		case	MONTHLY_RANK_TYPE.E: return	"eE";
		case	MONTHLY_RANK_TYPE.E_UP: return	"eUp";
		case	MONTHLY_RANK_TYPE.D_DOWN: return	"dDown";
		case	MONTHLY_RANK_TYPE.D: return	"dD";
		case	MONTHLY_RANK_TYPE.D_UP: return	"dUp";
		case	MONTHLY_RANK_TYPE.C_DOWN: return	"cDown";
		case	MONTHLY_RANK_TYPE.C: return	"cC";
		case	MONTHLY_RANK_TYPE.C_UP: return	"cUp";
		case	MONTHLY_RANK_TYPE.B_DOWN: return	"bDown";
		case	MONTHLY_RANK_TYPE.B: return	"bB";
		case	MONTHLY_RANK_TYPE.B_UP: return	"bUp";
		case	MONTHLY_RANK_TYPE.A_DOWN: return	"aDown";
		case	MONTHLY_RANK_TYPE.A: return	"aA";
		case	MONTHLY_RANK_TYPE.A_UP: return	"aUp";
		case	MONTHLY_RANK_TYPE.AA_DOWN: return	"aaDown";
		case	MONTHLY_RANK_TYPE.AA: return	"aa";
		case	MONTHLY_RANK_TYPE.AA_UP: return	"aaUp";
		case	MONTHLY_RANK_TYPE.AAA_DOWN: return	"aaaDown";
		case	MONTHLY_RANK_TYPE.AAA: return	"aaa";
		case	MONTHLY_RANK_TYPE.AAA_UP: return	"aaaUp";
		case	MONTHLY_RANK_TYPE.S_DOWN: return	"sDown";
		case	MONTHLY_RANK_TYPE.S: return	"sS";
		case	MONTHLY_RANK_TYPE.S_UP: return	"sUp";
		}
		return	string.Empty;
	}
	[System.Obsolete("Use toLowerCamel( this MONTHLY_RANK_TYPE ) : string")]
	public static string toLowerCamel(int val)
	{
		return toLowerCamel((MONTHLY_RANK_TYPE)val);
	}
	public	static	string	toUpper(this MONTHLY_RANK_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_RANK_TYPE.NONE: return	"NONE";
		case	MONTHLY_RANK_TYPE.E_DOWN: return	"E_DOWN";
		case	MONTHLY_RANK_TYPE.E: return	"E";
		case	MONTHLY_RANK_TYPE.E_UP: return	"E_UP";
		case	MONTHLY_RANK_TYPE.D_DOWN: return	"D_DOWN";
		case	MONTHLY_RANK_TYPE.D: return	"D";
		case	MONTHLY_RANK_TYPE.D_UP: return	"D_UP";
		case	MONTHLY_RANK_TYPE.C_DOWN: return	"C_DOWN";
		case	MONTHLY_RANK_TYPE.C: return	"C";
		case	MONTHLY_RANK_TYPE.C_UP: return	"C_UP";
		case	MONTHLY_RANK_TYPE.B_DOWN: return	"B_DOWN";
		case	MONTHLY_RANK_TYPE.B: return	"B";
		case	MONTHLY_RANK_TYPE.B_UP: return	"B_UP";
		case	MONTHLY_RANK_TYPE.A_DOWN: return	"A_DOWN";
		case	MONTHLY_RANK_TYPE.A: return	"A";
		case	MONTHLY_RANK_TYPE.A_UP: return	"A_UP";
		case	MONTHLY_RANK_TYPE.AA_DOWN: return	"AA_DOWN";
		case	MONTHLY_RANK_TYPE.AA: return	"AA";
		case	MONTHLY_RANK_TYPE.AA_UP: return	"AA_UP";
		case	MONTHLY_RANK_TYPE.AAA_DOWN: return	"AAA_DOWN";
		case	MONTHLY_RANK_TYPE.AAA: return	"AAA";
		case	MONTHLY_RANK_TYPE.AAA_UP: return	"AAA_UP";
		case	MONTHLY_RANK_TYPE.S_DOWN: return	"S_DOWN";
		case	MONTHLY_RANK_TYPE.S: return	"S";
		case	MONTHLY_RANK_TYPE.S_UP: return	"S_UP";
		}
		return	string.Empty;
	}
	[System.Obsolete("Use toUpper( this MONTHLY_RANK_TYPE ) : string")]
	public static string toUpper(int val)
	{
		return toUpper((MONTHLY_RANK_TYPE)val);
	}
	public	static	string	toLower(this MONTHLY_RANK_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_RANK_TYPE.NONE: return	"none";
		case	MONTHLY_RANK_TYPE.E_DOWN: return	"e_down";
		case	MONTHLY_RANK_TYPE.E: return	"e";
		case	MONTHLY_RANK_TYPE.E_UP: return	"e_up";
		case	MONTHLY_RANK_TYPE.D_DOWN: return	"d_down";
		case	MONTHLY_RANK_TYPE.D: return	"d";
		case	MONTHLY_RANK_TYPE.D_UP: return	"d_up";
		case	MONTHLY_RANK_TYPE.C_DOWN: return	"c_down";
		case	MONTHLY_RANK_TYPE.C: return	"c";
		case	MONTHLY_RANK_TYPE.C_UP: return	"c_up";
		case	MONTHLY_RANK_TYPE.B_DOWN: return	"b_down";
		case	MONTHLY_RANK_TYPE.B: return	"b";
		case	MONTHLY_RANK_TYPE.B_UP: return	"b_up";
		case	MONTHLY_RANK_TYPE.A_DOWN: return	"a_down";
		case	MONTHLY_RANK_TYPE.A: return	"a";
		case	MONTHLY_RANK_TYPE.A_UP: return	"a_up";
		case	MONTHLY_RANK_TYPE.AA_DOWN: return	"aa_down";
		case	MONTHLY_RANK_TYPE.AA: return	"aa";
		case	MONTHLY_RANK_TYPE.AA_UP: return	"aa_up";
		case	MONTHLY_RANK_TYPE.AAA_DOWN: return	"aaa_down";
		case	MONTHLY_RANK_TYPE.AAA: return	"aaa";
		case	MONTHLY_RANK_TYPE.AAA_UP: return	"aaa_up";
		case	MONTHLY_RANK_TYPE.S_DOWN: return	"s_down";
		case	MONTHLY_RANK_TYPE.S: return	"s";
		case	MONTHLY_RANK_TYPE.S_UP: return	"s_up";
		}
		return	"_ERROR";
	}
	[System.Obsolete("Use toLower( this MONTHLY_RANK_TYPE ) : string")]
	public static string toLower(int val)
	{
		return toLower((MONTHLY_RANK_TYPE)val);
	}
	public	static	string	toComment(this MONTHLY_RANK_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_RANK_TYPE.NONE: return	"評価無し";
		case	MONTHLY_RANK_TYPE.E_DOWN: return	"ランクE-";
		case	MONTHLY_RANK_TYPE.E: return	"ランクE";
		case	MONTHLY_RANK_TYPE.E_UP: return	"ランクE+";
		case	MONTHLY_RANK_TYPE.D_DOWN: return	"ランクD-";
		case	MONTHLY_RANK_TYPE.D: return	"ランクD";
		case	MONTHLY_RANK_TYPE.D_UP: return	"ランクD+";
		case	MONTHLY_RANK_TYPE.C_DOWN: return	"ランクC-";
		case	MONTHLY_RANK_TYPE.C: return	"ランクC";
		case	MONTHLY_RANK_TYPE.C_UP: return	"ランクC+";
		case	MONTHLY_RANK_TYPE.B_DOWN: return	"ランクB-";
		case	MONTHLY_RANK_TYPE.B: return	"ランクB";
		case	MONTHLY_RANK_TYPE.B_UP: return	"ランクB+";
		case	MONTHLY_RANK_TYPE.A_DOWN: return	"ランクA-";
		case	MONTHLY_RANK_TYPE.A: return	"ランクA";
		case	MONTHLY_RANK_TYPE.A_UP: return	"ランクA+";
		case	MONTHLY_RANK_TYPE.AA_DOWN: return	"ランクAA-";
		case	MONTHLY_RANK_TYPE.AA: return	"ランクAA";
		case	MONTHLY_RANK_TYPE.AA_UP: return	"ランクAA+";
		case	MONTHLY_RANK_TYPE.AAA_DOWN: return	"ランクAAA-";
		case	MONTHLY_RANK_TYPE.AAA: return	"ランクAAA";
		case	MONTHLY_RANK_TYPE.AAA_UP: return	"ランクAAA+";
		case	MONTHLY_RANK_TYPE.S_DOWN: return	"ランクS-";
		case	MONTHLY_RANK_TYPE.S: return	"ランクS";
		case	MONTHLY_RANK_TYPE.S_UP: return	"ランクS+";
		}
		return	string.Empty;
	}
	/**
	 * 全リスト
	 */
	public	static	MONTHLY_RANK_TYPE[]	List
	{
		get
		{
			if( mList == null )
			{
				mList = new MONTHLY_RANK_TYPE[] { MONTHLY_RANK_TYPE.NONE, MONTHLY_RANK_TYPE.E_DOWN, MONTHLY_RANK_TYPE.E, MONTHLY_RANK_TYPE.E_UP, MONTHLY_RANK_TYPE.D_DOWN, MONTHLY_RANK_TYPE.D, MONTHLY_RANK_TYPE.D_UP, MONTHLY_RANK_TYPE.C_DOWN, MONTHLY_RANK_TYPE.C, MONTHLY_RANK_TYPE.C_UP, MONTHLY_RANK_TYPE.B_DOWN, MONTHLY_RANK_TYPE.B, MONTHLY_RANK_TYPE.B_UP, MONTHLY_RANK_TYPE.A_DOWN, MONTHLY_RANK_TYPE.A, MONTHLY_RANK_TYPE.A_UP, MONTHLY_RANK_TYPE.AA_DOWN, MONTHLY_RANK_TYPE.AA, MONTHLY_RANK_TYPE.AA_UP, MONTHLY_RANK_TYPE.AAA_DOWN, MONTHLY_RANK_TYPE.AAA, MONTHLY_RANK_TYPE.AAA_UP, MONTHLY_RANK_TYPE.S_DOWN, MONTHLY_RANK_TYPE.S, MONTHLY_RANK_TYPE.S_UP };
			}
			return mList;
		}
	}
	/**
	 * リスト（ None 抜き ）
	 */
	public	static	MONTHLY_RANK_TYPE[]	ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new MONTHLY_RANK_TYPE[] { MONTHLY_RANK_TYPE.E_DOWN, MONTHLY_RANK_TYPE.E, MONTHLY_RANK_TYPE.E_UP, MONTHLY_RANK_TYPE.D_DOWN, MONTHLY_RANK_TYPE.D, MONTHLY_RANK_TYPE.D_UP, MONTHLY_RANK_TYPE.C_DOWN, MONTHLY_RANK_TYPE.C, MONTHLY_RANK_TYPE.C_UP, MONTHLY_RANK_TYPE.B_DOWN, MONTHLY_RANK_TYPE.B, MONTHLY_RANK_TYPE.B_UP, MONTHLY_RANK_TYPE.A_DOWN, MONTHLY_RANK_TYPE.A, MONTHLY_RANK_TYPE.A_UP, MONTHLY_RANK_TYPE.AA_DOWN, MONTHLY_RANK_TYPE.AA, MONTHLY_RANK_TYPE.AA_UP, MONTHLY_RANK_TYPE.AAA_DOWN, MONTHLY_RANK_TYPE.AAA, MONTHLY_RANK_TYPE.AAA_UP, MONTHLY_RANK_TYPE.S_DOWN, MONTHLY_RANK_TYPE.S, MONTHLY_RANK_TYPE.S_UP };
			}
			return mListWithoutNone;
		}
	}
}
