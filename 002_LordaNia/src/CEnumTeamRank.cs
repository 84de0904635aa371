/*
 * Converts TEAM_RANK values to and from text, and supplies them as ordered arrays. fromString
 * parses only the all-upper names that toUpper produces, so only that pair round-trips. The
 * UpperCamel, lowerCamel, lower-case and Japanese label forms are output only. Each form has its
 * own switch over the same 25 values, so a new member needs a case in every switch and an entry in
 * both arrays. The obsolete int overloads cast to TEAM_RANK and forward, and the array properties
 * build and cache their arrays on first read.
 */
using System;
using System.Collections.Generic;

public static class CEnumTeamRank
{
  /// <summary>
  /// fromString casts this value to TEAM_RANK when the text matches no case, so callers detect a
  /// failed parse by comparing the result with (TEAM_RANK)_ERR_PARSE.
  /// </summary>
  public const int _ERR_PARSE = -1;
  /// <summary>
  /// Cache for List. It is filled on the first read of that property and reused afterwards.
  /// </summary>
  private static TEAM_RANK[] mList = null;
  /// <summary>
  /// Cache for ListWithoutNone. It stays null until that property is first read.
  /// </summary>
  private static TEAM_RANK[] mListWithoutNone;
  private static Dictionary<string, int> vk;

  /// <summary>
  /// Return Value to Team_Rank string
  /// </summary>
  public static TEAM_RANK    fromString( string str )
  {
    // Matching is exact and case-sensitive, so "E_UP" parses but "e_up", "EUp" or " E_UP" fall to
    // the default. A null string also reaches the default instead of throwing, because a C# string
    // switch compares null like any other value.
    switch( str ) {
      case "NONE"     : return TEAM_RANK.NONE     ;
      case "E_DOWN"   : return TEAM_RANK.E_DOWN   ;
      case "E"        : return TEAM_RANK.E        ;
      case "E_UP"     : return TEAM_RANK.E_UP     ;
      case "D_DOWN"   : return TEAM_RANK.D_DOWN   ;
      case "D"        : return TEAM_RANK.D        ;
      case "D_UP"     : return TEAM_RANK.D_UP     ;
      case "C_DOWN"   : return TEAM_RANK.C_DOWN   ;
      case "C"        : return TEAM_RANK.C        ;
      case "C_UP"     : return TEAM_RANK.C_UP     ;
      case "B_DOWN"   : return TEAM_RANK.B_DOWN   ;
      case "B"        : return TEAM_RANK.B        ;
      case "B_UP"     : return TEAM_RANK.B_UP     ;
      case "A_DOWN"   : return TEAM_RANK.A_DOWN   ;
      case "A"        : return TEAM_RANK.A        ;
      case "A_UP"     : return TEAM_RANK.A_UP     ;
      case "AA_DOWN"  : return TEAM_RANK.AA_DOWN  ;
      case "AA"       : return TEAM_RANK.AA       ;
      case "AA_UP"    : return TEAM_RANK.AA_UP    ;
      case "AAA_DOWN" : return TEAM_RANK.AAA_DOWN ;
      case "AAA"      : return TEAM_RANK.AAA      ;
      case "AAA_UP"   : return TEAM_RANK.AAA_UP   ;
      case "S_DOWN"   : return TEAM_RANK.S_DOWN   ;
      case "S"        : return TEAM_RANK.S        ;
      case "S_UP"     : return TEAM_RANK.S_UP     ;
      // Unknown text yields -1 cast to TEAM_RANK rather than an exception, so the result must be
      // checked before use.
      default         : return (TEAM_RANK)_ERR_PARSE;
    }
  }
  ///
  /// 全部大文字で文字列化します ( 廃止予定 )
  ///
  [Obsolete( "Use toUpper( this TEAM_RANK ) : string" )]
  public static string    toString( int val )
  {
    // This binds to the int overload of toUpper below, because an int variable does not convert
    // implicitly to TEAM_RANK. That overload casts and forwards, so the output equals toUpper for
    // the same value.
    return toUpper( val );
  }

