/// <summary>
/// 投手表示順タイプ.
/// </summary>
public static class CEnumPitcherRecordSortType
{
    /// <summary>
    /// パースに失敗した.
    /// </summary>
    public const int _ERR_PARSE = -1;

    //! fromString.
    public static PITCHER_RECORD_SORT_TYPE fromString(string str)
    {
        // Matching is exact and case-sensitive against the upper snake spellings that toUpper
        // returns, so fromString(t.toUpper()) gives back t for each of the 17 listed members,
        // while "era", "Era" or "win_count" do not match.
        switch (str)
        {
            // Each case label is the member name written in upper snake form, the same text the
            // case for that member in toUpper returns.
            case "ERA" : return PITCHER_RECORD_SORT_TYPE.ERA;
            case "GAME_COUNT" : return PITCHER_RECORD_SORT_TYPE.GAME_COUNT;
            case "COMPLETE_GAME_COUNT" : return PITCHER_RECORD_SORT_TYPE.COMPLETE_GAME_COUNT;
            case "SHUTOUT_COUNT" : return PITCHER_RECORD_SORT_TYPE.SHUTOUT_COUNT;
            case "NO_FOUR_BALL_COUNT" : return PITCHER_RECORD_SORT_TYPE.NO_FOUR_BALL_COUNT;
            case "WIN_COUNT" : return PITCHER_RECORD_SORT_TYPE.WIN_COUNT;
            case "LOSS_COUNT" : return PITCHER_RECORD_SORT_TYPE.LOSS_COUNT;
            case "SAVE_COUNT" : return PITCHER_RECORD_SORT_TYPE.SAVE_COUNT;
            case "WIN_PERCENTAGE" : return PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE;
            case "INNING_COUNT" : return PITCHER_RECORD_SORT_TYPE.INNING_COUNT;
            case "HIT_COUNT" : return PITCHER_RECORD_SORT_TYPE.HIT_COUNT;
            case "HOME_RUN_COUNT" : return PITCHER_RECORD_SORT_TYPE.HOME_RUN_COUNT;
            case "STRIKEOUTS_COUNT" : return PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT;
            case "FOUR_BALL_COUNT" : return PITCHER_RECORD_SORT_TYPE.FOUR_BALL_COUNT;
            case "DEAD_BALL_COUNT" : return PITCHER_RECORD_SORT_TYPE.DEAD_BALL_COUNT;
            case "LOST_POINT_COUNT" : return PITCHER_RECORD_SORT_TYPE.LOST_POINT_COUNT;
            case "EARNED_RUN" : return PITCHER_RECORD_SORT_TYPE.EARNED_RUN;

            // Any other input, including null, an empty string or the camel and lower forms, ends
            // here; no exception is thrown, so callers must compare the result with
            // (PITCHER_RECORD_SORT_TYPE)_ERR_PARSE to detect a failed parse.
            default: return (PITCHER_RECORD_SORT_TYPE)_ERR_PARSE;
        }
    }

    //! toString.
    [System.ObsoleteAttribute("Use toUpper( this PITCHER_RECORD_SORT_TYPE ) : string")]
    public static string toString( int val ){ return toUpper( val ); }

    //! toUpperCamel.
    public static string toUpperCamel( this PITCHER_RECORD_SORT_TYPE self )
    {
        // Yields the PascalCase form of each member, e.g. STRIKEOUTS_COUNT gives
        // "StrikeoutsCount"; the obsolete int overload casts its argument to the enum without a
        // range check, so a number outside the enum reaches the default case.
        switch ( self )
        {
            case PITCHER_RECORD_SORT_TYPE.ERA : return "Era";
            case PITCHER_RECORD_SORT_TYPE.GAME_COUNT : return "GameCount";
            case PITCHER_RECORD_SORT_TYPE.COMPLETE_GAME_COUNT : return "CompleteGameCount";
            case PITCHER_RECORD_SORT_TYPE.SHUTOUT_COUNT : return "ShutoutCount";
            case PITCHER_RECORD_SORT_TYPE.NO_FOUR_BALL_COUNT : return "NoFourBallCount";
            case PITCHER_RECORD_SORT_TYPE.WIN_COUNT : return "WinCount";
            case PITCHER_RECORD_SORT_TYPE.LOSS_COUNT : return "LossCount";
            case PITCHER_RECORD_SORT_TYPE.SAVE_COUNT : return "SaveCount";
            case PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE : return "WinPercentage";
            case PITCHER_RECORD_SORT_TYPE.INNING_COUNT : return "InningCount";
            case PITCHER_RECORD_SORT_TYPE.HIT_COUNT : return "HitCount";
            case PITCHER_RECORD_SORT_TYPE.HOME_RUN_COUNT : return "HomeRunCount";
            case PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT : return "StrikeoutsCount";
            case PITCHER_RECORD_SORT_TYPE.FOUR_BALL_COUNT : return "FourBallCount";
            case PITCHER_RECORD_SORT_TYPE.DEAD_BALL_COUNT : return "DeadBallCount";
            case PITCHER_RECORD_SORT_TYPE.LOST_POINT_COUNT : return "LostPointCount";
            case PITCHER_RECORD_SORT_TYPE.EARNED_RUN : return "EarnedRun";

            // An unknown value, such as the _ERR_PARSE result of a failed fromString, gives an
            // empty string.
            default : return string.Empty;
        }
    }

