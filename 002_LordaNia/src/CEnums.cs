/*=========================================================================*/
// AUTO GENERATED.
// DO NOT MODIFY.
/*=========================================================================*/
using System.Collections.Generic;


//! LINEUP_ITEM_TYPEのUnityUI表示用拡張
public static class CEnumLineupItemType {

  /// <summary>
  /// Value that fromString returns when it finds no match. The number -1 is cast straight into the
  /// enum type, so a failed parse gives an enum value that no switch below names, and every
  /// formatter then takes its default branch for it.
  /// </summary>
  public const int _ERR_PARSE = -1;


  // 文字列からenumへ
  public static LINEUP_ITEM_TYPE fromString( string str ) {
    // Matching is exact and case-sensitive, so only the upper snake spelling that toUpper produces
    // will parse; "item" or "Item" give (LINEUP_ITEM_TYPE)_ERR_PARSE. A null string matches no
    // case label and also reaches the default branch instead of throwing. Round trip: fromString(
    // LINEUP_ITEM_TYPE.CHARA.toUpper() ) returns CHARA, and the same holds for each of the five
    // listed members.
    switch( str ) {
    case "NONE" : return LINEUP_ITEM_TYPE.NONE;
    case "ITEM" : return LINEUP_ITEM_TYPE.ITEM;
    case "CHARA" : return LINEUP_ITEM_TYPE.CHARA;
    case "BUILDING" : return LINEUP_ITEM_TYPE.BUILDING;
    case "BILLING" : return LINEUP_ITEM_TYPE.BILLING;
    // Failure raises no exception, so callers detect it by comparing the result with
    // (LINEUP_ITEM_TYPE)_ERR_PARSE.
    default : return (LINEUP_ITEM_TYPE)_ERR_PARSE;
    }
  }

  [System.Obsolete("Use toUpper( this LINEUP_ITEM_TYPE ) : string")] //!< obsolete
  public static string toString( System.Int32 val ) {
    // Forwards to the int overload of toUpper below, which casts and calls the extension form. So
    // toString(x) and ((LINEUP_ITEM_TYPE)x).toUpper() return the same text, and string.Empty for a
    // value outside the switch.
    return toUpper( val );
  }