  /// <summary>
  /// 値を UpperCamel で文字列化する
  /// </summary>
  public static string    toUpperCamel( this TEAM_RANK self )
  {
    // Underscores are dropped and each part keeps only its first letter upper-case, so AA_DOWN
    // becomes "AaDown" and AAA becomes "Aaa". fromString does not accept these strings.
    switch( self ) {
      case TEAM_RANK.NONE     : return "None"     ;
      case TEAM_RANK.E_DOWN   : return "EDown"    ;
      case TEAM_RANK.E        : return "E"        ;
      case TEAM_RANK.E_UP     : return "EUp"      ;
      case TEAM_RANK.D_DOWN   : return "DDown"    ;
      case TEAM_RANK.D        : return "D"        ;
      case TEAM_RANK.D_UP     : return "DUp"      ;
      case TEAM_RANK.C_DOWN   : return "CDown"    ;
      case TEAM_RANK.C        : return "C"        ;
      case TEAM_RANK.C_UP     : return "CUp"      ;
      case TEAM_RANK.B_DOWN   : return "BDown"    ;
      case TEAM_RANK.B        : return "B"        ;
      case TEAM_RANK.B_UP     : return "BUp"      ;
      case TEAM_RANK.A_DOWN   : return "ADown"    ;
      case TEAM_RANK.A        : return "A"        ;
      case TEAM_RANK.A_UP     : return "AUp"      ;
      case TEAM_RANK.AA_DOWN  : return "AaDown"   ;
      case TEAM_RANK.AA       : return "Aa"       ;
      case TEAM_RANK.AA_UP    : return "AaUp"     ;
      case TEAM_RANK.AAA_DOWN : return "AaaDown"  ;
      case TEAM_RANK.AAA      : return "Aaa"      ;
      case TEAM_RANK.AAA_UP   : return "AaaUp"    ;
      case TEAM_RANK.S_DOWN   : return "SDown"    ;
      case TEAM_RANK.S        : return "S"        ;
      case TEAM_RANK.S_UP     : return "SUp"      ;
      // Any value matching none of the cases gives an empty string.
      default                 : return String.Empty;
    }
  }
  [Obsolete( "Use toUpperCamel( this TEAM_RANK ) : string" )]
  public static string    toUpperCamel( int val )
  {
    // The cast does no range check. An int that matches no listed member simply lands in the
    // default branch.
    return toUpperCamel((TEAM_RANK)val);
  }

  /// <summary>
  /// 値を UpperCamel でほんの僅かに小文字に変更して文字列化する
  /// </summary>
  public static string    toLowerCamel( this TEAM_RANK self )
  {
    // Single-letter ranks repeat their letter, so E gives "eE" and S gives "sS". AA and AAA come
    // out as "aa" and "aaa", the same strings toLower returns for them.
    switch( self ) {
      case TEAM_RANK.NONE     : return "none"     ;
      case TEAM_RANK.E_DOWN   : return "eDown"    ;
      case TEAM_RANK.E        : return "eE"       ;
      case TEAM_RANK.E_UP     : return "eUp"      ;
      case TEAM_RANK.D_DOWN   : return "dDown"    ;
      case TEAM_RANK.D        : return "dD"       ;
      case TEAM_RANK.D_UP     : return "dUp"      ;
      case TEAM_RANK.C_DOWN   : return "cDown"    ;
      case TEAM_RANK.C        : return "cC"       ;
      case TEAM_RANK.C_UP     : return "cUp"      ;
      case TEAM_RANK.B_DOWN   : return "bDown"    ;
      case TEAM_RANK.B        : return "bB"       ;
      case TEAM_RANK.B_UP     : return "bUp"      ;
      case TEAM_RANK.A_DOWN   : return "aDown"    ;
      case TEAM_RANK.A        : return "aA"       ;
      case TEAM_RANK.A_UP     : return "aUp"      ;
      case TEAM_RANK.AA_DOWN  : return "aaDown"   ;
      case TEAM_RANK.AA       : return "aa"       ;
      case TEAM_RANK.AA_UP    : return "aaUp"     ;
      case TEAM_RANK.AAA_DOWN : return "aaaDown"  ;
      case TEAM_RANK.AAA      : return "aaa"      ;
      case TEAM_RANK.AAA_UP   : return "aaaUp"    ;
      case TEAM_RANK.S_DOWN   : return "sDown"    ;
      case TEAM_RANK.S        : return "sS"       ;
      case TEAM_RANK.S_UP     : return "sUp"      ;
      default                 : return String.Empty;
    }
  }
  [Obsolete( "Use toLowerCamel( this TEAM_RANK ) : string" )]
  public static string    toLowerCamel( int val )
  {
    return toLowerCamel((TEAM_RANK)val);
  }

