/// <summary>
/// Converts TUTORIAL_ID values to and from text. fromString parses the upper-case name, extension
/// methods render four spellings and a Japanese label, and the Obsolete int overloads cast and
/// forward. Coverage splits at MAX. fromString, the four spelling renderers, List and
/// ListWithoutNone handle only NONE through MAX. toComment also labels the members after MAX,
/// except ONLY_ADV_0018_C2_13. Unknown or uncovered values give -1 when parsed, an empty string
/// from most renderers, and "_ERROR" from toLower.
/// </summary>
public enum TUTORIAL_ID {
    /// <summary>
    /// The values are implicit consecutive integers: PROLOGUE is 1, LAST is 18, MAX is 19, MTML_1
    /// is 20 and ONLY_ADV_0018_C2_13 is 38, for 39 members in all.
    /// </summary>
    NONE = 0,
    PROLOGUE,
    DESIGNATED_DRAFT_1,
    LOTTERY_DRAFT_1,
    SEASON_START,
    PLAY_SUGOROKU_1,
    GAME_RESULT_MAY,
    SET_BUILDING_1,
    PLAY_SUGOROKU_2,
    GAME_RESULT_JUNE,
    DESIGNATED_DRAFT_2,
    LOTTERY_DRAFT_2,
    GAME_RESULT_JULY,
    PLAY_SUGOROKU_3,
    GAME_RESULT_AUGUST,
    GAME_RESULT_SEPTEMBER,
    DESIGNATED_DRAFT_3,
    LOTTERY_DRAFT_3,
    LAST,
    /// <summary>
    /// Within these helpers, MAX is the last member that fromString, the four spelling renderers
    /// and both lists reach. The members declared after it are handled only by toComment.
    /// </summary>
    MAX,
    MTML_1,
    MTML_2,
    MTML_3,
    GUID_IntroduceLeagueStatus,
    GUID_IntroducePennantRace,
    GUID_IntroduceMemberDepot,
    GUID_IntroduceDigest,
    HIRO1,
    HIRO2,
    HIRO3,
    HIRO4,
    HIRO5,
    HIRO6,
    HIRO7,
    KENTA_LASTPART,
    STEP_A_STRENGTHEN,
    STEP_B_OPPONENT_1,
    STEP_B_EARN_BP,
    /// <summary>
    /// No helper here has a case for value 38. toComment and the spelling renderers return an empty
    /// string for it, and toLower returns "_ERROR".
    /// </summary>
    ONLY_ADV_0018_C2_13,
}

public static class CEnumTutorialId {

    /// <summary>
    /// -1 lies outside 0 to 38, so a failed parse never collides with a declared member.
    /// </summary>
    public const int _ERR_PARSE = -1;
    //TUTORIAL_ID.cs

    static TUTORIAL_ID[] mList = null;		//Listプロパティ用のキャッシュ変数

    private static System.Collections.Generic.Dictionary<string, int> mNameTable = null;

