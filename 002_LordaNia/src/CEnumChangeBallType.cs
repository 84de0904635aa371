/*
 * Maps CHANGE_BALL_TYPE values to and from text, and exposes cached arrays of its members.
 * fromString accepts only the exact upper-case names that toUpper produces, so each of the eight
 * members round-trips through the pair. The other extension methods turn a member into upper
 * camel, lower camel, lower snake case or a Japanese label. Each obsolete int overload casts its
 * argument and forwards to the matching extension method. Values outside the eight cases fall to a
 * default branch that returns string.Empty, except in toLower, which returns "_ERROR".
 */
using System;

public static class CEnumChangeBallType
{
  /// <summary>
  /// fromString returns this value, cast to CHANGE_BALL_TYPE, when the text matches no name, so
  /// callers test results against it rather than against a member.
  /// </summary>
  public const int _ERR_PARSE = -1;

  /// <summary>
  /// Backing arrays for List and ListWithoutNone, created on first read and then reused.
  /// </summary>
  private static CHANGE_BALL_TYPE[] mList = null;
  private static CHANGE_BALL_TYPE[] mListWithoutNone;

  /// <summary>
  /// Matching is exact and case-sensitive: "CUT_BALL" parses, but "cut_ball" and "CutBall" do not.
  /// A null or unknown string goes to default and yields (CHANGE_BALL_TYPE)-1.
  /// </summary>
  public static CHANGE_BALL_TYPE fromString(string str)
  {
    switch (str)
    {
      case "NONE":
        return CHANGE_BALL_TYPE.NONE;
      case "SLIDER":
        return CHANGE_BALL_TYPE.SLIDER;
      case "CURVE":
        return CHANGE_BALL_TYPE.CURVE;
      case "SHOOT":
        return CHANGE_BALL_TYPE.SHOOT;
      case "SINKER":
        return CHANGE_BALL_TYPE.SINKER;
      case "FORK":
        return CHANGE_BALL_TYPE.FORK;
      case "CHANGE_UP":
        return CHANGE_BALL_TYPE.CHANGE_UP;
      case "CUT_BALL":
        return CHANGE_BALL_TYPE.CUT_BALL;
      default:
        return (CHANGE_BALL_TYPE) CEnumChangeBallType._ERR_PARSE;
    }
  }

  [Obsolete("Use toUpper( this CHANGE_BALL_TYPE ) : string")]
  public static string toString(int val)
  {
    // Calls the obsolete int overload of toUpper, which casts and calls the extension, so
    // toString(x) gives the same text as ((CHANGE_BALL_TYPE)x).toUpper().
    return CEnumChangeBallType.toUpper(val);
  }