    //! toUpperCamel.
    [System.ObsoleteAttribute("Use toUpperCamel( this PITCHER_RECORD_SORT_TYPE ) : string")]
    public static string toUpperCamel( int val ){ return toUpperCamel( (PITCHER_RECORD_SORT_TYPE)val ); }

    //! toLowerCamel.
    public static string toLowerCamel( this PITCHER_RECORD_SORT_TYPE self )
    {
        // Same words as toUpperCamel with the first letter lowered, e.g. HOME_RUN_COUNT gives
        // "homeRunCount"; ERA gives "era", the same text toLower returns for it.
        switch ( self )
        {
            case PITCHER_RECORD_SORT_TYPE.ERA : return "era";
            case PITCHER_RECORD_SORT_TYPE.GAME_COUNT : return "gameCount";
            case PITCHER_RECORD_SORT_TYPE.COMPLETE_GAME_COUNT : return "completeGameCount";
            case PITCHER_RECORD_SORT_TYPE.SHUTOUT_COUNT : return "shutoutCount";
            case PITCHER_RECORD_SORT_TYPE.NO_FOUR_BALL_COUNT : return "noFourBallCount";
            case PITCHER_RECORD_SORT_TYPE.WIN_COUNT : return "winCount";
            case PITCHER_RECORD_SORT_TYPE.LOSS_COUNT : return "lossCount";
            case PITCHER_RECORD_SORT_TYPE.SAVE_COUNT : return "saveCount";
            case PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE : return "winPercentage";
            case PITCHER_RECORD_SORT_TYPE.INNING_COUNT : return "inningCount";
            case PITCHER_RECORD_SORT_TYPE.HIT_COUNT : return "hitCount";
            case PITCHER_RECORD_SORT_TYPE.HOME_RUN_COUNT : return "homeRunCount";
            case PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT : return "strikeoutsCount";
            case PITCHER_RECORD_SORT_TYPE.FOUR_BALL_COUNT : return "fourBallCount";
            case PITCHER_RECORD_SORT_TYPE.DEAD_BALL_COUNT : return "deadBallCount";
            case PITCHER_RECORD_SORT_TYPE.LOST_POINT_COUNT : return "lostPointCount";
            case PITCHER_RECORD_SORT_TYPE.EARNED_RUN : return "earnedRun";

            // An unknown value gives an empty string, as in toUpperCamel.
            default : return string.Empty;
        }
    }

    //! toLowerCamel.
    [System.ObsoleteAttribute("Use toLowerCamel( this PITCHER_RECORD_SORT_TYPE ) : string")]
    public static string toLowerCamel( int val ){ return toLowerCamel( (PITCHER_RECORD_SORT_TYPE)val ); }


    //! toSnakeUpper.
    public static string toUpper( this PITCHER_RECORD_SORT_TYPE self )
    {
        // Returns exactly the spellings fromString accepts, so the two switches must be changed
        // together when a member is added or renamed; the obsolete toString(int) reaches this
        // switch through the obsolete toUpper(int) overload, which casts the int first.
        switch ( self )
        {
            case PITCHER_RECORD_SORT_TYPE.ERA : return "ERA";
            case PITCHER_RECORD_SORT_TYPE.GAME_COUNT : return "GAME_COUNT";
            case PITCHER_RECORD_SORT_TYPE.COMPLETE_GAME_COUNT : return "COMPLETE_GAME_COUNT";
            case PITCHER_RECORD_SORT_TYPE.SHUTOUT_COUNT : return "SHUTOUT_COUNT";
            case PITCHER_RECORD_SORT_TYPE.NO_FOUR_BALL_COUNT : return "NO_FOUR_BALL_COUNT";
            case PITCHER_RECORD_SORT_TYPE.WIN_COUNT : return "WIN_COUNT";
            case PITCHER_RECORD_SORT_TYPE.LOSS_COUNT : return "LOSS_COUNT";
            case PITCHER_RECORD_SORT_TYPE.SAVE_COUNT : return "SAVE_COUNT";
            case PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE : return "WIN_PERCENTAGE";
            case PITCHER_RECORD_SORT_TYPE.INNING_COUNT : return "INNING_COUNT";
            case PITCHER_RECORD_SORT_TYPE.HIT_COUNT : return "HIT_COUNT";
            case PITCHER_RECORD_SORT_TYPE.HOME_RUN_COUNT : return "HOME_RUN_COUNT";
            case PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT : return "STRIKEOUTS_COUNT";
            case PITCHER_RECORD_SORT_TYPE.FOUR_BALL_COUNT : return "FOUR_BALL_COUNT";
            case PITCHER_RECORD_SORT_TYPE.DEAD_BALL_COUNT : return "DEAD_BALL_COUNT";
            case PITCHER_RECORD_SORT_TYPE.LOST_POINT_COUNT : return "LOST_POINT_COUNT";
            case PITCHER_RECORD_SORT_TYPE.EARNED_RUN : return "EARNED_RUN";

            // An empty result passed back into fromString parses to the _ERR_PARSE value again.
            default : return string.Empty;
        }
    }

