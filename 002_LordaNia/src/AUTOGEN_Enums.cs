/// <summary>
/// Five static classes convert a set of enum types to and from text and list their members, one
/// class per enum: CEnumCommonBuffType, CEnumMissionType, CEnumMissionCategoryType,
/// CEnumMissionTriggerType and CEnumMissionAdventTriggerType. Each class repeats the same shape:
/// fromString parses the upper-case underscore name, four extension methods render a member in
/// upper, lower, upper-camel or lower-camel form, toComment gives a display label, and two lazily
/// built arrays list the members with and without NONE. Obsolete int overloads cast the integer to
/// the enum and forward to the matching extension method. The classes share no state with each
/// other; each keeps only its own two cached arrays.
/// </summary>
public static class CEnumCommonBuffType
{
    /// <summary>
    /// Sentinel returned, cast to the enum, by fromString when no name matches, so callers test a
    /// parse result with (int)result == _ERR_PARSE.
    /// </summary>
    public const int _ERR_PARSE = -1;
    /// <summary>
    /// Matching is exact and case-sensitive against the same text toUpper produces, so
    /// "BUILDING_REMOVE_DRAFT_POINT_UP" parses but "building_remove_draft_point_up" does not; a
    /// null string matches no case and falls through to the sentinel.
    /// </summary>
    public static COMMON_BUFF_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE":
                return COMMON_BUFF_TYPE.NONE;
            case "BUILDING_REMOVE_DRAFT_POINT_UP":
                return COMMON_BUFF_TYPE.BUILDING_REMOVE_DRAFT_POINT_UP;
        }
        // Unmatched input, including the empty string and null, yields -1 cast to the enum instead
        // of throwing.
        return (COMMON_BUFF_TYPE)_ERR_PARSE;
    }
    /// <summary>
    /// Kept for integer callers; it gives the same text as toUpper, not the lower or camel forms.
    /// </summary>
    [System.Obsolete("Use toUpper( this COMMON_BUFF_TYPE ) : string")]
    public static string toString(int val)
    {
        // The cast to the enum is what makes overload resolution pick the extension toUpper with
        // the switch rather than the int overload, since an enum does not convert implicitly to
        // int.
        return toUpper((COMMON_BUFF_TYPE)val);
    }
    /// <summary>
    /// Each underscore-separated word keeps a leading capital and the rest is lower-cased, e.g.
    /// BUILDING_REMOVE_DRAFT_POINT_UP becomes "BuildingRemoveDraftPointUp".
    /// </summary>
    public static string toUpperCamel(this COMMON_BUFF_TYPE self)
    {
        switch (self)
        {
            case COMMON_BUFF_TYPE.NONE:
                return "None";
            case COMMON_BUFF_TYPE.BUILDING_REMOVE_DRAFT_POINT_UP:
                return "BuildingRemoveDraftPointUp";
        }
        // A value outside the listed members gives string.Empty here, unlike toLower, which gives
        // "_ERROR".
        return string.Empty;
    }
    [System.Obsolete("Use toUpperCamel( this COMMON_BUFF_TYPE ) : string")]
    public static string toUpperCamel(int val)
    {
        // Without the cast this call would resolve to this same int overload and recurse without
        // end; the cast sends it to the enum extension.
        return toUpperCamel((COMMON_BUFF_TYPE)val);
    }
    /// <summary>
    /// Same as the upper-camel form except that the first word is lower-case, so NONE gives "none"
    /// in both this and toLower.
    /// </summary>
    public static string toLowerCamel(this COMMON_BUFF_TYPE self)
    {
        switch (self)
        {
            case COMMON_BUFF_TYPE.NONE:
                return "none";
            case COMMON_BUFF_TYPE.BUILDING_REMOVE_DRAFT_POINT_UP:
                return "buildingRemoveDraftPointUp";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toLowerCamel( this COMMON_BUFF_TYPE ) : string")]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel((COMMON_BUFF_TYPE)val);
    }
    /// <summary>
    /// Output equals the member name and is exactly what fromString accepts, so
    /// fromString(x.toUpper()) returns x for every listed member.
    /// </summary>
    public static string toUpper(this COMMON_BUFF_TYPE self)
    {
        switch (self)
        {
            case COMMON_BUFF_TYPE.NONE:
                return "NONE";
            case COMMON_BUFF_TYPE.BUILDING_REMOVE_DRAFT_POINT_UP:
                return "BUILDING_REMOVE_DRAFT_POINT_UP";
        }
        // An unlisted value gives string.Empty, which fromString in turn maps to the -1 sentinel.
        return string.Empty;
    }
    [System.Obsolete("Use toUpper( this COMMON_BUFF_TYPE ) : string")]
    public static string toUpper(int val)
    {
        return toUpper((COMMON_BUFF_TYPE)val);
    }
    /// <summary>
    /// Lower-cases the name but keeps underscores, so it differs from toLowerCamel only for
    /// multi-word members.
    /// </summary>
    public static string toLower(this COMMON_BUFF_TYPE self)
    {
        switch (self)
        {
            case COMMON_BUFF_TYPE.NONE:
                return "none";
            case COMMON_BUFF_TYPE.BUILDING_REMOVE_DRAFT_POINT_UP:
                return "building_remove_draft_point_up";
        }
        // The only converter here whose fallback is a non-empty marker; callers checking for
        // string.Empty will not catch an unlisted value from this method.
        return "_ERROR";
    }
    [System.Obsolete("Use toLower( this COMMON_BUFF_TYPE ) : string")]
    public static string toLower(int val)
    {
        return toLower((COMMON_BUFF_TYPE)val);
    }
    /// <summary>
    /// Returns a human-readable label distinct from the identifier forms; no parser reads these
    /// labels back, and unlisted values give string.Empty.
    /// </summary>
    public static string toComment(this COMMON_BUFF_TYPE self)
    {
        switch (self)
        {
            case COMMON_BUFF_TYPE.NONE:
                return "無し";
            case COMMON_BUFF_TYPE.BUILDING_REMOVE_DRAFT_POINT_UP:
                return "施設倒壊時獲得DPアップ";
        }
        return string.Empty;
    }
    /// <summary>
    /// Backing field for List; stays null until the first read of the property.
    /// </summary>
    private static COMMON_BUFF_TYPE[] mList = null;
    public static COMMON_BUFF_TYPE[] List
    {
        get
        {
            // Built on first access and stored, so later reads return the same array instance;
            // writing into its elements changes what every later caller sees.
            if (mList == null)
            {
                mList = new COMMON_BUFF_TYPE[]
                {
                    COMMON_BUFF_TYPE.NONE,
                    COMMON_BUFF_TYPE.BUILDING_REMOVE_DRAFT_POINT_UP,
                };
            }
            return mList;
        }
    }
    /// <summary>
    /// Has no initializer but, as a static reference field, starts as null, which the getter below
    /// relies on.
    /// </summary>
    private static COMMON_BUFF_TYPE[] mListWithoutNone;
    /// <summary>
    /// Holds every member of List except NONE, in the same order, for callers that must not offer
    /// the empty choice.
    /// </summary>
    public static COMMON_BUFF_TYPE[] ListWithoutNone
    {
        get
        {
            // Same build-once caching as List, with its own array instance that is independent of
            // the List array.
            if (mListWithoutNone == null)
            {
                mListWithoutNone = new COMMON_BUFF_TYPE[]
                {
                    COMMON_BUFF_TYPE.BUILDING_REMOVE_DRAFT_POINT_UP,
                };
            }
            return mListWithoutNone;
        }
    }
}
/// <summary>
/// Same conversion set for MISSION_TYPE, which has four listed members: NONE, TOTAL, DAILY and
/// EVENT.
/// </summary>
public static class CEnumMissionType
{
    public const int _ERR_PARSE = -1;
    /// <summary>
    /// For example "DAILY" returns MISSION_TYPE.DAILY, while "Daily" or "daily" fall through to the
    /// -1 sentinel because matching is case-sensitive.
    /// </summary>
    public static MISSION_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE":
                return MISSION_TYPE.NONE;
            case "TOTAL":
                return MISSION_TYPE.TOTAL;
            case "DAILY":
                return MISSION_TYPE.DAILY;
            case "EVENT":
                return MISSION_TYPE.EVENT;
        }
        // The sentinel is not among the four values in List, so a failed parse can be told apart
        // from NONE.
        return (MISSION_TYPE)_ERR_PARSE;
    }
    [System.Obsolete("Use toUpper( this MISSION_TYPE ) : string")]
    public static string toString(int val)
    {
        return toUpper((MISSION_TYPE)val);
    }
    /// <summary>
    /// Every member here is one word, so the upper-camel form is just the name with only its first
    /// letter capitalised.
    /// </summary>
    public static string toUpperCamel(this MISSION_TYPE self)
    {
        switch (self)
        {
            case MISSION_TYPE.NONE:
                return "None";
            case MISSION_TYPE.TOTAL:
                return "Total";
            case MISSION_TYPE.DAILY:
                return "Daily";
            case MISSION_TYPE.EVENT:
                return "Event";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toUpperCamel( this MISSION_TYPE ) : string")]
    public static string toUpperCamel(int val)
    {
        return toUpperCamel((MISSION_TYPE)val);
    }
    /// <summary>
    /// Because each name is a single word, this returns the same text as toLower for every listed
    /// member; the two methods differ only in their fallback.
    /// </summary>
    public static string toLowerCamel(this MISSION_TYPE self)
    {
        switch (self)
        {
            case MISSION_TYPE.NONE:
                return "none";
            case MISSION_TYPE.TOTAL:
                return "total";
            case MISSION_TYPE.DAILY:
                return "daily";
            case MISSION_TYPE.EVENT:
                return "event";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toLowerCamel( this MISSION_TYPE ) : string")]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel((MISSION_TYPE)val);
    }
    /// <summary>
    /// These four strings are exactly the case labels in fromString, giving a lossless round trip
    /// for listed members.
    /// </summary>
    public static string toUpper(this MISSION_TYPE self)
    {
        switch (self)
        {
            case MISSION_TYPE.NONE:
                return "NONE";
            case MISSION_TYPE.TOTAL:
                return "TOTAL";
            case MISSION_TYPE.DAILY:
                return "DAILY";
            case MISSION_TYPE.EVENT:
                return "EVENT";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toUpper( this MISSION_TYPE ) : string")]
    public static string toUpper(int val)
    {
        return toUpper((MISSION_TYPE)val);
    }
    /// <summary>
    /// Shares the lower-case text with toLowerCamel but returns "_ERROR" instead of string.Empty
    /// for an unlisted value.
    /// </summary>
    public static string toLower(this MISSION_TYPE self)
    {
        switch (self)
        {
            case MISSION_TYPE.NONE:
                return "none";
            case MISSION_TYPE.TOTAL:
                return "total";
            case MISSION_TYPE.DAILY:
                return "daily";
            case MISSION_TYPE.EVENT:
                return "event";
        }
        return "_ERROR";
    }
    [System.Obsolete("Use toLower( this MISSION_TYPE ) : string")]
    public static string toLower(int val)
    {
        return toLower((MISSION_TYPE)val);
    }
    /// <summary>
    /// Display labels only; they are not accepted by fromString.
    /// </summary>
    public static string toComment(this MISSION_TYPE self)
    {
        switch (self)
        {
            case MISSION_TYPE.NONE:
                return "無し";
            case MISSION_TYPE.TOTAL:
                return "ミッション";
            case MISSION_TYPE.DAILY:
                return "デイリー";
            case MISSION_TYPE.EVENT:
                return "イベント";
        }
        return string.Empty;
    }
    /// <summary>
    /// Cached array of all four members including NONE, built on first read.
    /// </summary>
    private static MISSION_TYPE[] mList = null;
    public static MISSION_TYPE[] List
    {
        get
        {
            if (mList == null)
            {
                // Order here matches the order of the switch cases above, so callers iterating
                // List see NONE first.
                mList = new MISSION_TYPE[]
                {
                    MISSION_TYPE.NONE,
                    MISSION_TYPE.TOTAL,
                    MISSION_TYPE.DAILY,
                    MISSION_TYPE.EVENT,
                };
            }
            return mList;
        }
    }
    private static MISSION_TYPE[] mListWithoutNone;
    /// <summary>
    /// Three entries: List minus NONE, built and cached separately from mList.
    /// </summary>
    public static MISSION_TYPE[] ListWithoutNone
    {
        get
        {
            if (mListWithoutNone == null)
            {
                mListWithoutNone = new MISSION_TYPE[]
                {
                    MISSION_TYPE.TOTAL,
                    MISSION_TYPE.DAILY,
                    MISSION_TYPE.EVENT,
                };
            }
            return mListWithoutNone;
        }
    }
}
/// <summary>
/// Same conversion set for MISSION_CATEGORY_TYPE, the largest enum here with thirteen listed
/// members.
/// </summary>
public static class CEnumMissionCategoryType
{
    public const int _ERR_PARSE = -1;
    /// <summary>
    /// Parses thirteen names; a name such as "GAME_EVENT" must include the underscore, while
    /// "GAMEEVENT" or "GameEvent" give the sentinel.
    /// </summary>
    public static MISSION_CATEGORY_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE":
                return MISSION_CATEGORY_TYPE.NONE;
            case "TUTORIAL":
                return MISSION_CATEGORY_TYPE.TUTORIAL;
            case "SUGOROKU":
                return MISSION_CATEGORY_TYPE.SUGOROKU;
            case "DRAFT":
                return MISSION_CATEGORY_TYPE.DRAFT;
            case "TOWN":
                return MISSION_CATEGORY_TYPE.TOWN;
            case "PARAM":
                return MISSION_CATEGORY_TYPE.PARAM;
            case "MATCH":
                return MISSION_CATEGORY_TYPE.MATCH;
            case "SCORE":
                return MISSION_CATEGORY_TYPE.SCORE;
            case "WBC":
                return MISSION_CATEGORY_TYPE.WBC;
            case "GACHA":
                return MISSION_CATEGORY_TYPE.GACHA;
            case "LOGIN":
                return MISSION_CATEGORY_TYPE.LOGIN;
            case "GM":
                return MISSION_CATEGORY_TYPE.GM;
            case "GAME_EVENT":
                return MISSION_CATEGORY_TYPE.GAME_EVENT;
        }
        // Any string not among the thirteen case labels, including null and empty, ends here as -1
        // cast to the enum.
        return (MISSION_CATEGORY_TYPE)_ERR_PARSE;
    }
    [System.Obsolete("Use toUpper( this MISSION_CATEGORY_TYPE ) : string")]
    public static string toString(int val)
    {
        return toUpper((MISSION_CATEGORY_TYPE)val);
    }
    /// <summary>
    /// Abbreviations are treated like ordinary words, so WBC becomes "Wbc" and GM becomes "Gm"
    /// rather than keeping their capitals.
    /// </summary>
    public static string toUpperCamel(this MISSION_CATEGORY_TYPE self)
    {
        switch (self)
        {
            case MISSION_CATEGORY_TYPE.NONE:
                return "None";
            case MISSION_CATEGORY_TYPE.TUTORIAL:
                return "Tutorial";
            case MISSION_CATEGORY_TYPE.SUGOROKU:
                return "Sugoroku";
            case MISSION_CATEGORY_TYPE.DRAFT:
                return "Draft";
            case MISSION_CATEGORY_TYPE.TOWN:
                return "Town";
            case MISSION_CATEGORY_TYPE.PARAM:
                return "Param";
            case MISSION_CATEGORY_TYPE.MATCH:
                return "Match";
            case MISSION_CATEGORY_TYPE.SCORE:
                return "Score";
            case MISSION_CATEGORY_TYPE.WBC:
                return "Wbc";
            case MISSION_CATEGORY_TYPE.GACHA:
                return "Gacha";
            case MISSION_CATEGORY_TYPE.LOGIN:
                return "Login";
            case MISSION_CATEGORY_TYPE.GM:
                return "Gm";
            // The one multi-word member: GAME_EVENT splits at the underscore into "Game" and
            // "Event".
            case MISSION_CATEGORY_TYPE.GAME_EVENT:
                return "GameEvent";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toUpperCamel( this MISSION_CATEGORY_TYPE ) : string")]
    public static string toUpperCamel(int val)
    {
        return toUpperCamel((MISSION_CATEGORY_TYPE)val);
    }
    /// <summary>
    /// Identical to toLower for every single-word member; only GAME_EVENT yields different text in
    /// the two methods.
    /// </summary>
    public static string toLowerCamel(this MISSION_CATEGORY_TYPE self)
    {
        switch (self)
        {
            case MISSION_CATEGORY_TYPE.NONE:
                return "none";
            case MISSION_CATEGORY_TYPE.TUTORIAL:
                return "tutorial";
            case MISSION_CATEGORY_TYPE.SUGOROKU:
                return "sugoroku";
            case MISSION_CATEGORY_TYPE.DRAFT:
                return "draft";
            case MISSION_CATEGORY_TYPE.TOWN:
                return "town";
            case MISSION_CATEGORY_TYPE.PARAM:
                return "param";
            case MISSION_CATEGORY_TYPE.MATCH:
                return "match";
            case MISSION_CATEGORY_TYPE.SCORE:
                return "score";
            case MISSION_CATEGORY_TYPE.WBC:
                return "wbc";
            case MISSION_CATEGORY_TYPE.GACHA:
                return "gacha";
            case MISSION_CATEGORY_TYPE.LOGIN:
                return "login";
            case MISSION_CATEGORY_TYPE.GM:
                return "gm";
            // Camel form joins the words, giving "gameEvent", whereas toLower keeps the underscore
            // as "game_event".
            case MISSION_CATEGORY_TYPE.GAME_EVENT:
                return "gameEvent";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toLowerCamel( this MISSION_CATEGORY_TYPE ) : string")]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel((MISSION_CATEGORY_TYPE)val);
    }
    /// <summary>
    /// Each returned string is the member name itself, matching fromString's labels, so parsing
    /// this output returns the same member.
    /// </summary>
    public static string toUpper(this MISSION_CATEGORY_TYPE self)
    {
        switch (self)
        {
            case MISSION_CATEGORY_TYPE.NONE:
                return "NONE";
            case MISSION_CATEGORY_TYPE.TUTORIAL:
                return "TUTORIAL";
            case MISSION_CATEGORY_TYPE.SUGOROKU:
                return "SUGOROKU";
            case MISSION_CATEGORY_TYPE.DRAFT:
                return "DRAFT";
            case MISSION_CATEGORY_TYPE.TOWN:
                return "TOWN";
            case MISSION_CATEGORY_TYPE.PARAM:
                return "PARAM";
            case MISSION_CATEGORY_TYPE.MATCH:
                return "MATCH";
            case MISSION_CATEGORY_TYPE.SCORE:
                return "SCORE";
            case MISSION_CATEGORY_TYPE.WBC:
                return "WBC";
            case MISSION_CATEGORY_TYPE.GACHA:
                return "GACHA";
            case MISSION_CATEGORY_TYPE.LOGIN:
                return "LOGIN";
            case MISSION_CATEGORY_TYPE.GM:
                return "GM";
            case MISSION_CATEGORY_TYPE.GAME_EVENT:
                return "GAME_EVENT";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toUpper( this MISSION_CATEGORY_TYPE ) : string")]
    public static string toUpper(int val)
    {
        return toUpper((MISSION_CATEGORY_TYPE)val);
    }
    /// <summary>
    /// Keeps underscores, so GAME_EVENT gives "game_event"; an unlisted value gives "_ERROR".
    /// </summary>
    public static string toLower(this MISSION_CATEGORY_TYPE self)
    {
        switch (self)
        {
            case MISSION_CATEGORY_TYPE.NONE:
                return "none";
            case MISSION_CATEGORY_TYPE.TUTORIAL:
                return "tutorial";
            case MISSION_CATEGORY_TYPE.SUGOROKU:
                return "sugoroku";
            case MISSION_CATEGORY_TYPE.DRAFT:
                return "draft";
            case MISSION_CATEGORY_TYPE.TOWN:
                return "town";
            case MISSION_CATEGORY_TYPE.PARAM:
                return "param";
            case MISSION_CATEGORY_TYPE.MATCH:
                return "match";
            case MISSION_CATEGORY_TYPE.SCORE:
                return "score";
            case MISSION_CATEGORY_TYPE.WBC:
                return "wbc";
            case MISSION_CATEGORY_TYPE.GACHA:
                return "gacha";
            case MISSION_CATEGORY_TYPE.LOGIN:
                return "login";
            case MISSION_CATEGORY_TYPE.GM:
                return "gm";
            case MISSION_CATEGORY_TYPE.GAME_EVENT:
                return "game_event";
        }
        // Unlike the other converters in this class, the fallback is a non-empty marker string.
        return "_ERROR";
    }
    [System.Obsolete("Use toLower( this MISSION_CATEGORY_TYPE ) : string")]
    public static string toLower(int val)
    {
        return toLower((MISSION_CATEGORY_TYPE)val);
    }
    /// <summary>
    /// Labels for display; one of them is not a direct rendering of its member name, so do not
    /// derive identifiers from these.
    /// </summary>
    public static string toComment(this MISSION_CATEGORY_TYPE self)
    {
        switch (self)
        {
            case MISSION_CATEGORY_TYPE.NONE:
                return "無し";
            case MISSION_CATEGORY_TYPE.TUTORIAL:
                return "チュートリアル";
            case MISSION_CATEGORY_TYPE.SUGOROKU:
                return "練習";
            case MISSION_CATEGORY_TYPE.DRAFT:
                return "ドラフト";
            case MISSION_CATEGORY_TYPE.TOWN:
                return "町";
            case MISSION_CATEGORY_TYPE.PARAM:
                return "パラメータ";
            case MISSION_CATEGORY_TYPE.MATCH:
                return "試合";
            case MISSION_CATEGORY_TYPE.SCORE:
                return "成績";
            case MISSION_CATEGORY_TYPE.WBC:
                return "WBC";
            case MISSION_CATEGORY_TYPE.GACHA:
                return "ガチャ";
            case MISSION_CATEGORY_TYPE.LOGIN:
                return "ログイン";
            case MISSION_CATEGORY_TYPE.GM:
                return "GMへの道";
            case MISSION_CATEGORY_TYPE.GAME_EVENT:
                return "イベント";
        }
        return string.Empty;
    }
    /// <summary>
    /// Backing field for List, null until first read.
    /// </summary>
    private static MISSION_CATEGORY_TYPE[] mList = null;
    public static MISSION_CATEGORY_TYPE[] List
    {
        get
        {
            if (mList == null)
            {
                // Thirteen entries in the same order as the switch cases, starting with NONE.
                mList = new MISSION_CATEGORY_TYPE[]
                {
                    MISSION_CATEGORY_TYPE.NONE,
                    MISSION_CATEGORY_TYPE.TUTORIAL,
                    MISSION_CATEGORY_TYPE.SUGOROKU,
                    MISSION_CATEGORY_TYPE.DRAFT,
                    MISSION_CATEGORY_TYPE.TOWN,
                    MISSION_CATEGORY_TYPE.PARAM,
                    MISSION_CATEGORY_TYPE.MATCH,
                    MISSION_CATEGORY_TYPE.SCORE,
                    MISSION_CATEGORY_TYPE.WBC,
                    MISSION_CATEGORY_TYPE.GACHA,
                    MISSION_CATEGORY_TYPE.LOGIN,
                    MISSION_CATEGORY_TYPE.GM,
                    MISSION_CATEGORY_TYPE.GAME_EVENT,
                };
            }
            return mList;
        }
    }
    private static MISSION_CATEGORY_TYPE[] mListWithoutNone;
    /// <summary>
    /// Twelve entries, i.e. every List entry except NONE, in the same order.
    /// </summary>
    public static MISSION_CATEGORY_TYPE[] ListWithoutNone
    {
        get
        {
            if (mListWithoutNone == null)
            {
                // Built on first access and then reused, so adding a member to the enum means
                // adding it here as well as to List and each switch.
                mListWithoutNone = new MISSION_CATEGORY_TYPE[]
                {
                    MISSION_CATEGORY_TYPE.TUTORIAL,
                    MISSION_CATEGORY_TYPE.SUGOROKU,
                    MISSION_CATEGORY_TYPE.DRAFT,
                    MISSION_CATEGORY_TYPE.TOWN,
                    MISSION_CATEGORY_TYPE.PARAM,
                    MISSION_CATEGORY_TYPE.MATCH,
                    MISSION_CATEGORY_TYPE.SCORE,
                    MISSION_CATEGORY_TYPE.WBC,
                    MISSION_CATEGORY_TYPE.GACHA,
                    MISSION_CATEGORY_TYPE.LOGIN,
                    MISSION_CATEGORY_TYPE.GM,
                    MISSION_CATEGORY_TYPE.GAME_EVENT,
                };
            }
            return mListWithoutNone;
        }
    }
}
/// <summary>
/// Same conversion set for MISSION_TRIGGER_TYPE, with three listed members: NONE, ADVENT and
/// SUCCESS.
/// </summary>
public static class CEnumMissionTriggerType
{
    public const int _ERR_PARSE = -1;
    /// <summary>
    /// Exact, case-sensitive match; for example "SUCCESS" parses, "Success" gives the sentinel.
    /// </summary>
    public static MISSION_TRIGGER_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE":
                return MISSION_TRIGGER_TYPE.NONE;
            case "ADVENT":
                return MISSION_TRIGGER_TYPE.ADVENT;
            case "SUCCESS":
                return MISSION_TRIGGER_TYPE.SUCCESS;
        }
        // Failure result is -1 cast to MISSION_TRIGGER_TYPE, comparable with _ERR_PARSE.
        return (MISSION_TRIGGER_TYPE)_ERR_PARSE;
    }
    [System.Obsolete("Use toUpper( this MISSION_TRIGGER_TYPE ) : string")]
    public static string toString(int val)
    {
        return toUpper((MISSION_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// All three names are single words, so only the first letter is capitalised.
    /// </summary>
    public static string toUpperCamel(this MISSION_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_TRIGGER_TYPE.NONE:
                return "None";
            case MISSION_TRIGGER_TYPE.ADVENT:
                return "Advent";
            case MISSION_TRIGGER_TYPE.SUCCESS:
                return "Success";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toUpperCamel( this MISSION_TRIGGER_TYPE ) : string")]
    public static string toUpperCamel(int val)
    {
        return toUpperCamel((MISSION_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// Produces the same strings as toLower for all three members.
    /// </summary>
    public static string toLowerCamel(this MISSION_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_TRIGGER_TYPE.NONE:
                return "none";
            case MISSION_TRIGGER_TYPE.ADVENT:
                return "advent";
            case MISSION_TRIGGER_TYPE.SUCCESS:
                return "success";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toLowerCamel( this MISSION_TRIGGER_TYPE ) : string")]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel((MISSION_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// Output matches fromString's case labels one for one.
    /// </summary>
    public static string toUpper(this MISSION_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_TRIGGER_TYPE.NONE:
                return "NONE";
            case MISSION_TRIGGER_TYPE.ADVENT:
                return "ADVENT";
            case MISSION_TRIGGER_TYPE.SUCCESS:
                return "SUCCESS";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toUpper( this MISSION_TRIGGER_TYPE ) : string")]
    public static string toUpper(int val)
    {
        return toUpper((MISSION_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// Lower-case names with "_ERROR" as the fallback instead of string.Empty.
    /// </summary>
    public static string toLower(this MISSION_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_TRIGGER_TYPE.NONE:
                return "none";
            case MISSION_TRIGGER_TYPE.ADVENT:
                return "advent";
            case MISSION_TRIGGER_TYPE.SUCCESS:
                return "success";
        }
        return "_ERROR";
    }
    [System.Obsolete("Use toLower( this MISSION_TRIGGER_TYPE ) : string")]
    public static string toLower(int val)
    {
        return toLower((MISSION_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// Display text only; unlisted values give string.Empty.
    /// </summary>
    public static string toComment(this MISSION_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_TRIGGER_TYPE.NONE:
                return "無し";
            case MISSION_TRIGGER_TYPE.ADVENT:
                return "出現";
            case MISSION_TRIGGER_TYPE.SUCCESS:
                return "達成";
        }
        return string.Empty;
    }
    /// <summary>
    /// Cached three-member array including NONE, created on first read of List.
    /// </summary>
    private static MISSION_TRIGGER_TYPE[] mList = null;
    public static MISSION_TRIGGER_TYPE[] List
    {
        get
        {
            if (mList == null)
            {
                mList = new MISSION_TRIGGER_TYPE[]
                {
                    MISSION_TRIGGER_TYPE.NONE,
                    MISSION_TRIGGER_TYPE.ADVENT,
                    MISSION_TRIGGER_TYPE.SUCCESS,
                };
            }
            return mList;
        }
    }
    private static MISSION_TRIGGER_TYPE[] mListWithoutNone;
    /// <summary>
    /// Two entries, ADVENT and SUCCESS, cached independently of List.
    /// </summary>
    public static MISSION_TRIGGER_TYPE[] ListWithoutNone
    {
        get
        {
            if (mListWithoutNone == null)
            {
                mListWithoutNone = new MISSION_TRIGGER_TYPE[]
                {
                    MISSION_TRIGGER_TYPE.ADVENT,
                    MISSION_TRIGGER_TYPE.SUCCESS,
                };
            }
            return mListWithoutNone;
        }
    }
}
/// <summary>
/// Same conversion set for MISSION_ADVENT_TRIGGER_TYPE, with four listed members, three of them
/// multi-word names.
/// </summary>
public static class CEnumMissionAdventTriggerType
{
    public const int _ERR_PARSE = -1;
    /// <summary>
    /// Needs the full underscore form, e.g. "TARGET_TEAM_ID"; the camel forms "TargetTeamId" and
    /// "targetTeamId" are not accepted and give the sentinel.
    /// </summary>
    public static MISSION_ADVENT_TRIGGER_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE":
                return MISSION_ADVENT_TRIGGER_TYPE.NONE;
            case "CLEAR_MISSION":
                return MISSION_ADVENT_TRIGGER_TYPE.CLEAR_MISSION;
            case "TARGET_TEAM_ID":
                return MISSION_ADVENT_TRIGGER_TYPE.TARGET_TEAM_ID;
            case "GAME_EVENT_OPEN":
                return MISSION_ADVENT_TRIGGER_TYPE.GAME_EVENT_OPEN;
        }
        // Unmatched, null or empty input returns -1 cast to the enum.
        return (MISSION_ADVENT_TRIGGER_TYPE)_ERR_PARSE;
    }
    [System.Obsolete("Use toUpper( this MISSION_ADVENT_TRIGGER_TYPE ) : string")]
    public static string toString(int val)
    {
        return toUpper((MISSION_ADVENT_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// Each underscore-separated word is capitalised, so TARGET_TEAM_ID becomes "TargetTeamId" with
    /// "ID" turned into "Id".
    /// </summary>
    public static string toUpperCamel(this MISSION_ADVENT_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_ADVENT_TRIGGER_TYPE.NONE:
                return "None";
            case MISSION_ADVENT_TRIGGER_TYPE.CLEAR_MISSION:
                return "ClearMission";
            case MISSION_ADVENT_TRIGGER_TYPE.TARGET_TEAM_ID:
                return "TargetTeamId";
            case MISSION_ADVENT_TRIGGER_TYPE.GAME_EVENT_OPEN:
                return "GameEventOpen";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toUpperCamel( this MISSION_ADVENT_TRIGGER_TYPE ) : string")]
    public static string toUpperCamel(int val)
    {
        return toUpperCamel((MISSION_ADVENT_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// Like the upper-camel form with a lower-case first word, e.g. GAME_EVENT_OPEN becomes
    /// "gameEventOpen".
    /// </summary>
    public static string toLowerCamel(this MISSION_ADVENT_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_ADVENT_TRIGGER_TYPE.NONE:
                return "none";
            case MISSION_ADVENT_TRIGGER_TYPE.CLEAR_MISSION:
                return "clearMission";
            case MISSION_ADVENT_TRIGGER_TYPE.TARGET_TEAM_ID:
                return "targetTeamId";
            case MISSION_ADVENT_TRIGGER_TYPE.GAME_EVENT_OPEN:
                return "gameEventOpen";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toLowerCamel( this MISSION_ADVENT_TRIGGER_TYPE ) : string")]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel((MISSION_ADVENT_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// The member names themselves, the only form fromString parses back.
    /// </summary>
    public static string toUpper(this MISSION_ADVENT_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_ADVENT_TRIGGER_TYPE.NONE:
                return "NONE";
            case MISSION_ADVENT_TRIGGER_TYPE.CLEAR_MISSION:
                return "CLEAR_MISSION";
            case MISSION_ADVENT_TRIGGER_TYPE.TARGET_TEAM_ID:
                return "TARGET_TEAM_ID";
            case MISSION_ADVENT_TRIGGER_TYPE.GAME_EVENT_OPEN:
                return "GAME_EVENT_OPEN";
        }
        return string.Empty;
    }
    [System.Obsolete("Use toUpper( this MISSION_ADVENT_TRIGGER_TYPE ) : string")]
    public static string toUpper(int val)
    {
        return toUpper((MISSION_ADVENT_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// Keeps the underscores, so CLEAR_MISSION gives "clear_mission" while toLowerCamel gives
    /// "clearMission".
    /// </summary>
    public static string toLower(this MISSION_ADVENT_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_ADVENT_TRIGGER_TYPE.NONE:
                return "none";
            case MISSION_ADVENT_TRIGGER_TYPE.CLEAR_MISSION:
                return "clear_mission";
            case MISSION_ADVENT_TRIGGER_TYPE.TARGET_TEAM_ID:
                return "target_team_id";
            case MISSION_ADVENT_TRIGGER_TYPE.GAME_EVENT_OPEN:
                return "game_event_open";
        }
        // Fallback for unlisted values is "_ERROR", not string.Empty as in the other converters of
        // this class.
        return "_ERROR";
    }
    [System.Obsolete("Use toLower( this MISSION_ADVENT_TRIGGER_TYPE ) : string")]
    public static string toLower(int val)
    {
        return toLower((MISSION_ADVENT_TRIGGER_TYPE)val);
    }
    /// <summary>
    /// Display labels; fromString does not read them, and unlisted values give string.Empty.
    /// </summary>
    public static string toComment(this MISSION_ADVENT_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case MISSION_ADVENT_TRIGGER_TYPE.NONE:
                return "無し";
            case MISSION_ADVENT_TRIGGER_TYPE.CLEAR_MISSION:
                return "指定ミッションクリア";
            case MISSION_ADVENT_TRIGGER_TYPE.TARGET_TEAM_ID:
                return "指定チームID";
            case MISSION_ADVENT_TRIGGER_TYPE.GAME_EVENT_OPEN:
                return "イベント開催時";
        }
        return string.Empty;
    }
    /// <summary>
    /// Cached four-member array including NONE, created on first read.
    /// </summary>
    private static MISSION_ADVENT_TRIGGER_TYPE[] mList = null;
    public static MISSION_ADVENT_TRIGGER_TYPE[] List
    {
        get
        {
            if (mList == null)
            {
                // Order follows the switch cases, with NONE first.
                mList = new MISSION_ADVENT_TRIGGER_TYPE[]
                {
                    MISSION_ADVENT_TRIGGER_TYPE.NONE,
                    MISSION_ADVENT_TRIGGER_TYPE.CLEAR_MISSION,
                    MISSION_ADVENT_TRIGGER_TYPE.TARGET_TEAM_ID,
                    MISSION_ADVENT_TRIGGER_TYPE.GAME_EVENT_OPEN,
                };
            }
            return mList;
        }
    }
    private static MISSION_ADVENT_TRIGGER_TYPE[] mListWithoutNone;
    /// <summary>
    /// Three entries: CLEAR_MISSION, TARGET_TEAM_ID and GAME_EVENT_OPEN, in List order without
    /// NONE.
    /// </summary>
    public static MISSION_ADVENT_TRIGGER_TYPE[] ListWithoutNone
    {
        get
        {
            if (mListWithoutNone == null)
            {
                mListWithoutNone = new MISSION_ADVENT_TRIGGER_TYPE[]
                {
                    MISSION_ADVENT_TRIGGER_TYPE.CLEAR_MISSION,
                    MISSION_ADVENT_TRIGGER_TYPE.TARGET_TEAM_ID,
                    MISSION_ADVENT_TRIGGER_TYPE.GAME_EVENT_OPEN,
                };
            }
            // After the first call the same cached array is returned, so callers that need to
            // modify it should copy it first.
            return mListWithoutNone;
        }
    }
}