  /// <summary>
  /// Underscore-separated words become one capitalised word, e.g. CHANGE_UP gives "ChangeUp". Any
  /// value outside the listed cases gives string.Empty.
  /// </summary>
  public static string toUpperCamel(this CHANGE_BALL_TYPE self)
  {
    switch (self)
    {
      case CHANGE_BALL_TYPE.NONE:
        return "None";
      case CHANGE_BALL_TYPE.SLIDER:
        return "Slider";
      case CHANGE_BALL_TYPE.CURVE:
        return "Curve";
      case CHANGE_BALL_TYPE.SHOOT:
        return "Shoot";
      case CHANGE_BALL_TYPE.SINKER:
        return "Sinker";
      case CHANGE_BALL_TYPE.FORK:
        return "Fork";
      case CHANGE_BALL_TYPE.CHANGE_UP:
        return "ChangeUp";
      case CHANGE_BALL_TYPE.CUT_BALL:
        return "CutBall";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toUpperCamel( this CHANGE_BALL_TYPE ) : string")]
  public static string toUpperCamel(int val)
  {
    // The cast accepts any int without throwing, so a number that is not a member reaches the
    // default branch and returns string.Empty.
    return CEnumChangeBallType.toUpperCamel((CHANGE_BALL_TYPE) val);
  }

  /// <summary>
  /// Same joining as toUpperCamel but with the first letter lowered, e.g. CUT_BALL gives "cutBall".
  /// </summary>
  public static string toLowerCamel(this CHANGE_BALL_TYPE self)
  {
    switch (self)
    {
      case CHANGE_BALL_TYPE.NONE:
        return "none";
      case CHANGE_BALL_TYPE.SLIDER:
        return "slider";
      case CHANGE_BALL_TYPE.CURVE:
        return "curve";
      case CHANGE_BALL_TYPE.SHOOT:
        return "shoot";
      case CHANGE_BALL_TYPE.SINKER:
        return "sinker";
      case CHANGE_BALL_TYPE.FORK:
        return "fork";
      case CHANGE_BALL_TYPE.CHANGE_UP:
        return "changeUp";
      case CHANGE_BALL_TYPE.CUT_BALL:
        return "cutBall";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toLowerCamel( this CHANGE_BALL_TYPE ) : string")]
  public static string toLowerCamel(int val)
  {
    return CEnumChangeBallType.toLowerCamel((CHANGE_BALL_TYPE) val);
  }

  /// <summary>
  /// Produces exactly the strings fromString accepts, so this is the form to use when the text must
  /// be parsed back.
  /// </summary>
  public static string toUpper(this CHANGE_BALL_TYPE self)
  {
    switch (self)
    {
      case CHANGE_BALL_TYPE.NONE:
        return "NONE";
      case CHANGE_BALL_TYPE.SLIDER:
        return "SLIDER";
      case CHANGE_BALL_TYPE.CURVE:
        return "CURVE";
      case CHANGE_BALL_TYPE.SHOOT:
        return "SHOOT";
      case CHANGE_BALL_TYPE.SINKER:
        return "SINKER";
      case CHANGE_BALL_TYPE.FORK:
        return "FORK";
      case CHANGE_BALL_TYPE.CHANGE_UP:
        return "CHANGE_UP";
      case CHANGE_BALL_TYPE.CUT_BALL:
        return "CUT_BALL";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toUpper( this CHANGE_BALL_TYPE ) : string")]
  public static string toUpper(int val)
  {
    return CEnumChangeBallType.toUpper((CHANGE_BALL_TYPE) val);
  }

  /// <summary>
  /// Keeps the underscores of the upper form ("change_up"), unlike toLowerCamel. Its default
  /// returns "_ERROR" rather than string.Empty, so a caller that checks for an empty result will
  /// not catch an unknown value here.
  /// </summary>
  public static string toLower(this CHANGE_BALL_TYPE self)
  {
    switch (self)
    {
      case CHANGE_BALL_TYPE.NONE:
        return "none";
      case CHANGE_BALL_TYPE.SLIDER:
        return "slider";
      case CHANGE_BALL_TYPE.CURVE:
        return "curve";
      case CHANGE_BALL_TYPE.SHOOT:
        return "shoot";
      case CHANGE_BALL_TYPE.SINKER:
        return "sinker";
      case CHANGE_BALL_TYPE.FORK:
        return "fork";
      case CHANGE_BALL_TYPE.CHANGE_UP:
        return "change_up";
      case CHANGE_BALL_TYPE.CUT_BALL:
        return "cut_ball";
      default:
        return "_ERROR";
    }
  }

  [Obsolete("Use toLower( this CHANGE_BALL_TYPE ) : string")]
  public static string toLower(int val)
  {
    return CEnumChangeBallType.toLower((CHANGE_BALL_TYPE) val);
  }

  /// <summary>
  /// Returns a Japanese display label per member, and string.Empty for anything else.
  /// </summary>
  public static string toComment(this CHANGE_BALL_TYPE self)
  {
    switch (self)
    {
      case CHANGE_BALL_TYPE.NONE:
        return "なし";
      case CHANGE_BALL_TYPE.SLIDER:
        return "スライダー";
      case CHANGE_BALL_TYPE.CURVE:
        return "カーブ";
      case CHANGE_BALL_TYPE.SHOOT:
        return "シュート";
      case CHANGE_BALL_TYPE.SINKER:
        return "シンカー";
      case CHANGE_BALL_TYPE.FORK:
        return "フォーク";
      case CHANGE_BALL_TYPE.CHANGE_UP:
        return "チェンジアップ";
      case CHANGE_BALL_TYPE.CUT_BALL:
        return "カットボール";
      default:
        return string.Empty;
    }
  }

  public static CHANGE_BALL_TYPE[] List
  {
    get
    {
      // Created on first access and cached, so every call returns the same array instance, and a
      // write into it is seen by all later callers.
      if (CEnumChangeBallType.mList == null)
        CEnumChangeBallType.mList = new CHANGE_BALL_TYPE[8]
        {
          CHANGE_BALL_TYPE.NONE,
          CHANGE_BALL_TYPE.SLIDER,
          CHANGE_BALL_TYPE.CURVE,
          CHANGE_BALL_TYPE.SHOOT,
          CHANGE_BALL_TYPE.SINKER,
          CHANGE_BALL_TYPE.FORK,
          CHANGE_BALL_TYPE.CHANGE_UP,
          CHANGE_BALL_TYPE.CUT_BALL
        };
      return CEnumChangeBallType.mList;
    }
  }

  public static CHANGE_BALL_TYPE[] ListWithoutNone
  {
    get
    {
      // Holds the members of List in the same order with NONE left out, as a separate cached array
      // of seven.
      if (CEnumChangeBallType.mListWithoutNone == null)
        CEnumChangeBallType.mListWithoutNone = new CHANGE_BALL_TYPE[7]
        {
          CHANGE_BALL_TYPE.SLIDER,
          CHANGE_BALL_TYPE.CURVE,
          CHANGE_BALL_TYPE.SHOOT,
          CHANGE_BALL_TYPE.SINKER,
          CHANGE_BALL_TYPE.FORK,
          CHANGE_BALL_TYPE.CHANGE_UP,
          CHANGE_BALL_TYPE.CUT_BALL
        };
      return CEnumChangeBallType.mListWithoutNone;
    }
  }
}