    //! toUpper.
    [System.ObsoleteAttribute("Use toUpper( this PITCHER_RECORD_SORT_TYPE ) : string")]
    public static string toUpper( int val ){ return toUpper( (PITCHER_RECORD_SORT_TYPE)val ); }
    

    //! toLower.
    public static string toLower( this PITCHER_RECORD_SORT_TYPE self )
    {
        // Lower snake form, e.g. WIN_PERCENTAGE gives "win_percentage"; fromString does not accept
        // these strings.
        switch ( self )
        {
            case PITCHER_RECORD_SORT_TYPE.ERA : return "era";
            case PITCHER_RECORD_SORT_TYPE.GAME_COUNT : return "game_count";
            case PITCHER_RECORD_SORT_TYPE.COMPLETE_GAME_COUNT : return "complete_game_count";
            case PITCHER_RECORD_SORT_TYPE.SHUTOUT_COUNT : return "shutout_count";
            case PITCHER_RECORD_SORT_TYPE.NO_FOUR_BALL_COUNT : return "no_four_ball_count";
            case PITCHER_RECORD_SORT_TYPE.WIN_COUNT : return "win_count";
            case PITCHER_RECORD_SORT_TYPE.LOSS_COUNT : return "loss_count";
            case PITCHER_RECORD_SORT_TYPE.SAVE_COUNT : return "save_count";
            case PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE : return "win_percentage";
            case PITCHER_RECORD_SORT_TYPE.INNING_COUNT : return "inning_count";
            case PITCHER_RECORD_SORT_TYPE.HIT_COUNT : return "hit_count";
            case PITCHER_RECORD_SORT_TYPE.HOME_RUN_COUNT : return "home_run_count";
            case PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT : return "strikeouts_count";
            case PITCHER_RECORD_SORT_TYPE.FOUR_BALL_COUNT : return "four_ball_count";
            case PITCHER_RECORD_SORT_TYPE.DEAD_BALL_COUNT : return "dead_ball_count";
            case PITCHER_RECORD_SORT_TYPE.LOST_POINT_COUNT : return "lost_point_count";
            case PITCHER_RECORD_SORT_TYPE.EARNED_RUN : return "earned_run";

            // Unlike the other converters, an unknown value here gives the text "_ERROR" instead
            // of an empty string, so a check for an empty result does not detect it in this
            // method.
            default: return "_ERROR" ;
        }
    }

    //! toLower.
    [System.ObsoleteAttribute("Use toLower( this PITCHER_RECORD_SORT_TYPE ) : string")]
    public static string toLower( int val ){ return toLower( (PITCHER_RECORD_SORT_TYPE)val ); }


    /// <summary>
    /// Maps each member to its Japanese display label, e.g. ERA to "防御率"; these labels are not
    /// accepted by fromString.
    /// </summary>
    public static string toComment( this PITCHER_RECORD_SORT_TYPE self)
    {
        switch ( self )
        {
            case PITCHER_RECORD_SORT_TYPE.ERA : return "防御率";
            case PITCHER_RECORD_SORT_TYPE.GAME_COUNT : return "試合";
            case PITCHER_RECORD_SORT_TYPE.COMPLETE_GAME_COUNT : return "完投";
            case PITCHER_RECORD_SORT_TYPE.SHUTOUT_COUNT : return "完封";
            case PITCHER_RECORD_SORT_TYPE.NO_FOUR_BALL_COUNT : return "無四球";
            case PITCHER_RECORD_SORT_TYPE.WIN_COUNT : return "勝数";
            case PITCHER_RECORD_SORT_TYPE.LOSS_COUNT : return "敗数";
            case PITCHER_RECORD_SORT_TYPE.SAVE_COUNT : return "セーブ";
            case PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE : return "勝率";
            case PITCHER_RECORD_SORT_TYPE.INNING_COUNT : return "回数";
            case PITCHER_RECORD_SORT_TYPE.HIT_COUNT : return "安打";
            case PITCHER_RECORD_SORT_TYPE.HOME_RUN_COUNT : return "本塁打";
            case PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT : return "三振";
            case PITCHER_RECORD_SORT_TYPE.FOUR_BALL_COUNT : return "四球";
            case PITCHER_RECORD_SORT_TYPE.DEAD_BALL_COUNT : return "死球";
            case PITCHER_RECORD_SORT_TYPE.LOST_POINT_COUNT : return "失点";
            case PITCHER_RECORD_SORT_TYPE.EARNED_RUN : return "自責点";

            // An unknown value gives an empty label.
            default : return string.Empty;
        }
    }