    /// <summary>
    /// Matches exactly and case-sensitively against the toUpper spellings of NONE through MAX.
    /// "MTML_1", lower-case text and null all fall through to -1, so the label toComment prints for
    /// MTML_1 cannot be parsed back.
    /// </summary>
    public static TUTORIAL_ID fromString( string str ) {
        switch(str) {
        case "NONE":		return TUTORIAL_ID.NONE;	
        case "PROLOGUE":		return TUTORIAL_ID.PROLOGUE;	
        case "DESIGNATED_DRAFT_1":		return TUTORIAL_ID.DESIGNATED_DRAFT_1;	
        case "LOTTERY_DRAFT_1":		return TUTORIAL_ID.LOTTERY_DRAFT_1;	
        case "SEASON_START":		return TUTORIAL_ID.SEASON_START;	
        case "PLAY_SUGOROKU_1":		return TUTORIAL_ID.PLAY_SUGOROKU_1;	
        case "GAME_RESULT_MAY":		return TUTORIAL_ID.GAME_RESULT_MAY;	
        case "SET_BUILDING_1":		return TUTORIAL_ID.SET_BUILDING_1;	
        case "PLAY_SUGOROKU_2":		return TUTORIAL_ID.PLAY_SUGOROKU_2;	
        case "GAME_RESULT_JUNE":		return TUTORIAL_ID.GAME_RESULT_JUNE;	
        case "DESIGNATED_DRAFT_2":		return TUTORIAL_ID.DESIGNATED_DRAFT_2;	
        case "LOTTERY_DRAFT_2":		return TUTORIAL_ID.LOTTERY_DRAFT_2;	
        case "GAME_RESULT_JULY":		return TUTORIAL_ID.GAME_RESULT_JULY;	
        case "PLAY_SUGOROKU_3":		return TUTORIAL_ID.PLAY_SUGOROKU_3;	
        case "GAME_RESULT_AUGUST":		return TUTORIAL_ID.GAME_RESULT_AUGUST;	
        case "GAME_RESULT_SEPTEMBER":		return TUTORIAL_ID.GAME_RESULT_SEPTEMBER;	
        case "DESIGNATED_DRAFT_3":		return TUTORIAL_ID.DESIGNATED_DRAFT_3;	
        case "LOTTERY_DRAFT_3":		return TUTORIAL_ID.LOTTERY_DRAFT_3;	
        case "LAST":		return TUTORIAL_ID.LAST;	
        case "MAX":		return TUTORIAL_ID.MAX;	
        }
        return (TUTORIAL_ID)_ERR_PARSE;
    }

    /// <summary>
    /// Forwards to the Obsolete toUpper(int): 18 gives "LAST" and 20 (MTML_1) gives an empty
    /// string.
    /// </summary>
    [System.Obsolete( "Use toUpper( this TUTORIAL_ID ) : string" )]
    public static string toString(int val) {
        return toUpper(val);
    }

    /// <summary>
    /// Gives PascalCase of the name with digits kept attached, for example DESIGNATED_DRAFT_1 gives
    /// "DesignatedDraft1". Values after MAX fall to default and give an empty string.
    /// </summary>
    public static string toUpperCamel( this TUTORIAL_ID self ) {
        switch(self) {
        case TUTORIAL_ID.NONE:		return "None";	
        case TUTORIAL_ID.PROLOGUE:		return "Prologue";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_1:		return "DesignatedDraft1";	
        case TUTORIAL_ID.LOTTERY_DRAFT_1:		return "LotteryDraft1";	
        case TUTORIAL_ID.SEASON_START:		return "SeasonStart";	
        case TUTORIAL_ID.PLAY_SUGOROKU_1:		return "PlaySugoroku1";	
        case TUTORIAL_ID.GAME_RESULT_MAY:		return "GameResultMay";	
        case TUTORIAL_ID.SET_BUILDING_1:		return "SetBuilding1";	
        case TUTORIAL_ID.PLAY_SUGOROKU_2:		return "PlaySugoroku2";	
        case TUTORIAL_ID.GAME_RESULT_JUNE:		return "GameResultJune";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_2:		return "DesignatedDraft2";	
        case TUTORIAL_ID.LOTTERY_DRAFT_2:		return "LotteryDraft2";	
        case TUTORIAL_ID.GAME_RESULT_JULY:		return "GameResultJuly";	
        case TUTORIAL_ID.PLAY_SUGOROKU_3:		return "PlaySugoroku3";	
        case TUTORIAL_ID.GAME_RESULT_AUGUST:		return "GameResultAugust";	
        case TUTORIAL_ID.GAME_RESULT_SEPTEMBER:		return "GameResultSeptember";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_3:		return "DesignatedDraft3";	
        case TUTORIAL_ID.LOTTERY_DRAFT_3:		return "LotteryDraft3";	
        case TUTORIAL_ID.LAST:		return "Last";	
        case TUTORIAL_ID.MAX:		return "Max";	
        default:
            return System.String.Empty;
        }
    }