  //! キャメルケースへ
  public static string toUpperCamel( this LINEUP_ITEM_TYPE self ) {
    // This is an extension method, so it is called as value.toUpperCamel(). Each case returns a
    // fixed literal and does not build it from the member name. A member added to the enum
    // therefore needs a new case in every formatter here, or it quietly gets the default result.
    switch( self ) {
    case LINEUP_ITEM_TYPE.NONE : return "None";
    case LINEUP_ITEM_TYPE.ITEM : return "Item";
    case LINEUP_ITEM_TYPE.CHARA : return "Chara";
    case LINEUP_ITEM_TYPE.BUILDING : return "Building";
    case LINEUP_ITEM_TYPE.BILLING : return "Billing";
    // Unknown values, including the cast _ERR_PARSE, give an empty string and not an error marker.
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpperCamel( this LINEUP_ITEM_TYPE ) : string")] //!< obsolete
  public static string toUpperCamel( System.Int32 val ) {
    // Casting an int to an enum never fails in C#, so an integer that is not one of the listed
    // members simply reaches the default branch of the extension method.
    return toUpperCamel( (LINEUP_ITEM_TYPE)val );
  }

  //! ローワーキャメルケースへ
  public static string toLowerCamel( this LINEUP_ITEM_TYPE self ) {
    // For these single-word members the lower camel text is the same as toLower's output. The two
    // differ only for multi-word members such as DRAFT_POINT in the classes below.
    switch( self ) {
    case LINEUP_ITEM_TYPE.NONE : return "none";
    case LINEUP_ITEM_TYPE.ITEM : return "item";
    case LINEUP_ITEM_TYPE.CHARA : return "chara";
    case LINEUP_ITEM_TYPE.BUILDING : return "building";
    case LINEUP_ITEM_TYPE.BILLING : return "billing";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toLowerCamel( this LINEUP_ITEM_TYPE ) : string")] //!< obsolete
  public static string toLowerCamel( System.Int32 val ) {
    return toLowerCamel( (LINEUP_ITEM_TYPE)val );
  }

  //! 大文字ケースへ
  public static string toUpper( this LINEUP_ITEM_TYPE self ) {
    // This is the one formatter whose output is exactly the input fromString accepts, so use it
    // when a value must be written out and parsed back.
    switch( self ) {
    case LINEUP_ITEM_TYPE.NONE : return "NONE";
    case LINEUP_ITEM_TYPE.ITEM : return "ITEM";
    case LINEUP_ITEM_TYPE.CHARA : return "CHARA";
    case LINEUP_ITEM_TYPE.BUILDING : return "BUILDING";
    case LINEUP_ITEM_TYPE.BILLING : return "BILLING";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpper( this LINEUP_ITEM_TYPE ) : string")] //!< obsolete
  public static string toUpper( System.Int32 val ) {
    return toUpper( (LINEUP_ITEM_TYPE)val );
  }

  //! スネークケースへ
  public static string toLower( this LINEUP_ITEM_TYPE self ) {
    // Here the fallback is the literal "_ERROR", where the other formatters return an empty
    // string. Code that tests the result for emptiness will not catch an unknown value from this
    // method.
    switch( self ) {
    case LINEUP_ITEM_TYPE.NONE : return "none";
    case LINEUP_ITEM_TYPE.ITEM : return "item";
    case LINEUP_ITEM_TYPE.CHARA : return "chara";
    case LINEUP_ITEM_TYPE.BUILDING : return "building";
    case LINEUP_ITEM_TYPE.BILLING : return "billing";
    default : return "_ERROR";
    }
  }

  [System.Obsolete("Use toLower( this LINEUP_ITEM_TYPE ) : string")] //!< obsolete
  public static string toLower( System.Int32 val ) {
    return toLower( (LINEUP_ITEM_TYPE)val );
  }

  //! コメント文へ
  public static string toComment( this LINEUP_ITEM_TYPE self ) {
    // Returns a Japanese display label for each member, written out per case and not derived from
    // the member name; unknown values give string.Empty.
    switch( self ) {
    case LINEUP_ITEM_TYPE.NONE : return "なし";
    case LINEUP_ITEM_TYPE.ITEM : return "アイテム";
    case LINEUP_ITEM_TYPE.CHARA : return "キャラ";
    case LINEUP_ITEM_TYPE.BUILDING : return "施設";
    case LINEUP_ITEM_TYPE.BILLING : return "課金通貨";
    default : return string.Empty;
    }
  }


  /// <summary>
  /// Cache shared by every reader of List; it stays null until the first get.
  /// </summary>
  private static LINEUP_ITEM_TYPE[] mList = null;  //!< キャッシュリスト
  //! リスト取得
  public static LINEUP_ITEM_TYPE[] List {
    get {
      // The array is built on the first get, and the same instance is returned afterwards. A
      // caller that writes into the returned array therefore changes what every later caller sees.
      // The order follows the switch cases, with NONE first, for five entries.
      if( mList == null ) {
        mList = new LINEUP_ITEM_TYPE[]{
          LINEUP_ITEM_TYPE.NONE,
          LINEUP_ITEM_TYPE.ITEM,
          LINEUP_ITEM_TYPE.CHARA,
          LINEUP_ITEM_TYPE.BUILDING,
          LINEUP_ITEM_TYPE.BILLING,
        };
      }
      return mList;
    }
  }

  /// <summary>
  /// A separate cache for the members other than NONE, filled apart from mList, so reading one
  /// property does not build the other.
  /// </summary>
  private static LINEUP_ITEM_TYPE[] mListWithoutNone = null;  //!< キャッシュリスト
  //! リスト取得
  public static LINEUP_ITEM_TYPE[] ListWithoutNone {
    get {
      if( mListWithoutNone == null ) {
        // Holds the same members in the same order as List, minus its first entry, so
        // ListWithoutNone.Length is List.Length - 1 (4 against 5). It fits pickers where NONE must
        // not be offered.
        mListWithoutNone = new LINEUP_ITEM_TYPE[]{
          LINEUP_ITEM_TYPE.ITEM,
          LINEUP_ITEM_TYPE.CHARA,
          LINEUP_ITEM_TYPE.BUILDING,
          LINEUP_ITEM_TYPE.BILLING,
        };
      }
      return mListWithoutNone;
    }
  }
}

//! BUY_BUILDING_CONSUMPTION_TYPEのUnityUI表示用拡張
public static class CEnumBuyBuildingConsumptionType {

  /// <summary>
  /// The same -1 value as in the other classes, declared in each class so that each fromString
  /// casts it into its own enum type.
  /// </summary>
  public const int _ERR_PARSE = -1;


  // 文字列からenumへ
  public static BUY_BUILDING_CONSUMPTION_TYPE fromString( string str ) {
    // Only two spellings parse, "NONE" and "DRAFT_POINT". The lower snake text from toLower, such
    // as "draft_point", does not parse back and returns the _ERR_PARSE cast.
    switch( str ) {
    case "NONE" : return BUY_BUILDING_CONSUMPTION_TYPE.NONE;
    case "DRAFT_POINT" : return BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT;
    default : return (BUY_BUILDING_CONSUMPTION_TYPE)_ERR_PARSE;
    }
  }

  [System.Obsolete("Use toUpper( this BUY_BUILDING_CONSUMPTION_TYPE ) : string")] //!< obsolete
  public static string toString( System.Int32 val ) {
    // val is an int variable, not a constant, so this call binds to the int overload of toUpper
    // and not to the extension method; that overload does the cast.
    return toUpper( val );
  }

  //! キャメルケースへ
  public static string toUpperCamel( this BUY_BUILDING_CONSUMPTION_TYPE self ) {
    switch( self ) {
    case BUY_BUILDING_CONSUMPTION_TYPE.NONE : return "None";
    // Multi-word members are turned into camel case by a hand-written literal: DRAFT_POINT loses
    // its underscore and each word is capitalised, giving "DraftPoint".
    case BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT : return "DraftPoint";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpperCamel( this BUY_BUILDING_CONSUMPTION_TYPE ) : string")] //!< obsolete
  public static string toUpperCamel( System.Int32 val ) {
    return toUpperCamel( (BUY_BUILDING_CONSUMPTION_TYPE)val );
  }

  //! ローワーキャメルケースへ
  public static string toLowerCamel( this BUY_BUILDING_CONSUMPTION_TYPE self ) {
    switch( self ) {
    case BUY_BUILDING_CONSUMPTION_TYPE.NONE : return "none";
    // Traced for DRAFT_POINT: this method gives "draftPoint", toUpperCamel gives "DraftPoint",
    // toUpper gives "DRAFT_POINT" and toLower gives "draft_point". Only the toUpper form is
    // accepted by fromString.
    case BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT : return "draftPoint";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toLowerCamel( this BUY_BUILDING_CONSUMPTION_TYPE ) : string")] //!< obsolete
  public static string toLowerCamel( System.Int32 val ) {
    return toLowerCamel( (BUY_BUILDING_CONSUMPTION_TYPE)val );
  }

  //! 大文字ケースへ
  public static string toUpper( this BUY_BUILDING_CONSUMPTION_TYPE self ) {
    switch( self ) {
    case BUY_BUILDING_CONSUMPTION_TYPE.NONE : return "NONE";
    case BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT : return "DRAFT_POINT";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpper( this BUY_BUILDING_CONSUMPTION_TYPE ) : string")] //!< obsolete
  public static string toUpper( System.Int32 val ) {
    return toUpper( (BUY_BUILDING_CONSUMPTION_TYPE)val );
  }

  //! スネークケースへ
  public static string toLower( this BUY_BUILDING_CONSUMPTION_TYPE self ) {
    switch( self ) {
    case BUY_BUILDING_CONSUMPTION_TYPE.NONE : return "none";
    case BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT : return "draft_point";
    // An unknown value, such as one cast from an int other than the two members, yields "_ERROR"
    // here but string.Empty from the three methods above.
    default : return "_ERROR";
    }
  }

  [System.Obsolete("Use toLower( this BUY_BUILDING_CONSUMPTION_TYPE ) : string")] //!< obsolete
  public static string toLower( System.Int32 val ) {
    return toLower( (BUY_BUILDING_CONSUMPTION_TYPE)val );
  }

  //! コメント文へ
  public static string toComment( this BUY_BUILDING_CONSUMPTION_TYPE self ) {
    switch( self ) {
    case BUY_BUILDING_CONSUMPTION_TYPE.NONE : return "なし";
    case BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT : return "ドラフトポイント";
    default : return string.Empty;
    }
  }


  private static BUY_BUILDING_CONSUMPTION_TYPE[] mList = null;  //!< キャッシュリスト
  //! リスト取得
  public static BUY_BUILDING_CONSUMPTION_TYPE[] List {
    get {
      if( mList == null ) {
        // Two entries, NONE then DRAFT_POINT, cached after the first get like every List property
        // in this file.
        mList = new BUY_BUILDING_CONSUMPTION_TYPE[]{
          BUY_BUILDING_CONSUMPTION_TYPE.NONE,
          BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT,
        };
      }
      return mList;
    }
  }

  private static BUY_BUILDING_CONSUMPTION_TYPE[] mListWithoutNone = null;  //!< キャッシュリスト
  //! リスト取得
  public static BUY_BUILDING_CONSUMPTION_TYPE[] ListWithoutNone {
    get {
      if( mListWithoutNone == null ) {
        // Holds only DRAFT_POINT, so this single-element array is never empty, and
        // ListWithoutNone[0] is the only consumption value other than NONE.
        mListWithoutNone = new BUY_BUILDING_CONSUMPTION_TYPE[]{
          BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT,
        };
      }
      return mListWithoutNone;
    }
  }
}

//! BUILDING_TYPEのUnityUI表示用拡張
public static class CEnumBuildingType {

  /// <summary>
  /// Used only as the default result of fromString below; compare parse results against
  /// (BUILDING_TYPE)_ERR_PARSE.
  /// </summary>
  public const int _ERR_PARSE = -1;


  // 文字列からenumへ
  public static BUILDING_TYPE fromString( string str ) {
    // Four spellings parse: "NONE", "LOCK", "POOL" and "PRODUCT". Any other text, the empty string
    // included, gives the _ERR_PARSE cast.
    switch( str ) {
    case "NONE" : return BUILDING_TYPE.NONE;
    case "LOCK" : return BUILDING_TYPE.LOCK;
    case "POOL" : return BUILDING_TYPE.POOL;
    case "PRODUCT" : return BUILDING_TYPE.PRODUCT;
    default : return (BUILDING_TYPE)_ERR_PARSE;
    }
  }

  [System.Obsolete("Use toUpper( this BUILDING_TYPE ) : string")] //!< obsolete
  public static string toString( System.Int32 val ) {
    // Goes through the int overload of toUpper, so an out-of-range integer such as 99 yields
    // string.Empty.
    return toUpper( val );
  }

  //! キャメルケースへ
  public static string toUpperCamel( this BUILDING_TYPE self ) {
    // Each member name is a single word, so the camel form only lowers every letter after the
    // first: PRODUCT becomes "Product".
    switch( self ) {
    case BUILDING_TYPE.NONE : return "None";
    case BUILDING_TYPE.LOCK : return "Lock";
    case BUILDING_TYPE.POOL : return "Pool";
    case BUILDING_TYPE.PRODUCT : return "Product";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpperCamel( this BUILDING_TYPE ) : string")] //!< obsolete
  public static string toUpperCamel( System.Int32 val ) {
    return toUpperCamel( (BUILDING_TYPE)val );
  }

  //! ローワーキャメルケースへ
  public static string toLowerCamel( this BUILDING_TYPE self ) {
    switch( self ) {
    case BUILDING_TYPE.NONE : return "none";
    case BUILDING_TYPE.LOCK : return "lock";
    case BUILDING_TYPE.POOL : return "pool";
    case BUILDING_TYPE.PRODUCT : return "product";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toLowerCamel( this BUILDING_TYPE ) : string")] //!< obsolete
  public static string toLowerCamel( System.Int32 val ) {
    return toLowerCamel( (BUILDING_TYPE)val );
  }

  //! 大文字ケースへ
  public static string toUpper( this BUILDING_TYPE self ) {
    // The literals match the case labels in fromString one for one, which keeps the toUpper and
    // fromString round trip exact for all four members.
    switch( self ) {
    case BUILDING_TYPE.NONE : return "NONE";
    case BUILDING_TYPE.LOCK : return "LOCK";
    case BUILDING_TYPE.POOL : return "POOL";
    case BUILDING_TYPE.PRODUCT : return "PRODUCT";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpper( this BUILDING_TYPE ) : string")] //!< obsolete
  public static string toUpper( System.Int32 val ) {
    return toUpper( (BUILDING_TYPE)val );
  }

  //! スネークケースへ
  public static string toLower( this BUILDING_TYPE self ) {
    switch( self ) {
    case BUILDING_TYPE.NONE : return "none";
    case BUILDING_TYPE.LOCK : return "lock";
    case BUILDING_TYPE.POOL : return "pool";
    case BUILDING_TYPE.PRODUCT : return "product";
    // The "_ERROR" fallback is also what toLower returns for (BUILDING_TYPE)_ERR_PARSE, so a
    // failed parse passed straight to this method shows up as "_ERROR".
    default : return "_ERROR";
    }
  }

  [System.Obsolete("Use toLower( this BUILDING_TYPE ) : string")] //!< obsolete
  public static string toLower( System.Int32 val ) {
    return toLower( (BUILDING_TYPE)val );
  }

  //! コメント文へ
  public static string toComment( this BUILDING_TYPE self ) {
    switch( self ) {
    case BUILDING_TYPE.NONE : return "なし";
    case BUILDING_TYPE.LOCK : return "未開放施設";
    case BUILDING_TYPE.POOL : return "貯蓄生産施設";
    case BUILDING_TYPE.PRODUCT : return "生産施設";
    default : return string.Empty;
    }
  }


  private static BUILDING_TYPE[] mList = null;  //!< キャッシュリスト
  //! リスト取得
  public static BUILDING_TYPE[] List {
    get {
      if( mList == null ) {
        // Four entries in declaration order of the switch cases; index 0 is NONE.
        mList = new BUILDING_TYPE[]{
          BUILDING_TYPE.NONE,
          BUILDING_TYPE.LOCK,
          BUILDING_TYPE.POOL,
          BUILDING_TYPE.PRODUCT,
        };
      }
      return mList;
    }
  }

  private static BUILDING_TYPE[] mListWithoutNone = null;  //!< キャッシュリスト
  //! リスト取得
  public static BUILDING_TYPE[] ListWithoutNone {
    get {
      if( mListWithoutNone == null ) {
        // LOCK, POOL and PRODUCT, so its length is three, one less than List.
        mListWithoutNone = new BUILDING_TYPE[]{
          BUILDING_TYPE.LOCK,
          BUILDING_TYPE.POOL,
          BUILDING_TYPE.PRODUCT,
        };
      }
      return mListWithoutNone;
    }
  }
}

//! BUILDING_DISP_TYPEのUnityUI表示用拡張
public static class CEnumBuildingDispType {

  public const int _ERR_PARSE = -1;


  // 文字列からenumへ
  public static BUILDING_DISP_TYPE fromString( string str ) {
    // "LWF" must be all upper case to parse; the "Lwf" from toUpperCamel or the "lwf" from toLower
    // returns the _ERR_PARSE cast.
    switch( str ) {
    case "NONE" : return BUILDING_DISP_TYPE.NONE;
    case "SPRITE" : return BUILDING_DISP_TYPE.SPRITE;
    case "LWF" : return BUILDING_DISP_TYPE.LWF;
    default : return (BUILDING_DISP_TYPE)_ERR_PARSE;
    }
  }

  [System.Obsolete("Use toUpper( this BUILDING_DISP_TYPE ) : string")] //!< obsolete
  public static string toString( System.Int32 val ) {
    return toUpper( val );
  }

  //! キャメルケースへ
  public static string toUpperCamel( this BUILDING_DISP_TYPE self ) {
    switch( self ) {
    case BUILDING_DISP_TYPE.NONE : return "None";
    case BUILDING_DISP_TYPE.SPRITE : return "Sprite";
    // The three-letter member is treated as one word, so its camel form is "Lwf" and not "LWF".
    case BUILDING_DISP_TYPE.LWF : return "Lwf";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpperCamel( this BUILDING_DISP_TYPE ) : string")] //!< obsolete
  public static string toUpperCamel( System.Int32 val ) {
    return toUpperCamel( (BUILDING_DISP_TYPE)val );
  }

  //! ローワーキャメルケースへ
  public static string toLowerCamel( this BUILDING_DISP_TYPE self ) {
    switch( self ) {
    case BUILDING_DISP_TYPE.NONE : return "none";
    case BUILDING_DISP_TYPE.SPRITE : return "sprite";
    case BUILDING_DISP_TYPE.LWF : return "lwf";
    // Both single-word members give the same text here as from toLower: "sprite" and "lwf".
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toLowerCamel( this BUILDING_DISP_TYPE ) : string")] //!< obsolete
  public static string toLowerCamel( System.Int32 val ) {
    return toLowerCamel( (BUILDING_DISP_TYPE)val );
  }

  //! 大文字ケースへ
  public static string toUpper( this BUILDING_DISP_TYPE self ) {
    switch( self ) {
    case BUILDING_DISP_TYPE.NONE : return "NONE";
    case BUILDING_DISP_TYPE.SPRITE : return "SPRITE";
    case BUILDING_DISP_TYPE.LWF : return "LWF";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpper( this BUILDING_DISP_TYPE ) : string")] //!< obsolete
  public static string toUpper( System.Int32 val ) {
    return toUpper( (BUILDING_DISP_TYPE)val );
  }

  //! スネークケースへ
  public static string toLower( this BUILDING_DISP_TYPE self ) {
    switch( self ) {
    case BUILDING_DISP_TYPE.NONE : return "none";
    case BUILDING_DISP_TYPE.SPRITE : return "sprite";
    case BUILDING_DISP_TYPE.LWF : return "lwf";
    default : return "_ERROR";
    }
  }

  [System.Obsolete("Use toLower( this BUILDING_DISP_TYPE ) : string")] //!< obsolete
  public static string toLower( System.Int32 val ) {
    return toLower( (BUILDING_DISP_TYPE)val );
  }

  //! コメント文へ
  public static string toComment( this BUILDING_DISP_TYPE self ) {
    switch( self ) {
    case BUILDING_DISP_TYPE.NONE : return "なし";
    case BUILDING_DISP_TYPE.SPRITE : return "スプライト";
    // For LWF the display label is the same text that toUpperCamel returns, "Lwf", while SPRITE
    // gets a separate Japanese label.
    case BUILDING_DISP_TYPE.LWF : return "Lwf";
    default : return string.Empty;
    }
  }


  private static BUILDING_DISP_TYPE[] mList = null;  //!< キャッシュリスト
  //! リスト取得
  public static BUILDING_DISP_TYPE[] List {
    get {
      if( mList == null ) {
        // Three entries: NONE, SPRITE and LWF.
        mList = new BUILDING_DISP_TYPE[]{
          BUILDING_DISP_TYPE.NONE,
          BUILDING_DISP_TYPE.SPRITE,
          BUILDING_DISP_TYPE.LWF,
        };
      }
      return mList;
    }
  }

  private static BUILDING_DISP_TYPE[] mListWithoutNone = null;  //!< キャッシュリスト
  //! リスト取得
  public static BUILDING_DISP_TYPE[] ListWithoutNone {
    get {
      if( mListWithoutNone == null ) {
        // Two entries, SPRITE then LWF, so it skips index 0 of List.
        mListWithoutNone = new BUILDING_DISP_TYPE[]{
          BUILDING_DISP_TYPE.SPRITE,
          BUILDING_DISP_TYPE.LWF,
        };
      }
      return mListWithoutNone;
    }
  }
}

//! PLACE_SPRITE_TARGET_TYPEのUnityUI表示用拡張
public static class CEnumPlaceSpriteTargetType {

  public const int _ERR_PARSE = -1;


  // 文字列からenumへ
  public static PLACE_SPRITE_TARGET_TYPE fromString( string str ) {
    // Multi-word names parse only in their exact upper snake form, such as "BUILDING_PLACE";
    // "BuildingPlace" or "building_place" give the _ERR_PARSE cast.
    switch( str ) {
    case "NONE" : return PLACE_SPRITE_TARGET_TYPE.NONE;
    case "BUILDING_PLACE" : return PLACE_SPRITE_TARGET_TYPE.BUILDING_PLACE;
    case "EMPTY_PLACE" : return PLACE_SPRITE_TARGET_TYPE.EMPTY_PLACE;
    default : return (PLACE_SPRITE_TARGET_TYPE)_ERR_PARSE;
    }
  }

  [System.Obsolete("Use toUpper( this PLACE_SPRITE_TARGET_TYPE ) : string")] //!< obsolete
  public static string toString( System.Int32 val ) {
    return toUpper( val );
  }

  //! キャメルケースへ
  public static string toUpperCamel( this PLACE_SPRITE_TARGET_TYPE self ) {
    switch( self ) {
    case PLACE_SPRITE_TARGET_TYPE.NONE : return "None";
    // BUILDING_PLACE becomes "BuildingPlace" and EMPTY_PLACE becomes "EmptyPlace": underscores are
    // dropped and each word is capitalised.
    case PLACE_SPRITE_TARGET_TYPE.BUILDING_PLACE : return "BuildingPlace";
    case PLACE_SPRITE_TARGET_TYPE.EMPTY_PLACE : return "EmptyPlace";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpperCamel( this PLACE_SPRITE_TARGET_TYPE ) : string")] //!< obsolete
  public static string toUpperCamel( System.Int32 val ) {
    return toUpperCamel( (PLACE_SPRITE_TARGET_TYPE)val );
  }

  //! ローワーキャメルケースへ
  public static string toLowerCamel( this PLACE_SPRITE_TARGET_TYPE self ) {
    switch( self ) {
    case PLACE_SPRITE_TARGET_TYPE.NONE : return "none";
    // Same words as toUpperCamel, but with the first letter lowered: "buildingPlace",
    // "emptyPlace".
    case PLACE_SPRITE_TARGET_TYPE.BUILDING_PLACE : return "buildingPlace";
    case PLACE_SPRITE_TARGET_TYPE.EMPTY_PLACE : return "emptyPlace";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toLowerCamel( this PLACE_SPRITE_TARGET_TYPE ) : string")] //!< obsolete
  public static string toLowerCamel( System.Int32 val ) {
    return toLowerCamel( (PLACE_SPRITE_TARGET_TYPE)val );
  }

  //! 大文字ケースへ
  public static string toUpper( this PLACE_SPRITE_TARGET_TYPE self ) {
    switch( self ) {
    case PLACE_SPRITE_TARGET_TYPE.NONE : return "NONE";
    case PLACE_SPRITE_TARGET_TYPE.BUILDING_PLACE : return "BUILDING_PLACE";
    case PLACE_SPRITE_TARGET_TYPE.EMPTY_PLACE : return "EMPTY_PLACE";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpper( this PLACE_SPRITE_TARGET_TYPE ) : string")] //!< obsolete
  public static string toUpper( System.Int32 val ) {
    return toUpper( (PLACE_SPRITE_TARGET_TYPE)val );
  }

  //! スネークケースへ
  public static string toLower( this PLACE_SPRITE_TARGET_TYPE self ) {
    switch( self ) {
    case PLACE_SPRITE_TARGET_TYPE.NONE : return "none";
    // Underscores are kept here, giving "building_place" and "empty_place". This is where toLower
    // and toLowerCamel part ways for multi-word members.
    case PLACE_SPRITE_TARGET_TYPE.BUILDING_PLACE : return "building_place";
    case PLACE_SPRITE_TARGET_TYPE.EMPTY_PLACE : return "empty_place";
    default : return "_ERROR";
    }
  }

  [System.Obsolete("Use toLower( this PLACE_SPRITE_TARGET_TYPE ) : string")] //!< obsolete
  public static string toLower( System.Int32 val ) {
    return toLower( (PLACE_SPRITE_TARGET_TYPE)val );
  }

  //! コメント文へ
  public static string toComment( this PLACE_SPRITE_TARGET_TYPE self ) {
    switch( self ) {
    case PLACE_SPRITE_TARGET_TYPE.NONE : return "なし";
    case PLACE_SPRITE_TARGET_TYPE.BUILDING_PLACE : return "施設の土地";
    case PLACE_SPRITE_TARGET_TYPE.EMPTY_PLACE : return "空き地";
    default : return string.Empty;
    }
  }


  private static PLACE_SPRITE_TARGET_TYPE[] mList = null;  //!< キャッシュリスト
  //! リスト取得
  public static PLACE_SPRITE_TARGET_TYPE[] List {
    get {
      if( mList == null ) {
        // Three entries, NONE first, then BUILDING_PLACE and EMPTY_PLACE.
        mList = new PLACE_SPRITE_TARGET_TYPE[]{
          PLACE_SPRITE_TARGET_TYPE.NONE,
          PLACE_SPRITE_TARGET_TYPE.BUILDING_PLACE,
          PLACE_SPRITE_TARGET_TYPE.EMPTY_PLACE,
        };
      }
      return mList;
    }
  }

  private static PLACE_SPRITE_TARGET_TYPE[] mListWithoutNone = null;  //!< キャッシュリスト
  //! リスト取得
  public static PLACE_SPRITE_TARGET_TYPE[] ListWithoutNone {
    get {
      if( mListWithoutNone == null ) {
        // The two place kinds without NONE, in the same order as List.
        mListWithoutNone = new PLACE_SPRITE_TARGET_TYPE[]{
          PLACE_SPRITE_TARGET_TYPE.BUILDING_PLACE,
          PLACE_SPRITE_TARGET_TYPE.EMPTY_PLACE,
        };
      }
      return mListWithoutNone;
    }
  }
}

//! PRODUCT_TYPEのUnityUI表示用拡張
public static class CEnumProductType {

  public const int _ERR_PARSE = -1;


  // 文字列からenumへ
  public static PRODUCT_TYPE fromString( string str ) {
    // The largest mapping in this file, with seven accepted spellings. Any of them in another
    // case, or with extra spaces, fails and gives (PRODUCT_TYPE)_ERR_PARSE.
    switch( str ) {
    case "NONE" : return PRODUCT_TYPE.NONE;
    case "DRAFT_POINT" : return PRODUCT_TYPE.DRAFT_POINT;
    case "MONEY" : return PRODUCT_TYPE.MONEY;
    case "ITEM" : return PRODUCT_TYPE.ITEM;
    case "STAMINA" : return PRODUCT_TYPE.STAMINA;
    case "TENSION" : return PRODUCT_TYPE.TENSION;
    case "EVENT" : return PRODUCT_TYPE.EVENT;
    // Callers that read product types from text should check for this result before using the
    // value, because every formatter maps it to its default.
    default : return (PRODUCT_TYPE)_ERR_PARSE;
    }
  }

  [System.Obsolete("Use toUpper( this PRODUCT_TYPE ) : string")] //!< obsolete
  public static string toString( System.Int32 val ) {
    return toUpper( val );
  }

  //! キャメルケースへ
  public static string toUpperCamel( this PRODUCT_TYPE self ) {
    switch( self ) {
    case PRODUCT_TYPE.NONE : return "None";
    // The one multi-word member here, DRAFT_POINT, gets "DraftPoint"; the other six are single
    // words with only the first letter kept upper case.
    case PRODUCT_TYPE.DRAFT_POINT : return "DraftPoint";
    case PRODUCT_TYPE.MONEY : return "Money";
    case PRODUCT_TYPE.ITEM : return "Item";
    case PRODUCT_TYPE.STAMINA : return "Stamina";
    case PRODUCT_TYPE.TENSION : return "Tension";
    case PRODUCT_TYPE.EVENT : return "Event";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpperCamel( this PRODUCT_TYPE ) : string")] //!< obsolete
  public static string toUpperCamel( System.Int32 val ) {
    return toUpperCamel( (PRODUCT_TYPE)val );
  }

  //! ローワーキャメルケースへ
  public static string toLowerCamel( this PRODUCT_TYPE self ) {
    switch( self ) {
    case PRODUCT_TYPE.NONE : return "none";
    // DRAFT_POINT gives "draftPoint"; for the six single-word members the output is the same as
    // toLower's.
    case PRODUCT_TYPE.DRAFT_POINT : return "draftPoint";
    case PRODUCT_TYPE.MONEY : return "money";
    case PRODUCT_TYPE.ITEM : return "item";
    case PRODUCT_TYPE.STAMINA : return "stamina";
    case PRODUCT_TYPE.TENSION : return "tension";
    case PRODUCT_TYPE.EVENT : return "event";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toLowerCamel( this PRODUCT_TYPE ) : string")] //!< obsolete
  public static string toLowerCamel( System.Int32 val ) {
    return toLowerCamel( (PRODUCT_TYPE)val );
  }

  //! 大文字ケースへ
  public static string toUpper( this PRODUCT_TYPE self ) {
    switch( self ) {
    case PRODUCT_TYPE.NONE : return "NONE";
    // These seven literals are exactly the case labels of fromString, so fromString( p.toUpper() )
    // == p for every listed PRODUCT_TYPE p.
    case PRODUCT_TYPE.DRAFT_POINT : return "DRAFT_POINT";
    case PRODUCT_TYPE.MONEY : return "MONEY";
    case PRODUCT_TYPE.ITEM : return "ITEM";
    case PRODUCT_TYPE.STAMINA : return "STAMINA";
    case PRODUCT_TYPE.TENSION : return "TENSION";
    case PRODUCT_TYPE.EVENT : return "EVENT";
    default : return string.Empty;
    }
  }

  [System.Obsolete("Use toUpper( this PRODUCT_TYPE ) : string")] //!< obsolete
  public static string toUpper( System.Int32 val ) {
    return toUpper( (PRODUCT_TYPE)val );
  }

  //! スネークケースへ
  public static string toLower( this PRODUCT_TYPE self ) {
    switch( self ) {
    case PRODUCT_TYPE.NONE : return "none";
    // DRAFT_POINT gives "draft_point"; an unlisted value gives "_ERROR".
    case PRODUCT_TYPE.DRAFT_POINT : return "draft_point";
    case PRODUCT_TYPE.MONEY : return "money";
    case PRODUCT_TYPE.ITEM : return "item";
    case PRODUCT_TYPE.STAMINA : return "stamina";
    case PRODUCT_TYPE.TENSION : return "tension";
    case PRODUCT_TYPE.EVENT : return "event";
    default : return "_ERROR";
    }
  }

  [System.Obsolete("Use toLower( this PRODUCT_TYPE ) : string")] //!< obsolete
  public static string toLower( System.Int32 val ) {
    return toLower( (PRODUCT_TYPE)val );
  }

  //! コメント文へ
  public static string toComment( this PRODUCT_TYPE self ) {
    // Every listed member has its own display label, and an unlisted value gives string.Empty.
    switch( self ) {
    case PRODUCT_TYPE.NONE : return "なし";
    case PRODUCT_TYPE.DRAFT_POINT : return "ドラフトポイント";
    case PRODUCT_TYPE.MONEY : return "ゲーム内無料通貨";
    case PRODUCT_TYPE.ITEM : return "アイテム";
    case PRODUCT_TYPE.STAMINA : return "練習Pt";
    case PRODUCT_TYPE.TENSION : return "調子";
    case PRODUCT_TYPE.EVENT : return "清原イベント（アルファ暫定対応）";
    default : return string.Empty;
    }
  }


  private static PRODUCT_TYPE[] mList = null;  //!< キャッシュリスト
  //! リスト取得
  public static PRODUCT_TYPE[] List {
    get {
      if( mList == null ) {
        // Seven entries, in the same order as the cases of the switches above.
        mList = new PRODUCT_TYPE[]{
          PRODUCT_TYPE.NONE,
          PRODUCT_TYPE.DRAFT_POINT,
          PRODUCT_TYPE.MONEY,
          PRODUCT_TYPE.ITEM,
          PRODUCT_TYPE.STAMINA,
          PRODUCT_TYPE.TENSION,
          PRODUCT_TYPE.EVENT,
        };
      }
      return mList;
    }
  }

  private static PRODUCT_TYPE[] mListWithoutNone = null;  //!< キャッシュリスト
  //! リスト取得
  public static PRODUCT_TYPE[] ListWithoutNone {
    get {
      if( mListWithoutNone == null ) {
        // Six entries, every member except NONE, so ListWithoutNone.Length is List.Length - 1 (6
        // against 7).
        mListWithoutNone = new PRODUCT_TYPE[]{
          PRODUCT_TYPE.DRAFT_POINT,
          PRODUCT_TYPE.MONEY,
          PRODUCT_TYPE.ITEM,
          PRODUCT_TYPE.STAMINA,
          PRODUCT_TYPE.TENSION,
          PRODUCT_TYPE.EVENT,
        };
      }
      // Returns the cached instance, so repeated gets compare equal by reference and allocate
      // nothing after the first call.
      return mListWithoutNone;
    }
  }
}