    //! リスト.
    private static PITCHER_RECORD_SORT_TYPE[] mList = null;
    /// <summary>
    /// Built on first read and kept in mList, so each later read returns the same array instance.
    /// </summary>
    public static PITCHER_RECORD_SORT_TYPE[] List { get {
        // A null field means the array has not been built yet; once set it is never replaced.
        if ( mList == null )
        {
            // Holds the 17 members in the same order as the switch cases above, so a new member
            // must be added here as well as to every switch.
            mList = new PITCHER_RECORD_SORT_TYPE[]  {
                PITCHER_RECORD_SORT_TYPE.ERA,
                PITCHER_RECORD_SORT_TYPE.GAME_COUNT,
                PITCHER_RECORD_SORT_TYPE.COMPLETE_GAME_COUNT,
                PITCHER_RECORD_SORT_TYPE.SHUTOUT_COUNT,
                PITCHER_RECORD_SORT_TYPE.NO_FOUR_BALL_COUNT,
                PITCHER_RECORD_SORT_TYPE.WIN_COUNT,
                PITCHER_RECORD_SORT_TYPE.LOSS_COUNT,
                PITCHER_RECORD_SORT_TYPE.SAVE_COUNT,
                PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE,
                PITCHER_RECORD_SORT_TYPE.INNING_COUNT,
                PITCHER_RECORD_SORT_TYPE.HIT_COUNT,
                PITCHER_RECORD_SORT_TYPE.HOME_RUN_COUNT,
                PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT,
                PITCHER_RECORD_SORT_TYPE.FOUR_BALL_COUNT,
                PITCHER_RECORD_SORT_TYPE.DEAD_BALL_COUNT,
                PITCHER_RECORD_SORT_TYPE.LOST_POINT_COUNT,
                PITCHER_RECORD_SORT_TYPE.EARNED_RUN,
            };
        }
        // The cached array is returned itself, not a copy, so writing into it changes what all
        // later callers see.
        return mList;
    }}

    //! ListWithoutNone.
    private static PITCHER_RECORD_SORT_TYPE[] mListWithoutNone = null;
    /// <summary>
    /// Cached the same way as List but in its own field, so it is a separate array and a change
    /// made through one property does not show in the other.
    /// </summary>
    public static PITCHER_RECORD_SORT_TYPE[] ListWithoutNone { get {
        if ( mListWithoutNone == null )
        {
            // Its entries equal List entry for entry: the same 17 members in the same order, with
            // no extra entry and without the _ERR_PARSE value.
            mListWithoutNone = new PITCHER_RECORD_SORT_TYPE[]   {
                PITCHER_RECORD_SORT_TYPE.ERA,
                PITCHER_RECORD_SORT_TYPE.GAME_COUNT,
                PITCHER_RECORD_SORT_TYPE.COMPLETE_GAME_COUNT,
                PITCHER_RECORD_SORT_TYPE.SHUTOUT_COUNT,
                PITCHER_RECORD_SORT_TYPE.NO_FOUR_BALL_COUNT,
                PITCHER_RECORD_SORT_TYPE.WIN_COUNT,
                PITCHER_RECORD_SORT_TYPE.LOSS_COUNT,
                PITCHER_RECORD_SORT_TYPE.SAVE_COUNT,
                PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE,
                PITCHER_RECORD_SORT_TYPE.INNING_COUNT,
                PITCHER_RECORD_SORT_TYPE.HIT_COUNT,
                PITCHER_RECORD_SORT_TYPE.HOME_RUN_COUNT,
                PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT,
                PITCHER_RECORD_SORT_TYPE.FOUR_BALL_COUNT,
                PITCHER_RECORD_SORT_TYPE.DEAD_BALL_COUNT,
                PITCHER_RECORD_SORT_TYPE.LOST_POINT_COUNT,
                PITCHER_RECORD_SORT_TYPE.EARNED_RUN,
            };
        }
        // Returned directly, so all callers share this one instance.
        return mListWithoutNone;
    }}
}