    /// <summary>
    /// Casts any int unchecked: 6 gives "GameResultMay", while -1 or 25 give an empty string.
    /// </summary>
    [System.Obsolete( "Use toUpperCamel( this TUTORIAL_ID ) : string" )]
    public static string toUpperCamel(int val) {
        return toUpperCamel((TUTORIAL_ID)val);
    }

    /// <summary>
    /// Uses the toUpperCamel spellings with a lower-case first letter, for example "playSugoroku3"
    /// for PLAY_SUGOROKU_3.
    /// </summary>
    public static string toLowerCamel( this TUTORIAL_ID self ) {
        switch(self) {
        case TUTORIAL_ID.NONE:		return "none";	
        case TUTORIAL_ID.PROLOGUE:		return "prologue";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_1:		return "designatedDraft1";	
        case TUTORIAL_ID.LOTTERY_DRAFT_1:		return "lotteryDraft1";	
        case TUTORIAL_ID.SEASON_START:		return "seasonStart";	
        case TUTORIAL_ID.PLAY_SUGOROKU_1:		return "playSugoroku1";	
        case TUTORIAL_ID.GAME_RESULT_MAY:		return "gameResultMay";	
        case TUTORIAL_ID.SET_BUILDING_1:		return "setBuilding1";	
        case TUTORIAL_ID.PLAY_SUGOROKU_2:		return "playSugoroku2";	
        case TUTORIAL_ID.GAME_RESULT_JUNE:		return "gameResultJune";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_2:		return "designatedDraft2";	
        case TUTORIAL_ID.LOTTERY_DRAFT_2:		return "lotteryDraft2";	
        case TUTORIAL_ID.GAME_RESULT_JULY:		return "gameResultJuly";	
        case TUTORIAL_ID.PLAY_SUGOROKU_3:		return "playSugoroku3";	
        case TUTORIAL_ID.GAME_RESULT_AUGUST:		return "gameResultAugust";	
        case TUTORIAL_ID.GAME_RESULT_SEPTEMBER:		return "gameResultSeptember";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_3:		return "designatedDraft3";	
        case TUTORIAL_ID.LOTTERY_DRAFT_3:		return "lotteryDraft3";	
        case TUTORIAL_ID.LAST:		return "last";	
        case TUTORIAL_ID.MAX:		return "max";	
        default:
            return System.String.Empty;
        }
    }

    /// <summary>
    /// Casts and forwards like the other int overloads, so 4 gives "seasonStart".
    /// </summary>
    [System.Obsolete( "Use toLowerCamel( this TUTORIAL_ID ) : string" )]
    public static string toLowerCamel(int val) {
        return toLowerCamel((TUTORIAL_ID)val);
    }