  /// <summary>
  /// 値を全部大文字で文字列化する
  /// </summary>
  public static string    toUpper( this TEAM_RANK self )
  {
    // Produces exactly the strings fromString accepts, so fromString(x.toUpper()) returns x for
    // each of the 25 listed values. Use this form when the text must be parsed back.
    switch( self ) {
      case TEAM_RANK.NONE     : return "NONE"     ;
      case TEAM_RANK.E_DOWN   : return "E_DOWN"   ;
      case TEAM_RANK.E        : return "E"        ;
      case TEAM_RANK.E_UP     : return "E_UP"     ;
      case TEAM_RANK.D_DOWN   : return "D_DOWN"   ;
      case TEAM_RANK.D        : return "D"        ;
      case TEAM_RANK.D_UP     : return "D_UP"     ;
      case TEAM_RANK.C_DOWN   : return "C_DOWN"   ;
      case TEAM_RANK.C        : return "C"        ;
      case TEAM_RANK.C_UP     : return "C_UP"     ;
      case TEAM_RANK.B_DOWN   : return "B_DOWN"   ;
      case TEAM_RANK.B        : return "B"        ;
      case TEAM_RANK.B_UP     : return "B_UP"     ;
      case TEAM_RANK.A_DOWN   : return "A_DOWN"   ;
      case TEAM_RANK.A        : return "A"        ;
      case TEAM_RANK.A_UP     : return "A_UP"     ;
      case TEAM_RANK.AA_DOWN  : return "AA_DOWN"  ;
      case TEAM_RANK.AA       : return "AA"       ;
      case TEAM_RANK.AA_UP    : return "AA_UP"    ;
      case TEAM_RANK.AAA_DOWN : return "AAA_DOWN" ;
      case TEAM_RANK.AAA      : return "AAA"      ;
      case TEAM_RANK.AAA_UP   : return "AAA_UP"   ;
      case TEAM_RANK.S_DOWN   : return "S_DOWN"   ;
      case TEAM_RANK.S        : return "S"        ;
      case TEAM_RANK.S_UP     : return "S_UP"     ;
      // An unmatched value gives an empty string, and fromString then turns that into the
      // _ERR_PARSE value.
      default                 : return String.Empty;
    }
  }
  [Obsolete( "Use toUpper( this TEAM_RANK ) : string" )]
  public static string    toUpper( int val )
  {
    return toUpper((TEAM_RANK)val);
  }

  /// <summary>
  /// Lower-cases the toUpper strings and keeps the underscores, so A_UP becomes "a_up". fromString
  /// does not accept these.
  /// </summary>
  public static string    toLower( this TEAM_RANK self )
  {
    switch( self ) {
      case TEAM_RANK.NONE     : return "none"     ;
      case TEAM_RANK.E_DOWN   : return "e_down"   ;
      case TEAM_RANK.E        : return "e"        ;
      case TEAM_RANK.E_UP     : return "e_up"     ;
      case TEAM_RANK.D_DOWN   : return "d_down"   ;
      case TEAM_RANK.D        : return "d"        ;
      case TEAM_RANK.D_UP     : return "d_up"     ;
      case TEAM_RANK.C_DOWN   : return "c_down"   ;
      case TEAM_RANK.C        : return "c"        ;
      case TEAM_RANK.C_UP     : return "c_up"     ;
      case TEAM_RANK.B_DOWN   : return "b_down"   ;
      case TEAM_RANK.B        : return "b"        ;
      case TEAM_RANK.B_UP     : return "b_up"     ;
      case TEAM_RANK.A_DOWN   : return "a_down"   ;
      case TEAM_RANK.A        : return "a"        ;
      case TEAM_RANK.A_UP     : return "a_up"     ;
      case TEAM_RANK.AA_DOWN  : return "aa_down"  ;
      case TEAM_RANK.AA       : return "aa"       ;
      case TEAM_RANK.AA_UP    : return "aa_up"    ;
      case TEAM_RANK.AAA_DOWN : return "aaa_down" ;
      case TEAM_RANK.AAA      : return "aaa"      ;
      case TEAM_RANK.AAA_UP   : return "aaa_up"   ;
      case TEAM_RANK.S_DOWN   : return "s_down"   ;
      case TEAM_RANK.S        : return "s"        ;
      case TEAM_RANK.S_UP     : return "s_up"     ;
      // Unlike the other formatters, an unmatched value here gives "_ERROR" instead of an empty
      // string. A caller testing for String.Empty will not see it.
      default                 : return "_ERROR"   ;
    }
  }
  [Obsolete( "Use toLower( this TEAM_RANK ) : string" )]
  public static string    toLower( int val )
  {
    return toLower((TEAM_RANK)val);
  }