    /// <summary>
    /// Returns the member name verbatim for NONE through MAX, which makes it the inverse of
    /// fromString over that range. For MTML_1 and later it returns an empty string, even though
    /// toComment returns text for those members.
    /// </summary>
    public static string toUpper( this TUTORIAL_ID self ) {
        switch(self) {
        case TUTORIAL_ID.NONE:		return "NONE";	
        case TUTORIAL_ID.PROLOGUE:		return "PROLOGUE";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_1:		return "DESIGNATED_DRAFT_1";	
        case TUTORIAL_ID.LOTTERY_DRAFT_1:		return "LOTTERY_DRAFT_1";	
        case TUTORIAL_ID.SEASON_START:		return "SEASON_START";	
        case TUTORIAL_ID.PLAY_SUGOROKU_1:		return "PLAY_SUGOROKU_1";	
        case TUTORIAL_ID.GAME_RESULT_MAY:		return "GAME_RESULT_MAY";	
        case TUTORIAL_ID.SET_BUILDING_1:		return "SET_BUILDING_1";	
        case TUTORIAL_ID.PLAY_SUGOROKU_2:		return "PLAY_SUGOROKU_2";	
        case TUTORIAL_ID.GAME_RESULT_JUNE:		return "GAME_RESULT_JUNE";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_2:		return "DESIGNATED_DRAFT_2";	
        case TUTORIAL_ID.LOTTERY_DRAFT_2:		return "LOTTERY_DRAFT_2";	
        case TUTORIAL_ID.GAME_RESULT_JULY:		return "GAME_RESULT_JULY";	
        case TUTORIAL_ID.PLAY_SUGOROKU_3:		return "PLAY_SUGOROKU_3";	
        case TUTORIAL_ID.GAME_RESULT_AUGUST:		return "GAME_RESULT_AUGUST";	
        case TUTORIAL_ID.GAME_RESULT_SEPTEMBER:		return "GAME_RESULT_SEPTEMBER";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_3:		return "DESIGNATED_DRAFT_3";	
        case TUTORIAL_ID.LOTTERY_DRAFT_3:		return "LOTTERY_DRAFT_3";	
        case TUTORIAL_ID.LAST:		return "LAST";	
        case TUTORIAL_ID.MAX:		return "MAX";	
        default:
            return System.String.Empty;
        }
    }

    /// <summary>
    /// 13 gives "PLAY_SUGOROKU_3". The Obsolete toString(int) also ends up here.
    /// </summary>
    [System.Obsolete( "Use toUpper( this TUTORIAL_ID ) : string" )]
    public static string toUpper(int val) {
        return toUpper((TUTORIAL_ID)val);
    }

    /// <summary>
    /// Gives a snake-case spelling with the underscore kept before digits, for example
    /// "designated_draft_2". Anything after MAX or out of range returns "_ERROR" rather than an
    /// empty string.
    /// </summary>
    public static string toLower( this TUTORIAL_ID self ) {
        switch(self) {
        case TUTORIAL_ID.NONE:		return "none";	
        case TUTORIAL_ID.PROLOGUE:		return "prologue";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_1:		return "designated_draft_1";	
        case TUTORIAL_ID.LOTTERY_DRAFT_1:		return "lottery_draft_1";	
        case TUTORIAL_ID.SEASON_START:		return "season_start";	
        case TUTORIAL_ID.PLAY_SUGOROKU_1:		return "play_sugoroku_1";	
        case TUTORIAL_ID.GAME_RESULT_MAY:		return "game_result_may";	
        case TUTORIAL_ID.SET_BUILDING_1:		return "set_building_1";	
        case TUTORIAL_ID.PLAY_SUGOROKU_2:		return "play_sugoroku_2";	
        case TUTORIAL_ID.GAME_RESULT_JUNE:		return "game_result_june";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_2:		return "designated_draft_2";	
        case TUTORIAL_ID.LOTTERY_DRAFT_2:		return "lottery_draft_2";	
        case TUTORIAL_ID.GAME_RESULT_JULY:		return "game_result_july";	
        case TUTORIAL_ID.PLAY_SUGOROKU_3:		return "play_sugoroku_3";	
        case TUTORIAL_ID.GAME_RESULT_AUGUST:		return "game_result_august";	
        case TUTORIAL_ID.GAME_RESULT_SEPTEMBER:		return "game_result_september";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_3:		return "designated_draft_3";	
        case TUTORIAL_ID.LOTTERY_DRAFT_3:		return "lottery_draft_3";	
        case TUTORIAL_ID.LAST:		return "last";	
        case TUTORIAL_ID.MAX:		return "max";	
        }
        return "_ERROR";
    }

    /// <summary>
    /// For example, 38 and -1 both give "_ERROR", since neither has a case in toLower.
    /// </summary>
    [System.Obsolete( "Use toLower( this TUTORIAL_ID ) : string" )]
    public static string toLower(int val) {
        return toLower((TUTORIAL_ID)val);
    }

    /// <summary>
    /// Returns Japanese display text for NONE through MAX. fromString parses none of these labels,
    /// so a label cannot be turned back into a member.
    /// </summary>
    public static string toComment( this TUTORIAL_ID self ) {
        switch(self) {
        case TUTORIAL_ID.NONE:		return "無し";	
        case TUTORIAL_ID.PROLOGUE:		return "プロローグ(球団選択含む)";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_1:		return "ドラフト指名1人目";	
        case TUTORIAL_ID.LOTTERY_DRAFT_1:		return "ドラフト抽選1人目";	
        case TUTORIAL_ID.SEASON_START:		return "シーズン開幕";	
        case TUTORIAL_ID.PLAY_SUGOROKU_1:		return "練習1回目";	
        case TUTORIAL_ID.GAME_RESULT_MAY:		return "5月の試合結果表示";	
        case TUTORIAL_ID.SET_BUILDING_1:		return "施設設置1回目";	
        case TUTORIAL_ID.PLAY_SUGOROKU_2:		return "練習2回目";	
        case TUTORIAL_ID.GAME_RESULT_JUNE:		return "6月の試合結果表示";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_2:		return "ドラフト指名2人目";	
        case TUTORIAL_ID.LOTTERY_DRAFT_2:		return "ドラフト抽選2人目";	
        case TUTORIAL_ID.GAME_RESULT_JULY:		return "7月の試合結果表示";	
        case TUTORIAL_ID.PLAY_SUGOROKU_3:		return "練習3回目";	
        case TUTORIAL_ID.GAME_RESULT_AUGUST:		return "8月の試合結果表示";	
        case TUTORIAL_ID.GAME_RESULT_SEPTEMBER:		return "9月の試合結果表示";	
        case TUTORIAL_ID.DESIGNATED_DRAFT_3:		return "ドラフト指名3人目";	
        case TUTORIAL_ID.LOTTERY_DRAFT_3:		return "ドラフト抽選3人目";	
        case TUTORIAL_ID.LAST:		return "オフシーズン(最後)";	
        case TUTORIAL_ID.MAX:		return "終了";	
        // The debug menu's steps after MAX have no text of their own, so they are labelled by name.
        case TUTORIAL_ID.MTML_1:		return "MTML_1";	
        case TUTORIAL_ID.MTML_2:		return "MTML_2";	
        case TUTORIAL_ID.MTML_3:		return "MTML_3";	
        case TUTORIAL_ID.GUID_IntroduceLeagueStatus:		return "GUID_IntroduceLeagueStatus";	
        case TUTORIAL_ID.GUID_IntroducePennantRace:		return "GUID_IntroducePennantRace";	
        case TUTORIAL_ID.GUID_IntroduceMemberDepot:		return "GUID_IntroduceMemberDepot";	
        case TUTORIAL_ID.GUID_IntroduceDigest:		return "GUID_IntroduceDigest";	
        case TUTORIAL_ID.HIRO1:		return "HIRO1";	
        case TUTORIAL_ID.HIRO2:		return "HIRO2";	
        case TUTORIAL_ID.HIRO3:		return "HIRO3";	
        case TUTORIAL_ID.HIRO4:		return "HIRO4";	
        case TUTORIAL_ID.HIRO5:		return "HIRO5";	
        case TUTORIAL_ID.HIRO6:		return "HIRO6";	
        case TUTORIAL_ID.HIRO7:		return "HIRO7";	
        case TUTORIAL_ID.KENTA_LASTPART:		return "KENTA_LASTPART";	
        case TUTORIAL_ID.STEP_A_STRENGTHEN:		return "STEP_A_STRENGTHEN";	
        case TUTORIAL_ID.STEP_B_OPPONENT_1:		return "STEP_B_OPPONENT_1";	
        case TUTORIAL_ID.STEP_B_EARN_BP:		return "STEP_B_EARN_BP";	
        // The default branch is reached by ONLY_ADV_0018_C2_13 and by any int outside 0 to 37 cast
        // into the enum.
        default:
            return System.String.Empty;
        }
    }