  /// <summary>
  /// Builds a Japanese display label. NONE gets its own no-rating text, and every other value is
  /// ランク followed by its letters. DOWN is shown as "-" and UP as "+", so B_UP becomes "ランクB+".
  /// </summary>
  public static string    toComment( this TEAM_RANK self )
  {
    switch( self ) {
      case TEAM_RANK.NONE     : return "評価無し"   ;
      case TEAM_RANK.E_DOWN   : return "ランクE-"   ;
      case TEAM_RANK.E        : return "ランクE"    ;
      case TEAM_RANK.E_UP     : return "ランクE+"   ;
      case TEAM_RANK.D_DOWN   : return "ランクD-"   ;
      case TEAM_RANK.D        : return "ランクD"    ;
      case TEAM_RANK.D_UP     : return "ランクD+"   ;
      case TEAM_RANK.C_DOWN   : return "ランクC-"   ;
      case TEAM_RANK.C        : return "ランクC"    ;
      case TEAM_RANK.C_UP     : return "ランクC+"   ;
      case TEAM_RANK.B_DOWN   : return "ランクB-"   ;
      case TEAM_RANK.B        : return "ランクB"    ;
      case TEAM_RANK.B_UP     : return "ランクB+"   ;
      case TEAM_RANK.A_DOWN   : return "ランクA-"   ;
      case TEAM_RANK.A        : return "ランクA"    ;
      case TEAM_RANK.A_UP     : return "ランクA+"   ;
      case TEAM_RANK.AA_DOWN  : return "ランクAA-"  ;
      case TEAM_RANK.AA       : return "ランクAA"   ;
      case TEAM_RANK.AA_UP    : return "ランクAA+"  ;
      case TEAM_RANK.AAA_DOWN : return "ランクAAA-" ;
      case TEAM_RANK.AAA      : return "ランクAAA"  ;
      case TEAM_RANK.AAA_UP   : return "ランクAAA+" ;
      case TEAM_RANK.S_DOWN   : return "ランクS-"   ;
      case TEAM_RANK.S        : return "ランクS"    ;
      case TEAM_RANK.S_UP     : return "ランクS+"   ;
      default                 : return String.Empty ;
    }
  }

  public static TEAM_RANK[] List {
    get {
      // Built on the first read. Later reads return the cached array itself, not a copy, so
      // writing into an element changes what every later caller sees.
      if( mList == null ) {
        // The 25 entries run from NONE through E_DOWN, E, E_UP and on up to S_UP. Neighbouring
        // indexes therefore hold neighbouring ranks in this sequence.
        mList = new TEAM_RANK[] {
          TEAM_RANK.NONE    ,
          TEAM_RANK.E_DOWN  ,
          TEAM_RANK.E       ,
          TEAM_RANK.E_UP    ,
          TEAM_RANK.D_DOWN  ,
          TEAM_RANK.D       ,
          TEAM_RANK.D_UP    ,
          TEAM_RANK.C_DOWN  ,
          TEAM_RANK.C       ,
          TEAM_RANK.C_UP    ,
          TEAM_RANK.B_DOWN  ,
          TEAM_RANK.B       ,
          TEAM_RANK.B_UP    ,
          TEAM_RANK.A_DOWN  ,
          TEAM_RANK.A       ,
          TEAM_RANK.A_UP    ,
          TEAM_RANK.AA_DOWN ,
          TEAM_RANK.AA      ,
          TEAM_RANK.AA_UP   ,
          TEAM_RANK.AAA_DOWN,
          TEAM_RANK.AAA     ,
          TEAM_RANK.AAA_UP  ,
          TEAM_RANK.S_DOWN  ,
          TEAM_RANK.S       ,
          TEAM_RANK.S_UP    ,
        };
      }
      return mList;
    }
  }
  public static TEAM_RANK[] ListWithoutNone {
    get {
      // Uses the same lazy caching as List, kept in its own field.
      if( mListWithoutNone == null ) {
        // Holds the 24 entries of List after NONE, in the same order, so index i here matches
        // index i + 1 in List. For example, index 0 is E_DOWN, which is index 1 in List.
        mListWithoutNone = new TEAM_RANK[] {
          TEAM_RANK.E_DOWN  ,
          TEAM_RANK.E       ,
          TEAM_RANK.E_UP    ,
          TEAM_RANK.D_DOWN  ,
          TEAM_RANK.D       ,
          TEAM_RANK.D_UP    ,
          TEAM_RANK.C_DOWN  ,
          TEAM_RANK.C       ,
          TEAM_RANK.C_UP    ,
          TEAM_RANK.B_DOWN  ,
          TEAM_RANK.B       ,
          TEAM_RANK.B_UP    ,
          TEAM_RANK.A_DOWN  ,
          TEAM_RANK.A       ,
          TEAM_RANK.A_UP    ,
          TEAM_RANK.AA_DOWN ,
          TEAM_RANK.AA      ,
          TEAM_RANK.AA_UP   ,
          TEAM_RANK.AAA_DOWN,
          TEAM_RANK.AAA     ,
          TEAM_RANK.AAA_UP  ,
          TEAM_RANK.S_DOWN  ,
          TEAM_RANK.S       ,
          TEAM_RANK.S_UP    ,
        };
      }
      return mListWithoutNone;
    }
  }
}