    //enum変換用の配列する
    public static TUTORIAL_ID[] List {
        // Builds the array once into mList and returns the same instance afterwards. It holds 20
        // entries, NONE through MAX in declaration order, so each index equals its member's value,
        // and members 20 to 38 are not in it.
        get {
            if( mList == null ) {
                mList = new TUTORIAL_ID[] { 
                    TUTORIAL_ID.NONE, 
                    TUTORIAL_ID.PROLOGUE, 
                    TUTORIAL_ID.DESIGNATED_DRAFT_1, 
                    TUTORIAL_ID.LOTTERY_DRAFT_1, 
                    TUTORIAL_ID.SEASON_START, 
                    TUTORIAL_ID.PLAY_SUGOROKU_1, 
                    TUTORIAL_ID.GAME_RESULT_MAY, 
                    TUTORIAL_ID.SET_BUILDING_1, 
                    TUTORIAL_ID.PLAY_SUGOROKU_2, 
                    TUTORIAL_ID.GAME_RESULT_JUNE, 
                    TUTORIAL_ID.DESIGNATED_DRAFT_2, 
                    TUTORIAL_ID.LOTTERY_DRAFT_2, 
                    TUTORIAL_ID.GAME_RESULT_JULY, 
                    TUTORIAL_ID.PLAY_SUGOROKU_3, 
                    TUTORIAL_ID.GAME_RESULT_AUGUST, 
                    TUTORIAL_ID.GAME_RESULT_SEPTEMBER, 
                    TUTORIAL_ID.DESIGNATED_DRAFT_3, 
                    TUTORIAL_ID.LOTTERY_DRAFT_3, 
                    TUTORIAL_ID.LAST, 
                    TUTORIAL_ID.MAX, 
                }; 
            }
            return mList;
        }
    }

    private static TUTORIAL_ID[] mListWithoutNone;

    //enum変換用の配列する(NONEを省いたもの)
    public static TUTORIAL_ID[] ListWithoutNone {
        // Caches the array lazily like List and holds 19 entries, PROLOGUE through MAX. Each entry
        // sits at its value minus one, for example SEASON_START (4) at index 3.
        get {
            if( mListWithoutNone == null ) {
                mListWithoutNone = new TUTORIAL_ID[] { 
                    TUTORIAL_ID.PROLOGUE, 
                    TUTORIAL_ID.DESIGNATED_DRAFT_1, 
                    TUTORIAL_ID.LOTTERY_DRAFT_1, 
                    TUTORIAL_ID.SEASON_START, 
                    TUTORIAL_ID.PLAY_SUGOROKU_1, 
                    TUTORIAL_ID.GAME_RESULT_MAY, 
                    TUTORIAL_ID.SET_BUILDING_1, 
                    TUTORIAL_ID.PLAY_SUGOROKU_2, 
                    TUTORIAL_ID.GAME_RESULT_JUNE, 
                    TUTORIAL_ID.DESIGNATED_DRAFT_2, 
                    TUTORIAL_ID.LOTTERY_DRAFT_2, 
                    TUTORIAL_ID.GAME_RESULT_JULY, 
                    TUTORIAL_ID.PLAY_SUGOROKU_3, 
                    TUTORIAL_ID.GAME_RESULT_AUGUST, 
                    TUTORIAL_ID.GAME_RESULT_SEPTEMBER, 
                    TUTORIAL_ID.DESIGNATED_DRAFT_3, 
                    TUTORIAL_ID.LOTTERY_DRAFT_3, 
                    TUTORIAL_ID.LAST, 
                    TUTORIAL_ID.MAX, 
                }; 
            }
            return mListWithoutNone;
        }
    }
}
