/// <summary>
/// Converts DIGEST_TYPE members to and from text, and provides fixed arrays of them. fromString
/// turns an upper-snake name back into a member, and each renderer (toUpper, toUpperCamel,
/// toLowerCamel, toLower, toComment) is a switch that gives one text form per member. All six
/// switches name the same 120 members in the same order. A member left out of any one switch
/// quietly falls to that switch's default rather than failing to compile, so the switches and both
/// array literals have to be edited together. The int overloads only cast to the enum and forward.
/// The two list properties build their arrays on first read and return that one cached instance
/// from then on.
/// </summary>
public static class CEnumDigestType
{
    /// <summary>
    /// Sentinel that fromString returns when no case matches. Because it is an int, fromString
    /// casts it to DIGEST_TYPE, and callers detect failure by comparing the result with
    /// (DIGEST_TYPE)_ERR_PARSE. As a const, the value -1 is copied into every assembly that
    /// references it at compile time, so changing it here also requires rebuilding those callers.
    /// </summary>
    public const int _ERR_PARSE = -1;
    /// <summary>
    /// Parses an upper-snake name such as "HOMERUN_LEFT" into its member and is the exact inverse
    /// of toUpper: for each of the 120 listed members, fromString(m.toUpper()) returns m. Text
    /// produced by toLower, toUpperCamel, toLowerCamel or toComment is not accepted and comes back
    /// as the -1 sentinel. For example, "homerun_left" and "HomerunLeft" both fail.
    /// </summary>
    public static DIGEST_TYPE fromString(string str) {
        // A C# switch on a string compares ordinally and case-sensitively and does no trimming, so
        // "Homerun_Left" and "HOMERUN_LEFT " both fall to default. A null str matches no case
        // label and also reaches default instead of throwing.
        switch(str) {
            // NONE is a real parse result and is distinct from failure. "NONE" returns
            // DIGEST_TYPE.NONE, while "" or any unknown text returns the -1 sentinel. A caller
            // that tests only for NONE will therefore not notice a failed parse.
            case "NONE":
                return DIGEST_TYPE.NONE;
            // Each case string is a literal copy of the member's name and is not derived from it.
            // Renaming a member changes the return expression but leaves this text as it was, so
            // the old name would keep parsing and the new one would not until the literal is
            // edited too.
            case "VICTORY":
                return DIGEST_TYPE.VICTORY;
            case "NOHIT_NORUN":
                return DIGEST_TYPE.NOHIT_NORUN;
            case "COMPLETE_PITCH":
                return DIGEST_TYPE.COMPLETE_PITCH;
            case "SERIES_WIN":
                return DIGEST_TYPE.SERIES_WIN;
            case "SERIES_LOSE":
                return DIGEST_TYPE.SERIES_LOSE;
            // The SAYONARA_ homerun variants end in the field directions LEFT, CENTER, RIGHT. The
            // hit variants that follow end in the infield positions FIRST, SECOND, THIRD, SHORT.
            // Since parse and render are matched only by literal text, each suffix must be spelled
            // identically in every switch in the class.
            case "SAYONARA_HOMERUN_LEFT":
                return DIGEST_TYPE.SAYONARA_HOMERUN_LEFT;
            case "SAYONARA_HOMERUN_CENTER":
                return DIGEST_TYPE.SAYONARA_HOMERUN_CENTER;
            case "SAYONARA_HOMERUN_RIGHT":
                return DIGEST_TYPE.SAYONARA_HOMERUN_RIGHT;
            case "SAYONARA_HIT_FIRST":
                return DIGEST_TYPE.SAYONARA_HIT_FIRST;
            case "SAYONARA_HIT_SECOND":
                return DIGEST_TYPE.SAYONARA_HIT_SECOND;
            case "SAYONARA_HIT_THIRD":
                return DIGEST_TYPE.SAYONARA_HIT_THIRD;
            case "SAYONARA_HIT_SHORT":
                return DIGEST_TYPE.SAYONARA_HIT_SHORT;
            // The error variants cover nine positions: battery and infield first, then the three
            // field directions. With the three homeruns, four hits and the two walks below, the
            // SAYONARA_ prefix covers 18 members in all.
            case "SAYONARA_ERROR_PITCHER":
                return DIGEST_TYPE.SAYONARA_ERROR_PITCHER;
            case "SAYONARA_ERROR_CATCHER":
                return DIGEST_TYPE.SAYONARA_ERROR_CATCHER;
            case "SAYONARA_ERROR_FIRST":
                return DIGEST_TYPE.SAYONARA_ERROR_FIRST;
            case "SAYONARA_ERROR_SECOND":
                return DIGEST_TYPE.SAYONARA_ERROR_SECOND;
            case "SAYONARA_ERROR_THIRD":
                return DIGEST_TYPE.SAYONARA_ERROR_THIRD;
            case "SAYONARA_ERROR_SHORT":
                return DIGEST_TYPE.SAYONARA_ERROR_SHORT;
            case "SAYONARA_ERROR_LEFT":
                return DIGEST_TYPE.SAYONARA_ERROR_LEFT;
            case "SAYONARA_ERROR_CENTER":
                return DIGEST_TYPE.SAYONARA_ERROR_CENTER;
            case "SAYONARA_ERROR_RIGHT":
                return DIGEST_TYPE.SAYONARA_ERROR_RIGHT;
            // The walk variants are ordered RIGHT before LEFT, the reverse of the LEFT, CENTER,
            // RIGHT order used by the direction sets. The same RIGHT-then-LEFT order recurs for
            // FOUR_BALL_, SQUEEZE_, EXTRUSION_ and OUT_SQUEEZE_. Both arrays keep it, so code that
            // indexes them by position finds RIGHT first.
            case "SAYONARA_FOUR_BALL_RIGHT":
                return DIGEST_TYPE.SAYONARA_FOUR_BALL_RIGHT;
            case "SAYONARA_FOUR_BALL_LEFT":
                return DIGEST_TYPE.SAYONARA_FOUR_BALL_LEFT;
            // Plain homeruns reuse the three field directions. Each name appears exactly once as a
            // case label, and C# rejects a second label with the same string constant at compile
            // time, so the string-to-member mapping cannot silently gain a duplicate.
            case "HOMERUN_LEFT":
                return DIGEST_TYPE.HOMERUN_LEFT;
            case "HOMERUN_CENTER":
                return DIGEST_TYPE.HOMERUN_CENTER;
            case "HOMERUN_RIGHT":
                return DIGEST_TYPE.HOMERUN_RIGHT;
            // Members with the TIMELY_HIT_OUTFIELD_ prefix end in infield positions here and in
            // field directions further down. A prefix test such as
            // StartsWith("TIMELY_HIT_OUTFIELD_") matches ten members: four position ones, three
            // BACK_HOME ones and three direction ones. Only the trailing words tell them apart.
            case "TIMELY_HIT_OUTFIELD_FIRST":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_FIRST;
            case "TIMELY_HIT_OUTFIELD_SECOND":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SECOND;
            case "TIMELY_HIT_OUTFIELD_THIRD":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_THIRD;
            case "TIMELY_HIT_OUTFIELD_SHORT":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SHORT;
            // The infield block is ordered FIRST, SECOND, SHORT, THIRD, not the FIRST, SECOND,
            // THIRD, SHORT order of most other position sets. The arrays copy this order, so the
            // offset of THIRD within a group depends on which group it is in.
            case "TIMELY_HIT_INFIELD_FIRST":
                return DIGEST_TYPE.TIMELY_HIT_INFIELD_FIRST;
            case "TIMELY_HIT_INFIELD_SECOND":
                return DIGEST_TYPE.TIMELY_HIT_INFIELD_SECOND;
            case "TIMELY_HIT_INFIELD_SHORT":
                return DIGEST_TYPE.TIMELY_HIT_INFIELD_SHORT;
            case "TIMELY_HIT_INFIELD_THIRD":
                return DIGEST_TYPE.TIMELY_HIT_INFIELD_THIRD;
            // The BACK_HOME variants insert two tokens between OUTFIELD and the direction. Because
            // the switch matches whole strings, "TIMELY_HIT_OUTFIELD_LEFT" and
            // "TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT" never collide, even though they share both a
            // prefix and a suffix.
            case "TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT;
            case "TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER;
            case "TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT;
            case "TIMELY_HIT_OUTFIELD_LEFT":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_LEFT;
            case "TIMELY_HIT_OUTFIELD_CENTER":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_CENTER;
            case "TIMELY_HIT_OUTFIELD_RIGHT":
                return DIGEST_TYPE.TIMELY_HIT_OUTFIELD_RIGHT;
            // Timely errors split into OUTFIELD with directions and INFIELD with four positions.
            // There is no OUTFIELD-with-position form as there is for timely hits, so
            // "TIMELY_ERROR_OUTFIELD_FIRST" is not a member and parses to the sentinel.
            case "TIMELY_ERROR_OUTFIELD_LEFT":
                return DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_LEFT;
            case "TIMELY_ERROR_OUTFIELD_CENTER":
                return DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_CENTER;
            case "TIMELY_ERROR_OUTFIELD_RIGHT":
                return DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_RIGHT;
            case "TIMELY_ERROR_INFIELD_FIRST":
                return DIGEST_TYPE.TIMELY_ERROR_INFIELD_FIRST;
            case "TIMELY_ERROR_INFIELD_SECOND":
                return DIGEST_TYPE.TIMELY_ERROR_INFIELD_SECOND;
            case "TIMELY_ERROR_INFIELD_THIRD":
                return DIGEST_TYPE.TIMELY_ERROR_INFIELD_THIRD;
            case "TIMELY_ERROR_INFIELD_SHORT":
                return DIGEST_TYPE.TIMELY_ERROR_INFIELD_SHORT;
            // Ground balls, double plays and sacrifice plays exist under both the SCORED_ and OUT_
            // prefixes. The ground suffixes match exactly between the two. The sacrifice token
            // differs: SCORED_ uses SACRIFICE, OUT_ uses SACRIFICEFLY.
            case "SCORED_GROUND_FIRST":
                return DIGEST_TYPE.SCORED_GROUND_FIRST;
            case "SCORED_GROUND_SECOND":
                return DIGEST_TYPE.SCORED_GROUND_SECOND;
            case "SCORED_GROUND_THIRD":
                return DIGEST_TYPE.SCORED_GROUND_THIRD;
            case "SCORED_GROUND_SHORT":
                return DIGEST_TYPE.SCORED_GROUND_SHORT;
            // The double-play suffixes are codes of letters and digits that are copied verbatim.
            // Nothing in this class splits or interprets them; each renderer writes them out as a
            // whole token.
            case "SCORED_DOUBLE_PLAY_S21":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_S21;
            case "SCORED_DOUBLE_PLAY_2S1":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S1;
            case "SCORED_DOUBLE_PLAY_321":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_321;
            case "SCORED_DOUBLE_PLAY_331":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_331;
            case "SCORED_DOUBLE_PLAY_1S1":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S1;
            case "SCORED_DOUBLE_PLAY_PS1":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS1;
            // The two-character codes S2, 2S, 32, 1S and PS exist only under the SCORED_ prefix.
            // No OUT_DOUBLE_PLAY_ member uses them, so "OUT_DOUBLE_PLAY_S2" parses to the
            // sentinel. Of the 11 SCORED_DOUBLE_PLAY_ members, six use three-character codes and
            // five use two-character ones.
            case "SCORED_DOUBLE_PLAY_S2":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_S2;
            case "SCORED_DOUBLE_PLAY_2S":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S;
            case "SCORED_DOUBLE_PLAY_32":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_32;
            case "SCORED_DOUBLE_PLAY_1S":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S;
            case "SCORED_DOUBLE_PLAY_PS":
                return DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS;
            // Scoring sacrifice names use SACRIFICE, while the matching out names further down use
            // SACRIFICEFLY as one token. Mixing the two forms, as in
            // "SCORED_SACRIFICEFLY_BACK_HOME_LEFT", does not parse. Here the relay names have no
            // HOME token, unlike OUT_RELAY_HOME_.
            case "SCORED_SACRIFICE_BACK_HOME_LEFT":
                return DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_LEFT;
            case "SCORED_SACRIFICE_BACK_HOME_CENTER":
                return DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_CENTER;
            case "SCORED_SACRIFICE_BACK_HOME_RIGHT":
                return DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_RIGHT;
            case "SCORED_SACRIFICE_RELAY_LEFT":
                return DIGEST_TYPE.SCORED_SACRIFICE_RELAY_LEFT;
            case "SCORED_SACRIFICE_RELAY_CENTER":
                return DIGEST_TYPE.SCORED_SACRIFICE_RELAY_CENTER;
            case "SCORED_SACRIFICE_RELAY_RIGHT":
                return DIGEST_TYPE.SCORED_SACRIFICE_RELAY_RIGHT;
            // SQUEEZE_ and EXTRUSION_ carry only RIGHT and LEFT, in that order, and have no CENTER
            // member.
            case "SQUEEZE_RIGHT":
                return DIGEST_TYPE.SQUEEZE_RIGHT;
            case "SQUEEZE_LEFT":
                return DIGEST_TYPE.SQUEEZE_LEFT;
            case "EXTRUSION_RIGHT":
                return DIGEST_TYPE.EXTRUSION_RIGHT;
            case "EXTRUSION_LEFT":
                return DIGEST_TYPE.EXTRUSION_LEFT;
            // HOMERUN_CATCH_ shares the HOMERUN_ prefix with the three plain homeruns, so a
            // HOMERUN_ prefix test over List matches six members. SAYONARA_HOMERUN_ names do not
            // start with HOMERUN_ and are not among them.
            case "HOMERUN_CATCH_LEFT":
                return DIGEST_TYPE.HOMERUN_CATCH_LEFT;
            case "HOMERUN_CATCH_CENTER":
                return DIGEST_TYPE.HOMERUN_CATCH_CENTER;
            case "HOMERUN_CATCH_RIGHT":
                return DIGEST_TYPE.HOMERUN_CATCH_RIGHT;
            // The OUT_ prefix group runs from here to OUT_GROUND_SHORT and holds 33 members, the
            // largest single-prefix block in the switch.
            case "OUT_BACK_HOME_LEFT":
                return DIGEST_TYPE.OUT_BACK_HOME_LEFT;
            case "OUT_BACK_HOME_CENTER":
                return DIGEST_TYPE.OUT_BACK_HOME_CENTER;
            case "OUT_BACK_HOME_RIGHT":
                return DIGEST_TYPE.OUT_BACK_HOME_RIGHT;
            case "OUT_RELAY_HOME_LEFT":
                return DIGEST_TYPE.OUT_RELAY_HOME_LEFT;
            case "OUT_RELAY_HOME_CENTER":
                return DIGEST_TYPE.OUT_RELAY_HOME_CENTER;
            case "OUT_RELAY_HOME_RIGHT":
                return DIGEST_TYPE.OUT_RELAY_HOME_RIGHT;
            // Only the six three-character double-play codes exist under OUT_. The shorter codes
            // are limited to the SCORED_ prefix.
            case "OUT_DOUBLE_PLAY_S21":
                return DIGEST_TYPE.OUT_DOUBLE_PLAY_S21;
            case "OUT_DOUBLE_PLAY_2S1":
                return DIGEST_TYPE.OUT_DOUBLE_PLAY_2S1;
            case "OUT_DOUBLE_PLAY_321":
                return DIGEST_TYPE.OUT_DOUBLE_PLAY_321;
            case "OUT_DOUBLE_PLAY_331":
                return DIGEST_TYPE.OUT_DOUBLE_PLAY_331;
            case "OUT_DOUBLE_PLAY_1S1":
                return DIGEST_TYPE.OUT_DOUBLE_PLAY_1S1;
            case "OUT_DOUBLE_PLAY_PS1":
                return DIGEST_TYPE.OUT_DOUBLE_PLAY_PS1;
            // SACRIFICEFLY is a single token, and the camel strings elsewhere in the class follow
            // one capital per underscore-separated token. That gives Sacrificefly, not
            // SacrificeFly.
            case "OUT_SACRIFICEFLY_BACK_HOME_LEFT":
                return DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_LEFT;
            case "OUT_SACRIFICEFLY_BACK_HOME_CENTER":
                return DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_CENTER;
            case "OUT_SACRIFICEFLY_BACK_HOME_RIGHT":
                return DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_RIGHT;
            case "OUT_SACRIFICEFLY_RELAY_LEFT":
                return DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_LEFT;
            case "OUT_SACRIFICEFLY_RELAY_CENTER":
                return DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_CENTER;
            case "OUT_SACRIFICEFLY_RELAY_RIGHT":
                return DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_RIGHT;
            case "OUT_SQUEEZE_RIGHT":
                return DIGEST_TYPE.OUT_SQUEEZE_RIGHT;
            case "OUT_SQUEEZE_LEFT":
                return DIGEST_TYPE.OUT_SQUEEZE_LEFT;
            // FLY_LINER is two tokens and is followed by field directions. The OUT_FLY_ members
            // that come next name six fielders, including PITCHER and CATCHER. A
            // StartsWith("OUT_FLY_") test therefore matches nine members.
            case "OUT_FLY_LINER_LEFT":
                return DIGEST_TYPE.OUT_FLY_LINER_LEFT;
            case "OUT_FLY_LINER_CENTER":
                return DIGEST_TYPE.OUT_FLY_LINER_CENTER;
            case "OUT_FLY_LINER_RIGHT":
                return DIGEST_TYPE.OUT_FLY_LINER_RIGHT;
            case "OUT_FLY_FIRST":
                return DIGEST_TYPE.OUT_FLY_FIRST;
            case "OUT_FLY_SECOND":
                return DIGEST_TYPE.OUT_FLY_SECOND;
            case "OUT_FLY_THIRD":
                return DIGEST_TYPE.OUT_FLY_THIRD;
            case "OUT_FLY_SHORT":
                return DIGEST_TYPE.OUT_FLY_SHORT;
            case "OUT_FLY_PITCHER":
                return DIGEST_TYPE.OUT_FLY_PITCHER;
            case "OUT_FLY_CATCHER":
                return DIGEST_TYPE.OUT_FLY_CATCHER;
            // Out grounders use the four infield positions in the usual FIRST, SECOND, THIRD,
            // SHORT order, the same suffixes as SCORED_GROUND_.
            case "OUT_GROUND_FIRST":
                return DIGEST_TYPE.OUT_GROUND_FIRST;
            case "OUT_GROUND_SECOND":
                return DIGEST_TYPE.OUT_GROUND_SECOND;
            case "OUT_GROUND_THIRD":
                return DIGEST_TYPE.OUT_GROUND_THIRD;
            case "OUT_GROUND_SHORT":
                return DIGEST_TYPE.OUT_GROUND_SHORT;
            // StartsWith("HIT_") matches seven members: three direction hits and four HIT_GROUND_
            // ones. SAYONARA_HIT_ and TIMELY_HIT_ names do not start with it.
            case "HIT_LEFT":
                return DIGEST_TYPE.HIT_LEFT;
            case "HIT_CENTER":
                return DIGEST_TYPE.HIT_CENTER;
            case "HIT_RIGHT":
                return DIGEST_TYPE.HIT_RIGHT;
            case "HIT_GROUND_FIRST":
                return DIGEST_TYPE.HIT_GROUND_FIRST;
            case "HIT_GROUND_SECOND":
                return DIGEST_TYPE.HIT_GROUND_SECOND;
            case "HIT_GROUND_THIRD":
                return DIGEST_TYPE.HIT_GROUND_THIRD;
            case "HIT_GROUND_SHORT":
                return DIGEST_TYPE.HIT_GROUND_SHORT;
            // SACRIFICE_BUNT, the two walks and STRUCKOUT close every switch, and STRUCKOUT is the
            // last element of both arrays. Adding a member means adding a case here, one in each
            // of the five other switches and an element in each array literal. Any switch that is
            // missed returns its default for the new member.
            case "SACRIFICE_BUNT":
                return DIGEST_TYPE.SACRIFICE_BUNT;
            case "FOUR_BALL_RIGHT":
                return DIGEST_TYPE.FOUR_BALL_RIGHT;
            case "FOUR_BALL_LEFT":
                return DIGEST_TYPE.FOUR_BALL_LEFT;
            case "STRUCKOUT":
                return DIGEST_TYPE.STRUCKOUT;
            // Anything unmatched, including null and the empty string, returns -1 cast to the
            // enum. The cast never throws, because C# allows any int to be cast to an enum whether
            // or not a member has that value.
            default:
                return (DIGEST_TYPE)_ERR_PARSE;
        }
    }
    /// <summary>
    /// Kept for callers holding a raw int, and it returns the upper-snake text. For an int with no
    /// matching case it returns an empty string, whereas Enum.ToString() on the same value would
    /// return the number's digits.
    /// </summary>
    [System.ObsoleteAttribute("Use toUpper( this DIGEST_TYPE ) : string")]
    public static string toString(int val) {
        // Goes through the obsolete toUpper(int), which casts and calls the extension toUpper, so
        // the result equals ((DIGEST_TYPE)val).toUpper().
        return toUpper(val);
    }
    /// <summary>
    /// Renders UpperCamel text: each underscore-separated token becomes one word with its first
    /// character upper-case and the rest lower-case, and the underscores are dropped. For example,
    /// SAYONARA_FOUR_BALL_RIGHT has the tokens SAYONARA, FOUR, BALL, RIGHT and gives
    /// "SayonaraFourBallRight". The strings are literals, so the rule holds only as far as each
    /// case was typed to follow it.
    /// </summary>
    public static string toUpperCamel(this DIGEST_TYPE self) {
        // Because this is an extension, both m.toUpperCamel() and CEnumDigestType.toUpperCamel(m)
        // reach this switch. A literal argument such as toUpperCamel(0) binds to the obsolete int
        // overload instead, because an exact int match is preferred over the conversion from
        // constant 0 to an enum.
        switch(self) {
            case DIGEST_TYPE.NONE:
                return "None";
            case DIGEST_TYPE.VICTORY:
                return "Victory";
            // NOHIT_NORUN has two tokens, so it becomes "NohitNorun". The capital N of Norun marks
            // where the underscore was, and inserting underscores before capitals and upper-casing
            // recovers the name.
            case DIGEST_TYPE.NOHIT_NORUN:
                return "NohitNorun";
            case DIGEST_TYPE.COMPLETE_PITCH:
                return "CompletePitch";
            case DIGEST_TYPE.SERIES_WIN:
                return "SeriesWin";
            case DIGEST_TYPE.SERIES_LOSE:
                return "SeriesLose";
            case DIGEST_TYPE.SAYONARA_HOMERUN_LEFT:
                return "SayonaraHomerunLeft";
            case DIGEST_TYPE.SAYONARA_HOMERUN_CENTER:
                return "SayonaraHomerunCenter";
            case DIGEST_TYPE.SAYONARA_HOMERUN_RIGHT:
                return "SayonaraHomerunRight";
            case DIGEST_TYPE.SAYONARA_HIT_FIRST:
                return "SayonaraHitFirst";
            case DIGEST_TYPE.SAYONARA_HIT_SECOND:
                return "SayonaraHitSecond";
            case DIGEST_TYPE.SAYONARA_HIT_THIRD:
                return "SayonaraHitThird";
            case DIGEST_TYPE.SAYONARA_HIT_SHORT:
                return "SayonaraHitShort";
            case DIGEST_TYPE.SAYONARA_ERROR_PITCHER:
                return "SayonaraErrorPitcher";
            case DIGEST_TYPE.SAYONARA_ERROR_CATCHER:
                return "SayonaraErrorCatcher";
            case DIGEST_TYPE.SAYONARA_ERROR_FIRST:
                return "SayonaraErrorFirst";
            case DIGEST_TYPE.SAYONARA_ERROR_SECOND:
                return "SayonaraErrorSecond";
            case DIGEST_TYPE.SAYONARA_ERROR_THIRD:
                return "SayonaraErrorThird";
            case DIGEST_TYPE.SAYONARA_ERROR_SHORT:
                return "SayonaraErrorShort";
            case DIGEST_TYPE.SAYONARA_ERROR_LEFT:
                return "SayonaraErrorLeft";
            case DIGEST_TYPE.SAYONARA_ERROR_CENTER:
                return "SayonaraErrorCenter";
            case DIGEST_TYPE.SAYONARA_ERROR_RIGHT:
                return "SayonaraErrorRight";
            // FOUR_BALL is two tokens and gives "FourBall", whereas the single token SACRIFICEFLY
            // further down gives "Sacrificefly".
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_RIGHT:
                return "SayonaraFourBallRight";
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_LEFT:
                return "SayonaraFourBallLeft";
            case DIGEST_TYPE.HOMERUN_LEFT:
                return "HomerunLeft";
            case DIGEST_TYPE.HOMERUN_CENTER:
                return "HomerunCenter";
            case DIGEST_TYPE.HOMERUN_RIGHT:
                return "HomerunRight";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_FIRST:
                return "TimelyHitOutfieldFirst";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SECOND:
                return "TimelyHitOutfieldSecond";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_THIRD:
                return "TimelyHitOutfieldThird";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SHORT:
                return "TimelyHitOutfieldShort";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_FIRST:
                return "TimelyHitInfieldFirst";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SECOND:
                return "TimelyHitInfieldSecond";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SHORT:
                return "TimelyHitInfieldShort";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_THIRD:
                return "TimelyHitInfieldThird";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT:
                return "TimelyHitOutfieldBackHomeLeft";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER:
                return "TimelyHitOutfieldBackHomeCenter";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT:
                return "TimelyHitOutfieldBackHomeRight";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_LEFT:
                return "TimelyHitOutfieldLeft";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_CENTER:
                return "TimelyHitOutfieldCenter";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_RIGHT:
                return "TimelyHitOutfieldRight";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_LEFT:
                return "TimelyErrorOutfieldLeft";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_CENTER:
                return "TimelyErrorOutfieldCenter";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_RIGHT:
                return "TimelyErrorOutfieldRight";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_FIRST:
                return "TimelyErrorInfieldFirst";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SECOND:
                return "TimelyErrorInfieldSecond";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_THIRD:
                return "TimelyErrorInfieldThird";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SHORT:
                return "TimelyErrorInfieldShort";
            case DIGEST_TYPE.SCORED_GROUND_FIRST:
                return "ScoredGroundFirst";
            case DIGEST_TYPE.SCORED_GROUND_SECOND:
                return "ScoredGroundSecond";
            case DIGEST_TYPE.SCORED_GROUND_THIRD:
                return "ScoredGroundThird";
            case DIGEST_TYPE.SCORED_GROUND_SHORT:
                return "ScoredGroundShort";
            // The code token S21 starts with a letter, so only that letter stays upper-case and
            // the digits pass through, giving "S21".
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S21:
                return "ScoredDoublePlayS21";
            // Token 2S1 starts with a digit, so the case rule leaves the 2 unchanged and
            // lower-cases the S: "ScoredDoublePlay2s1". Splitting this string at capitals yields
            // Scored, Double, Play2s1, which is not the original four tokens. For such members the
            // camel text cannot be turned back into a name mechanically, and the round trip has to
            // go through toUpper and fromString.
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S1:
                return "ScoredDoublePlay2s1";
            // All-digit codes such as 321 and 331 contain no letters to change, so they appear
            // unchanged.
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_321:
                return "ScoredDoublePlay321";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_331:
                return "ScoredDoublePlay331";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S1:
                return "ScoredDoublePlay1s1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS1:
                return "ScoredDoublePlayPs1";
            // The two-character codes follow the same rule: S2 stays "S2", while 2S becomes "2s",
            // 1S becomes "1s" and PS becomes "Ps".
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S2:
                return "ScoredDoublePlayS2";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S:
                return "ScoredDoublePlay2s";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_32:
                return "ScoredDoublePlay32";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S:
                return "ScoredDoublePlay1s";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS:
                return "ScoredDoublePlayPs";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_LEFT:
                return "ScoredSacrificeBackHomeLeft";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_CENTER:
                return "ScoredSacrificeBackHomeCenter";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_RIGHT:
                return "ScoredSacrificeBackHomeRight";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_LEFT:
                return "ScoredSacrificeRelayLeft";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_CENTER:
                return "ScoredSacrificeRelayCenter";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_RIGHT:
                return "ScoredSacrificeRelayRight";
            case DIGEST_TYPE.SQUEEZE_RIGHT:
                return "SqueezeRight";
            case DIGEST_TYPE.SQUEEZE_LEFT:
                return "SqueezeLeft";
            case DIGEST_TYPE.EXTRUSION_RIGHT:
                return "ExtrusionRight";
            case DIGEST_TYPE.EXTRUSION_LEFT:
                return "ExtrusionLeft";
            case DIGEST_TYPE.HOMERUN_CATCH_LEFT:
                return "HomerunCatchLeft";
            case DIGEST_TYPE.HOMERUN_CATCH_CENTER:
                return "HomerunCatchCenter";
            case DIGEST_TYPE.HOMERUN_CATCH_RIGHT:
                return "HomerunCatchRight";
            case DIGEST_TYPE.OUT_BACK_HOME_LEFT:
                return "OutBackHomeLeft";
            case DIGEST_TYPE.OUT_BACK_HOME_CENTER:
                return "OutBackHomeCenter";
            case DIGEST_TYPE.OUT_BACK_HOME_RIGHT:
                return "OutBackHomeRight";
            case DIGEST_TYPE.OUT_RELAY_HOME_LEFT:
                return "OutRelayHomeLeft";
            case DIGEST_TYPE.OUT_RELAY_HOME_CENTER:
                return "OutRelayHomeCenter";
            case DIGEST_TYPE.OUT_RELAY_HOME_RIGHT:
                return "OutRelayHomeRight";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_S21:
                return "OutDoublePlayS21";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_2S1:
                return "OutDoublePlay2s1";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_321:
                return "OutDoublePlay321";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_331:
                return "OutDoublePlay331";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_1S1:
                return "OutDoublePlay1s1";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_PS1:
                return "OutDoublePlayPs1";
            // SACRIFICEFLY is one token, so no capital marks the word boundary inside it:
            // "OutSacrificeflyBackHomeLeft".
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_LEFT:
                return "OutSacrificeflyBackHomeLeft";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_CENTER:
                return "OutSacrificeflyBackHomeCenter";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_RIGHT:
                return "OutSacrificeflyBackHomeRight";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_LEFT:
                return "OutSacrificeflyRelayLeft";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_CENTER:
                return "OutSacrificeflyRelayCenter";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_RIGHT:
                return "OutSacrificeflyRelayRight";
            case DIGEST_TYPE.OUT_SQUEEZE_RIGHT:
                return "OutSqueezeRight";
            case DIGEST_TYPE.OUT_SQUEEZE_LEFT:
                return "OutSqueezeLeft";
            case DIGEST_TYPE.OUT_FLY_LINER_LEFT:
                return "OutFlyLinerLeft";
            case DIGEST_TYPE.OUT_FLY_LINER_CENTER:
                return "OutFlyLinerCenter";
            case DIGEST_TYPE.OUT_FLY_LINER_RIGHT:
                return "OutFlyLinerRight";
            case DIGEST_TYPE.OUT_FLY_FIRST:
                return "OutFlyFirst";
            case DIGEST_TYPE.OUT_FLY_SECOND:
                return "OutFlySecond";
            case DIGEST_TYPE.OUT_FLY_THIRD:
                return "OutFlyThird";
            case DIGEST_TYPE.OUT_FLY_SHORT:
                return "OutFlyShort";
            case DIGEST_TYPE.OUT_FLY_PITCHER:
                return "OutFlyPitcher";
            case DIGEST_TYPE.OUT_FLY_CATCHER:
                return "OutFlyCatcher";
            case DIGEST_TYPE.OUT_GROUND_FIRST:
                return "OutGroundFirst";
            case DIGEST_TYPE.OUT_GROUND_SECOND:
                return "OutGroundSecond";
            case DIGEST_TYPE.OUT_GROUND_THIRD:
                return "OutGroundThird";
            case DIGEST_TYPE.OUT_GROUND_SHORT:
                return "OutGroundShort";
            case DIGEST_TYPE.HIT_LEFT:
                return "HitLeft";
            case DIGEST_TYPE.HIT_CENTER:
                return "HitCenter";
            case DIGEST_TYPE.HIT_RIGHT:
                return "HitRight";
            case DIGEST_TYPE.HIT_GROUND_FIRST:
                return "HitGroundFirst";
            case DIGEST_TYPE.HIT_GROUND_SECOND:
                return "HitGroundSecond";
            case DIGEST_TYPE.HIT_GROUND_THIRD:
                return "HitGroundThird";
            case DIGEST_TYPE.HIT_GROUND_SHORT:
                return "HitGroundShort";
            case DIGEST_TYPE.SACRIFICE_BUNT:
                return "SacrificeBunt";
            case DIGEST_TYPE.FOUR_BALL_RIGHT:
                return "FourBallRight";
            case DIGEST_TYPE.FOUR_BALL_LEFT:
                return "FourBallLeft";
            case DIGEST_TYPE.STRUCKOUT:
                return "Struckout";
            // A value with no case, such as the -1 from a failed fromString, yields string.Empty.
            // NONE renders as "None", so an empty result here means the value was not one of the
            // listed members.
            default:
                return string.Empty;
        }
    }
    /// <summary>
    /// The obsolete int form casts any int to DIGEST_TYPE without a range check, so an unlisted
    /// value ends in the default arm and returns an empty string. Because ObsoleteAttribute is
    /// given only a message, callers get a compiler warning rather than an error.
    /// </summary>
    [System.ObsoleteAttribute("Use toUpperCamel( this DIGEST_TYPE ) : string")]
    public static string toUpperCamel(int val) {
        return toUpperCamel((DIGEST_TYPE)val);
    }
    /// <summary>
    /// Uses the same token rule as toUpperCamel, except that the first token is entirely
    /// lower-case: VICTORY gives "victory" and SAYONARA_HOMERUN_LEFT gives "sayonaraHomerunLeft".
    /// Every first token starts with a letter, so each result equals the toUpperCamel string with
    /// its first character lower-cased.
    /// </summary>
    public static string toLowerCamel(this DIGEST_TYPE self) {
        // This is also an extension method, and its switch lists the same members as toUpperCamel
        // in the same order. A member added to one switch but not the other returns an empty
        // string from the one it is missing from.
        switch(self) {
            case DIGEST_TYPE.NONE:
                return "none";
            case DIGEST_TYPE.VICTORY:
                return "victory";
            // The second token keeps its capital, so the two-token NOHIT_NORUN becomes
            // "nohitNorun" and only the leading token is lowered.
            case DIGEST_TYPE.NOHIT_NORUN:
                return "nohitNorun";
            case DIGEST_TYPE.COMPLETE_PITCH:
                return "completePitch";
            case DIGEST_TYPE.SERIES_WIN:
                return "seriesWin";
            case DIGEST_TYPE.SERIES_LOSE:
                return "seriesLose";
            case DIGEST_TYPE.SAYONARA_HOMERUN_LEFT:
                return "sayonaraHomerunLeft";
            case DIGEST_TYPE.SAYONARA_HOMERUN_CENTER:
                return "sayonaraHomerunCenter";
            case DIGEST_TYPE.SAYONARA_HOMERUN_RIGHT:
                return "sayonaraHomerunRight";
            case DIGEST_TYPE.SAYONARA_HIT_FIRST:
                return "sayonaraHitFirst";
            case DIGEST_TYPE.SAYONARA_HIT_SECOND:
                return "sayonaraHitSecond";
            case DIGEST_TYPE.SAYONARA_HIT_THIRD:
                return "sayonaraHitThird";
            case DIGEST_TYPE.SAYONARA_HIT_SHORT:
                return "sayonaraHitShort";
            case DIGEST_TYPE.SAYONARA_ERROR_PITCHER:
                return "sayonaraErrorPitcher";
            case DIGEST_TYPE.SAYONARA_ERROR_CATCHER:
                return "sayonaraErrorCatcher";
            case DIGEST_TYPE.SAYONARA_ERROR_FIRST:
                return "sayonaraErrorFirst";
            case DIGEST_TYPE.SAYONARA_ERROR_SECOND:
                return "sayonaraErrorSecond";
            case DIGEST_TYPE.SAYONARA_ERROR_THIRD:
                return "sayonaraErrorThird";
            case DIGEST_TYPE.SAYONARA_ERROR_SHORT:
                return "sayonaraErrorShort";
            case DIGEST_TYPE.SAYONARA_ERROR_LEFT:
                return "sayonaraErrorLeft";
            case DIGEST_TYPE.SAYONARA_ERROR_CENTER:
                return "sayonaraErrorCenter";
            case DIGEST_TYPE.SAYONARA_ERROR_RIGHT:
                return "sayonaraErrorRight";
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_RIGHT:
                return "sayonaraFourBallRight";
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_LEFT:
                return "sayonaraFourBallLeft";
            case DIGEST_TYPE.HOMERUN_LEFT:
                return "homerunLeft";
            case DIGEST_TYPE.HOMERUN_CENTER:
                return "homerunCenter";
            case DIGEST_TYPE.HOMERUN_RIGHT:
                return "homerunRight";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_FIRST:
                return "timelyHitOutfieldFirst";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SECOND:
                return "timelyHitOutfieldSecond";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_THIRD:
                return "timelyHitOutfieldThird";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SHORT:
                return "timelyHitOutfieldShort";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_FIRST:
                return "timelyHitInfieldFirst";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SECOND:
                return "timelyHitInfieldSecond";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SHORT:
                return "timelyHitInfieldShort";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_THIRD:
                return "timelyHitInfieldThird";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT:
                return "timelyHitOutfieldBackHomeLeft";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER:
                return "timelyHitOutfieldBackHomeCenter";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT:
                return "timelyHitOutfieldBackHomeRight";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_LEFT:
                return "timelyHitOutfieldLeft";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_CENTER:
                return "timelyHitOutfieldCenter";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_RIGHT:
                return "timelyHitOutfieldRight";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_LEFT:
                return "timelyErrorOutfieldLeft";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_CENTER:
                return "timelyErrorOutfieldCenter";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_RIGHT:
                return "timelyErrorOutfieldRight";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_FIRST:
                return "timelyErrorInfieldFirst";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SECOND:
                return "timelyErrorInfieldSecond";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_THIRD:
                return "timelyErrorInfieldThird";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SHORT:
                return "timelyErrorInfieldShort";
            case DIGEST_TYPE.SCORED_GROUND_FIRST:
                return "scoredGroundFirst";
            case DIGEST_TYPE.SCORED_GROUND_SECOND:
                return "scoredGroundSecond";
            case DIGEST_TYPE.SCORED_GROUND_THIRD:
                return "scoredGroundThird";
            case DIGEST_TYPE.SCORED_GROUND_SHORT:
                return "scoredGroundShort";
            // Only the first token is lowered, so the code S21 keeps its capital:
            // "scoredDoublePlayS21". This is more than the toLower text "scored_double_play_s21"
            // with its underscores removed, because the case of the code letter differs.
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S21:
                return "scoredDoublePlayS21";
            // The code 2S1 lowers its letter just as in toUpperCamel, giving
            // "scoredDoublePlay2s1". Here too the token boundary before the code leaves no capital
            // behind.
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S1:
                return "scoredDoublePlay2s1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_321:
                return "scoredDoublePlay321";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_331:
                return "scoredDoublePlay331";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S1:
                return "scoredDoublePlay1s1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS1:
                return "scoredDoublePlayPs1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S2:
                return "scoredDoublePlayS2";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S:
                return "scoredDoublePlay2s";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_32:
                return "scoredDoublePlay32";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S:
                return "scoredDoublePlay1s";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS:
                return "scoredDoublePlayPs";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_LEFT:
                return "scoredSacrificeBackHomeLeft";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_CENTER:
                return "scoredSacrificeBackHomeCenter";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_RIGHT:
                return "scoredSacrificeBackHomeRight";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_LEFT:
                return "scoredSacrificeRelayLeft";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_CENTER:
                return "scoredSacrificeRelayCenter";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_RIGHT:
                return "scoredSacrificeRelayRight";
            case DIGEST_TYPE.SQUEEZE_RIGHT:
                return "squeezeRight";
            case DIGEST_TYPE.SQUEEZE_LEFT:
                return "squeezeLeft";
            case DIGEST_TYPE.EXTRUSION_RIGHT:
                return "extrusionRight";
            case DIGEST_TYPE.EXTRUSION_LEFT:
                return "extrusionLeft";
            case DIGEST_TYPE.HOMERUN_CATCH_LEFT:
                return "homerunCatchLeft";
            case DIGEST_TYPE.HOMERUN_CATCH_CENTER:
                return "homerunCatchCenter";
            case DIGEST_TYPE.HOMERUN_CATCH_RIGHT:
                return "homerunCatchRight";
            case DIGEST_TYPE.OUT_BACK_HOME_LEFT:
                return "outBackHomeLeft";
            case DIGEST_TYPE.OUT_BACK_HOME_CENTER:
                return "outBackHomeCenter";
            case DIGEST_TYPE.OUT_BACK_HOME_RIGHT:
                return "outBackHomeRight";
            case DIGEST_TYPE.OUT_RELAY_HOME_LEFT:
                return "outRelayHomeLeft";
            case DIGEST_TYPE.OUT_RELAY_HOME_CENTER:
                return "outRelayHomeCenter";
            case DIGEST_TYPE.OUT_RELAY_HOME_RIGHT:
                return "outRelayHomeRight";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_S21:
                return "outDoublePlayS21";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_2S1:
                return "outDoublePlay2s1";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_321:
                return "outDoublePlay321";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_331:
                return "outDoublePlay331";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_1S1:
                return "outDoublePlay1s1";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_PS1:
                return "outDoublePlayPs1";
            // The single token SACRIFICEFLY gives "Sacrificefly" inside the string, with no
            // capital at its internal boundary.
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_LEFT:
                return "outSacrificeflyBackHomeLeft";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_CENTER:
                return "outSacrificeflyBackHomeCenter";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_RIGHT:
                return "outSacrificeflyBackHomeRight";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_LEFT:
                return "outSacrificeflyRelayLeft";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_CENTER:
                return "outSacrificeflyRelayCenter";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_RIGHT:
                return "outSacrificeflyRelayRight";
            case DIGEST_TYPE.OUT_SQUEEZE_RIGHT:
                return "outSqueezeRight";
            case DIGEST_TYPE.OUT_SQUEEZE_LEFT:
                return "outSqueezeLeft";
            case DIGEST_TYPE.OUT_FLY_LINER_LEFT:
                return "outFlyLinerLeft";
            case DIGEST_TYPE.OUT_FLY_LINER_CENTER:
                return "outFlyLinerCenter";
            case DIGEST_TYPE.OUT_FLY_LINER_RIGHT:
                return "outFlyLinerRight";
            case DIGEST_TYPE.OUT_FLY_FIRST:
                return "outFlyFirst";
            case DIGEST_TYPE.OUT_FLY_SECOND:
                return "outFlySecond";
            case DIGEST_TYPE.OUT_FLY_THIRD:
                return "outFlyThird";
            case DIGEST_TYPE.OUT_FLY_SHORT:
                return "outFlyShort";
            case DIGEST_TYPE.OUT_FLY_PITCHER:
                return "outFlyPitcher";
            case DIGEST_TYPE.OUT_FLY_CATCHER:
                return "outFlyCatcher";
            case DIGEST_TYPE.OUT_GROUND_FIRST:
                return "outGroundFirst";
            case DIGEST_TYPE.OUT_GROUND_SECOND:
                return "outGroundSecond";
            case DIGEST_TYPE.OUT_GROUND_THIRD:
                return "outGroundThird";
            case DIGEST_TYPE.OUT_GROUND_SHORT:
                return "outGroundShort";
            case DIGEST_TYPE.HIT_LEFT:
                return "hitLeft";
            case DIGEST_TYPE.HIT_CENTER:
                return "hitCenter";
            case DIGEST_TYPE.HIT_RIGHT:
                return "hitRight";
            case DIGEST_TYPE.HIT_GROUND_FIRST:
                return "hitGroundFirst";
            case DIGEST_TYPE.HIT_GROUND_SECOND:
                return "hitGroundSecond";
            case DIGEST_TYPE.HIT_GROUND_THIRD:
                return "hitGroundThird";
            case DIGEST_TYPE.HIT_GROUND_SHORT:
                return "hitGroundShort";
            case DIGEST_TYPE.SACRIFICE_BUNT:
                return "sacrificeBunt";
            case DIGEST_TYPE.FOUR_BALL_RIGHT:
                return "fourBallRight";
            case DIGEST_TYPE.FOUR_BALL_LEFT:
                return "fourBallLeft";
            case DIGEST_TYPE.STRUCKOUT:
                return "struckout";
            // An unlisted value returns string.Empty, as toUpperCamel and toUpper do, but not
            // toLower, which has a non-empty fallback.
            default:
                return string.Empty;
        }
    }
    /// <summary>
    /// Obsolete int form that casts and forwards, like the other int overloads. An unlisted int
    /// yields the empty string from the default above.
    /// </summary>
    [System.ObsoleteAttribute("Use toLowerCamel( this DIGEST_TYPE ) : string")]
    public static string toLowerCamel(int val) {
        return toLowerCamel((DIGEST_TYPE)val);
    }
    /// <summary>
    /// Produces the only format that fromString accepts. The literals here and the case labels in
    /// fromString must stay identical: a typo in either one breaks the round trip for that member
    /// alone, and the compiler does not check that they match.
    /// </summary>
    public static string toUpper(this DIGEST_TYPE self) {
        switch(self) {
            // NONE renders as "NONE", which parses back to NONE rather than to the failure
            // sentinel.
            case DIGEST_TYPE.NONE:
                return "NONE";
            case DIGEST_TYPE.VICTORY:
                return "VICTORY";
            case DIGEST_TYPE.NOHIT_NORUN:
                return "NOHIT_NORUN";
            case DIGEST_TYPE.COMPLETE_PITCH:
                return "COMPLETE_PITCH";
            case DIGEST_TYPE.SERIES_WIN:
                return "SERIES_WIN";
            case DIGEST_TYPE.SERIES_LOSE:
                return "SERIES_LOSE";
            case DIGEST_TYPE.SAYONARA_HOMERUN_LEFT:
                return "SAYONARA_HOMERUN_LEFT";
            case DIGEST_TYPE.SAYONARA_HOMERUN_CENTER:
                return "SAYONARA_HOMERUN_CENTER";
            case DIGEST_TYPE.SAYONARA_HOMERUN_RIGHT:
                return "SAYONARA_HOMERUN_RIGHT";
            case DIGEST_TYPE.SAYONARA_HIT_FIRST:
                return "SAYONARA_HIT_FIRST";
            case DIGEST_TYPE.SAYONARA_HIT_SECOND:
                return "SAYONARA_HIT_SECOND";
            case DIGEST_TYPE.SAYONARA_HIT_THIRD:
                return "SAYONARA_HIT_THIRD";
            case DIGEST_TYPE.SAYONARA_HIT_SHORT:
                return "SAYONARA_HIT_SHORT";
            case DIGEST_TYPE.SAYONARA_ERROR_PITCHER:
                return "SAYONARA_ERROR_PITCHER";
            case DIGEST_TYPE.SAYONARA_ERROR_CATCHER:
                return "SAYONARA_ERROR_CATCHER";
            case DIGEST_TYPE.SAYONARA_ERROR_FIRST:
                return "SAYONARA_ERROR_FIRST";
            case DIGEST_TYPE.SAYONARA_ERROR_SECOND:
                return "SAYONARA_ERROR_SECOND";
            case DIGEST_TYPE.SAYONARA_ERROR_THIRD:
                return "SAYONARA_ERROR_THIRD";
            case DIGEST_TYPE.SAYONARA_ERROR_SHORT:
                return "SAYONARA_ERROR_SHORT";
            case DIGEST_TYPE.SAYONARA_ERROR_LEFT:
                return "SAYONARA_ERROR_LEFT";
            case DIGEST_TYPE.SAYONARA_ERROR_CENTER:
                return "SAYONARA_ERROR_CENTER";
            case DIGEST_TYPE.SAYONARA_ERROR_RIGHT:
                return "SAYONARA_ERROR_RIGHT";
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_RIGHT:
                return "SAYONARA_FOUR_BALL_RIGHT";
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_LEFT:
                return "SAYONARA_FOUR_BALL_LEFT";
            case DIGEST_TYPE.HOMERUN_LEFT:
                return "HOMERUN_LEFT";
            case DIGEST_TYPE.HOMERUN_CENTER:
                return "HOMERUN_CENTER";
            case DIGEST_TYPE.HOMERUN_RIGHT:
                return "HOMERUN_RIGHT";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_FIRST:
                return "TIMELY_HIT_OUTFIELD_FIRST";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SECOND:
                return "TIMELY_HIT_OUTFIELD_SECOND";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_THIRD:
                return "TIMELY_HIT_OUTFIELD_THIRD";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SHORT:
                return "TIMELY_HIT_OUTFIELD_SHORT";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_FIRST:
                return "TIMELY_HIT_INFIELD_FIRST";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SECOND:
                return "TIMELY_HIT_INFIELD_SECOND";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SHORT:
                return "TIMELY_HIT_INFIELD_SHORT";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_THIRD:
                return "TIMELY_HIT_INFIELD_THIRD";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT:
                return "TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER:
                return "TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT:
                return "TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_LEFT:
                return "TIMELY_HIT_OUTFIELD_LEFT";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_CENTER:
                return "TIMELY_HIT_OUTFIELD_CENTER";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_RIGHT:
                return "TIMELY_HIT_OUTFIELD_RIGHT";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_LEFT:
                return "TIMELY_ERROR_OUTFIELD_LEFT";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_CENTER:
                return "TIMELY_ERROR_OUTFIELD_CENTER";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_RIGHT:
                return "TIMELY_ERROR_OUTFIELD_RIGHT";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_FIRST:
                return "TIMELY_ERROR_INFIELD_FIRST";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SECOND:
                return "TIMELY_ERROR_INFIELD_SECOND";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_THIRD:
                return "TIMELY_ERROR_INFIELD_THIRD";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SHORT:
                return "TIMELY_ERROR_INFIELD_SHORT";
            case DIGEST_TYPE.SCORED_GROUND_FIRST:
                return "SCORED_GROUND_FIRST";
            case DIGEST_TYPE.SCORED_GROUND_SECOND:
                return "SCORED_GROUND_SECOND";
            case DIGEST_TYPE.SCORED_GROUND_THIRD:
                return "SCORED_GROUND_THIRD";
            case DIGEST_TYPE.SCORED_GROUND_SHORT:
                return "SCORED_GROUND_SHORT";
            // Double-play codes keep their upper-case letters here, so "SCORED_DOUBLE_PLAY_2S1"
            // matches the fromString case label exactly.
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S21:
                return "SCORED_DOUBLE_PLAY_S21";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S1:
                return "SCORED_DOUBLE_PLAY_2S1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_321:
                return "SCORED_DOUBLE_PLAY_321";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_331:
                return "SCORED_DOUBLE_PLAY_331";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S1:
                return "SCORED_DOUBLE_PLAY_1S1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS1:
                return "SCORED_DOUBLE_PLAY_PS1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S2:
                return "SCORED_DOUBLE_PLAY_S2";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S:
                return "SCORED_DOUBLE_PLAY_2S";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_32:
                return "SCORED_DOUBLE_PLAY_32";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S:
                return "SCORED_DOUBLE_PLAY_1S";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS:
                return "SCORED_DOUBLE_PLAY_PS";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_LEFT:
                return "SCORED_SACRIFICE_BACK_HOME_LEFT";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_CENTER:
                return "SCORED_SACRIFICE_BACK_HOME_CENTER";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_RIGHT:
                return "SCORED_SACRIFICE_BACK_HOME_RIGHT";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_LEFT:
                return "SCORED_SACRIFICE_RELAY_LEFT";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_CENTER:
                return "SCORED_SACRIFICE_RELAY_CENTER";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_RIGHT:
                return "SCORED_SACRIFICE_RELAY_RIGHT";
            case DIGEST_TYPE.SQUEEZE_RIGHT:
                return "SQUEEZE_RIGHT";
            case DIGEST_TYPE.SQUEEZE_LEFT:
                return "SQUEEZE_LEFT";
            case DIGEST_TYPE.EXTRUSION_RIGHT:
                return "EXTRUSION_RIGHT";
            case DIGEST_TYPE.EXTRUSION_LEFT:
                return "EXTRUSION_LEFT";
            case DIGEST_TYPE.HOMERUN_CATCH_LEFT:
                return "HOMERUN_CATCH_LEFT";
            case DIGEST_TYPE.HOMERUN_CATCH_CENTER:
                return "HOMERUN_CATCH_CENTER";
            case DIGEST_TYPE.HOMERUN_CATCH_RIGHT:
                return "HOMERUN_CATCH_RIGHT";
            case DIGEST_TYPE.OUT_BACK_HOME_LEFT:
                return "OUT_BACK_HOME_LEFT";
            case DIGEST_TYPE.OUT_BACK_HOME_CENTER:
                return "OUT_BACK_HOME_CENTER";
            case DIGEST_TYPE.OUT_BACK_HOME_RIGHT:
                return "OUT_BACK_HOME_RIGHT";
            case DIGEST_TYPE.OUT_RELAY_HOME_LEFT:
                return "OUT_RELAY_HOME_LEFT";
            case DIGEST_TYPE.OUT_RELAY_HOME_CENTER:
                return "OUT_RELAY_HOME_CENTER";
            case DIGEST_TYPE.OUT_RELAY_HOME_RIGHT:
                return "OUT_RELAY_HOME_RIGHT";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_S21:
                return "OUT_DOUBLE_PLAY_S21";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_2S1:
                return "OUT_DOUBLE_PLAY_2S1";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_321:
                return "OUT_DOUBLE_PLAY_321";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_331:
                return "OUT_DOUBLE_PLAY_331";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_1S1:
                return "OUT_DOUBLE_PLAY_1S1";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_PS1:
                return "OUT_DOUBLE_PLAY_PS1";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_LEFT:
                return "OUT_SACRIFICEFLY_BACK_HOME_LEFT";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_CENTER:
                return "OUT_SACRIFICEFLY_BACK_HOME_CENTER";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_RIGHT:
                return "OUT_SACRIFICEFLY_BACK_HOME_RIGHT";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_LEFT:
                return "OUT_SACRIFICEFLY_RELAY_LEFT";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_CENTER:
                return "OUT_SACRIFICEFLY_RELAY_CENTER";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_RIGHT:
                return "OUT_SACRIFICEFLY_RELAY_RIGHT";
            case DIGEST_TYPE.OUT_SQUEEZE_RIGHT:
                return "OUT_SQUEEZE_RIGHT";
            case DIGEST_TYPE.OUT_SQUEEZE_LEFT:
                return "OUT_SQUEEZE_LEFT";
            case DIGEST_TYPE.OUT_FLY_LINER_LEFT:
                return "OUT_FLY_LINER_LEFT";
            case DIGEST_TYPE.OUT_FLY_LINER_CENTER:
                return "OUT_FLY_LINER_CENTER";
            case DIGEST_TYPE.OUT_FLY_LINER_RIGHT:
                return "OUT_FLY_LINER_RIGHT";
            case DIGEST_TYPE.OUT_FLY_FIRST:
                return "OUT_FLY_FIRST";
            case DIGEST_TYPE.OUT_FLY_SECOND:
                return "OUT_FLY_SECOND";
            case DIGEST_TYPE.OUT_FLY_THIRD:
                return "OUT_FLY_THIRD";
            case DIGEST_TYPE.OUT_FLY_SHORT:
                return "OUT_FLY_SHORT";
            case DIGEST_TYPE.OUT_FLY_PITCHER:
                return "OUT_FLY_PITCHER";
            case DIGEST_TYPE.OUT_FLY_CATCHER:
                return "OUT_FLY_CATCHER";
            case DIGEST_TYPE.OUT_GROUND_FIRST:
                return "OUT_GROUND_FIRST";
            case DIGEST_TYPE.OUT_GROUND_SECOND:
                return "OUT_GROUND_SECOND";
            case DIGEST_TYPE.OUT_GROUND_THIRD:
                return "OUT_GROUND_THIRD";
            case DIGEST_TYPE.OUT_GROUND_SHORT:
                return "OUT_GROUND_SHORT";
            case DIGEST_TYPE.HIT_LEFT:
                return "HIT_LEFT";
            case DIGEST_TYPE.HIT_CENTER:
                return "HIT_CENTER";
            case DIGEST_TYPE.HIT_RIGHT:
                return "HIT_RIGHT";
            case DIGEST_TYPE.HIT_GROUND_FIRST:
                return "HIT_GROUND_FIRST";
            case DIGEST_TYPE.HIT_GROUND_SECOND:
                return "HIT_GROUND_SECOND";
            case DIGEST_TYPE.HIT_GROUND_THIRD:
                return "HIT_GROUND_THIRD";
            case DIGEST_TYPE.HIT_GROUND_SHORT:
                return "HIT_GROUND_SHORT";
            case DIGEST_TYPE.SACRIFICE_BUNT:
                return "SACRIFICE_BUNT";
            case DIGEST_TYPE.FOUR_BALL_RIGHT:
                return "FOUR_BALL_RIGHT";
            case DIGEST_TYPE.FOUR_BALL_LEFT:
                return "FOUR_BALL_LEFT";
            case DIGEST_TYPE.STRUCKOUT:
                return "STRUCKOUT";
            default:
                return string.Empty;
        }
    }
    /// <summary>
    /// Obsolete int form. The obsolete toString(int) also routes through here, so both produce
    /// identical text for the same int.
    /// </summary>
    [System.ObsoleteAttribute("Use toUpper( this DIGEST_TYPE ) : string")]
    public static string toUpper(int val) {
        return toUpper((DIGEST_TYPE)val);
    }
    /// <summary>
    /// Renders lower-snake text: the upper name with every letter lower-cased and the underscores
    /// kept, so SCORED_DOUBLE_PLAY_PS1 becomes "scored_double_play_ps1". fromString rejects this
    /// text because it compares case-sensitively. Upper-casing it with ToUpperInvariant gives a
    /// parseable name; a culture-sensitive ToUpper under a Turkish culture would turn "hit_left"
    /// into "HİT_LEFT", which does not parse.
    /// </summary>
    public static string toLower(this DIGEST_TYPE self) {
        switch(self) {
            case DIGEST_TYPE.NONE:
                return "none";
            case DIGEST_TYPE.VICTORY:
                return "victory";
            case DIGEST_TYPE.NOHIT_NORUN:
                // Multi-token names keep their underscore, as in "nohit_norun", unlike the joined
                // camel forms.
                return "nohit_norun";
            case DIGEST_TYPE.COMPLETE_PITCH:
                return "complete_pitch";
            case DIGEST_TYPE.SERIES_WIN:
                return "series_win";
            case DIGEST_TYPE.SERIES_LOSE:
                return "series_lose";
            case DIGEST_TYPE.SAYONARA_HOMERUN_LEFT:
                return "sayonara_homerun_left";
            case DIGEST_TYPE.SAYONARA_HOMERUN_CENTER:
                return "sayonara_homerun_center";
            case DIGEST_TYPE.SAYONARA_HOMERUN_RIGHT:
                return "sayonara_homerun_right";
            case DIGEST_TYPE.SAYONARA_HIT_FIRST:
                return "sayonara_hit_first";
            case DIGEST_TYPE.SAYONARA_HIT_SECOND:
                return "sayonara_hit_second";
            case DIGEST_TYPE.SAYONARA_HIT_THIRD:
                return "sayonara_hit_third";
            case DIGEST_TYPE.SAYONARA_HIT_SHORT:
                return "sayonara_hit_short";
            case DIGEST_TYPE.SAYONARA_ERROR_PITCHER:
                return "sayonara_error_pitcher";
            case DIGEST_TYPE.SAYONARA_ERROR_CATCHER:
                return "sayonara_error_catcher";
            case DIGEST_TYPE.SAYONARA_ERROR_FIRST:
                return "sayonara_error_first";
            case DIGEST_TYPE.SAYONARA_ERROR_SECOND:
                return "sayonara_error_second";
            case DIGEST_TYPE.SAYONARA_ERROR_THIRD:
                return "sayonara_error_third";
            case DIGEST_TYPE.SAYONARA_ERROR_SHORT:
                return "sayonara_error_short";
            case DIGEST_TYPE.SAYONARA_ERROR_LEFT:
                return "sayonara_error_left";
            case DIGEST_TYPE.SAYONARA_ERROR_CENTER:
                return "sayonara_error_center";
            case DIGEST_TYPE.SAYONARA_ERROR_RIGHT:
                return "sayonara_error_right";
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_RIGHT:
                return "sayonara_four_ball_right";
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_LEFT:
                return "sayonara_four_ball_left";
            case DIGEST_TYPE.HOMERUN_LEFT:
                return "homerun_left";
            case DIGEST_TYPE.HOMERUN_CENTER:
                return "homerun_center";
            case DIGEST_TYPE.HOMERUN_RIGHT:
                return "homerun_right";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_FIRST:
                return "timely_hit_outfield_first";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SECOND:
                return "timely_hit_outfield_second";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_THIRD:
                return "timely_hit_outfield_third";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SHORT:
                return "timely_hit_outfield_short";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_FIRST:
                return "timely_hit_infield_first";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SECOND:
                return "timely_hit_infield_second";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SHORT:
                return "timely_hit_infield_short";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_THIRD:
                return "timely_hit_infield_third";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT:
                return "timely_hit_outfield_back_home_left";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER:
                return "timely_hit_outfield_back_home_center";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT:
                return "timely_hit_outfield_back_home_right";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_LEFT:
                return "timely_hit_outfield_left";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_CENTER:
                return "timely_hit_outfield_center";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_RIGHT:
                return "timely_hit_outfield_right";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_LEFT:
                return "timely_error_outfield_left";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_CENTER:
                return "timely_error_outfield_center";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_RIGHT:
                return "timely_error_outfield_right";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_FIRST:
                return "timely_error_infield_first";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SECOND:
                return "timely_error_infield_second";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_THIRD:
                return "timely_error_infield_third";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SHORT:
                return "timely_error_infield_short";
            case DIGEST_TYPE.SCORED_GROUND_FIRST:
                return "scored_ground_first";
            case DIGEST_TYPE.SCORED_GROUND_SECOND:
                return "scored_ground_second";
            case DIGEST_TYPE.SCORED_GROUND_THIRD:
                return "scored_ground_third";
            case DIGEST_TYPE.SCORED_GROUND_SHORT:
                return "scored_ground_short";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S21:
                // Code letters are lowered with the rest, so S21 and 2S1 become s21 and 2s1.
                // Unlike the camel forms, no boundary is lost, because the underscores still
                // separate every token.
                return "scored_double_play_s21";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S1:
                return "scored_double_play_2s1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_321:
                return "scored_double_play_321";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_331:
                return "scored_double_play_331";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S1:
                return "scored_double_play_1s1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS1:
                return "scored_double_play_ps1";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S2:
                return "scored_double_play_s2";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S:
                return "scored_double_play_2s";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_32:
                return "scored_double_play_32";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S:
                return "scored_double_play_1s";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS:
                return "scored_double_play_ps";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_LEFT:
                return "scored_sacrifice_back_home_left";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_CENTER:
                return "scored_sacrifice_back_home_center";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_RIGHT:
                return "scored_sacrifice_back_home_right";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_LEFT:
                return "scored_sacrifice_relay_left";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_CENTER:
                return "scored_sacrifice_relay_center";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_RIGHT:
                return "scored_sacrifice_relay_right";
            case DIGEST_TYPE.SQUEEZE_RIGHT:
                return "squeeze_right";
            case DIGEST_TYPE.SQUEEZE_LEFT:
                return "squeeze_left";
            case DIGEST_TYPE.EXTRUSION_RIGHT:
                return "extrusion_right";
            case DIGEST_TYPE.EXTRUSION_LEFT:
                return "extrusion_left";
            case DIGEST_TYPE.HOMERUN_CATCH_LEFT:
                return "homerun_catch_left";
            case DIGEST_TYPE.HOMERUN_CATCH_CENTER:
                return "homerun_catch_center";
            case DIGEST_TYPE.HOMERUN_CATCH_RIGHT:
                return "homerun_catch_right";
            case DIGEST_TYPE.OUT_BACK_HOME_LEFT:
                return "out_back_home_left";
            case DIGEST_TYPE.OUT_BACK_HOME_CENTER:
                return "out_back_home_center";
            case DIGEST_TYPE.OUT_BACK_HOME_RIGHT:
                return "out_back_home_right";
            case DIGEST_TYPE.OUT_RELAY_HOME_LEFT:
                return "out_relay_home_left";
            case DIGEST_TYPE.OUT_RELAY_HOME_CENTER:
                return "out_relay_home_center";
            case DIGEST_TYPE.OUT_RELAY_HOME_RIGHT:
                return "out_relay_home_right";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_S21:
                return "out_double_play_s21";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_2S1:
                return "out_double_play_2s1";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_321:
                return "out_double_play_321";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_331:
                return "out_double_play_331";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_1S1:
                return "out_double_play_1s1";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_PS1:
                return "out_double_play_ps1";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_LEFT:
                return "out_sacrificefly_back_home_left";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_CENTER:
                return "out_sacrificefly_back_home_center";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_RIGHT:
                return "out_sacrificefly_back_home_right";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_LEFT:
                return "out_sacrificefly_relay_left";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_CENTER:
                return "out_sacrificefly_relay_center";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_RIGHT:
                return "out_sacrificefly_relay_right";
            case DIGEST_TYPE.OUT_SQUEEZE_RIGHT:
                return "out_squeeze_right";
            case DIGEST_TYPE.OUT_SQUEEZE_LEFT:
                return "out_squeeze_left";
            case DIGEST_TYPE.OUT_FLY_LINER_LEFT:
                return "out_fly_liner_left";
            case DIGEST_TYPE.OUT_FLY_LINER_CENTER:
                return "out_fly_liner_center";
            case DIGEST_TYPE.OUT_FLY_LINER_RIGHT:
                return "out_fly_liner_right";
            case DIGEST_TYPE.OUT_FLY_FIRST:
                return "out_fly_first";
            case DIGEST_TYPE.OUT_FLY_SECOND:
                return "out_fly_second";
            case DIGEST_TYPE.OUT_FLY_THIRD:
                return "out_fly_third";
            case DIGEST_TYPE.OUT_FLY_SHORT:
                return "out_fly_short";
            case DIGEST_TYPE.OUT_FLY_PITCHER:
                return "out_fly_pitcher";
            case DIGEST_TYPE.OUT_FLY_CATCHER:
                return "out_fly_catcher";
            case DIGEST_TYPE.OUT_GROUND_FIRST:
                return "out_ground_first";
            case DIGEST_TYPE.OUT_GROUND_SECOND:
                return "out_ground_second";
            case DIGEST_TYPE.OUT_GROUND_THIRD:
                return "out_ground_third";
            case DIGEST_TYPE.OUT_GROUND_SHORT:
                return "out_ground_short";
            case DIGEST_TYPE.HIT_LEFT:
                return "hit_left";
            case DIGEST_TYPE.HIT_CENTER:
                return "hit_center";
            case DIGEST_TYPE.HIT_RIGHT:
                return "hit_right";
            case DIGEST_TYPE.HIT_GROUND_FIRST:
                return "hit_ground_first";
            case DIGEST_TYPE.HIT_GROUND_SECOND:
                return "hit_ground_second";
            case DIGEST_TYPE.HIT_GROUND_THIRD:
                return "hit_ground_third";
            case DIGEST_TYPE.HIT_GROUND_SHORT:
                return "hit_ground_short";
            case DIGEST_TYPE.SACRIFICE_BUNT:
                return "sacrifice_bunt";
            case DIGEST_TYPE.FOUR_BALL_RIGHT:
                return "four_ball_right";
            case DIGEST_TYPE.FOUR_BALL_LEFT:
                return "four_ball_left";
            case DIGEST_TYPE.STRUCKOUT:
                return "struckout";
            default:
                // Unlike the other renderers, the fallback here is the non-empty text "_ERROR", so
                // a test for an empty string does not detect an unlisted value from toLower. Every
                // lower-snake name above starts with a letter, so the leading underscore keeps the
                // fallback from equaling any of them.
                return "_ERROR";
        }
    }
    /// <summary>
    /// Obsolete int form. An unlisted int returns "_ERROR" through the default arm above.
    /// </summary>
    [System.ObsoleteAttribute("Use toLower( this DIGEST_TYPE ) : string")]
    public static string toLower(int val) {
        return toLower((DIGEST_TYPE)val);
    }
    /// <summary>
    /// Returns a Japanese display label built from katakana and kanji words separated by spaces.
    /// The labels follow no token rule derived from the names, so they cannot be mapped back to
    /// members, and fromString rejects them.
    /// </summary>
    public static string toComment(this DIGEST_TYPE self) {
        // This is an extension method like the others. No other converter or parser in the class
        // reads these labels, so editing one changes only what this method returns.
        switch(self) {
            case DIGEST_TYPE.NONE:
                return "無し";
            case DIGEST_TYPE.VICTORY:
                return "優勝";
            case DIGEST_TYPE.NOHIT_NORUN:
                return "ノーヒットノーラン";
            case DIGEST_TYPE.COMPLETE_PITCH:
                return "完封";
            case DIGEST_TYPE.SERIES_WIN:
                return "連勝";
            case DIGEST_TYPE.SERIES_LOSE:
                return "敗北";
            // The position or direction comes as a separate word after a space, the same layout
            // used by the HOMERUN_, HIT_ and OUT_ labels further down.
            case DIGEST_TYPE.SAYONARA_HOMERUN_LEFT:
                return "サヨナラホームラン レフト";
            case DIGEST_TYPE.SAYONARA_HOMERUN_CENTER:
                return "サヨナラホームラン センター";
            case DIGEST_TYPE.SAYONARA_HOMERUN_RIGHT:
                return "サヨナラホームラン ライト";
            case DIGEST_TYPE.SAYONARA_HIT_FIRST:
                return "サヨナラヒット ファースト";
            case DIGEST_TYPE.SAYONARA_HIT_SECOND:
                return "サヨナラヒット セカンド";
            case DIGEST_TYPE.SAYONARA_HIT_THIRD:
                return "サヨナラヒット サード";
            case DIGEST_TYPE.SAYONARA_HIT_SHORT:
                return "サヨナラヒット ショート";
            case DIGEST_TYPE.SAYONARA_ERROR_PITCHER:
                return "サヨナラエラー ピッチャー";
            case DIGEST_TYPE.SAYONARA_ERROR_CATCHER:
                return "サヨナラエラー キャッチャー";
            case DIGEST_TYPE.SAYONARA_ERROR_FIRST:
                return "サヨナラエラー ファースト";
            case DIGEST_TYPE.SAYONARA_ERROR_SECOND:
                return "サヨナラエラー セカンド";
            case DIGEST_TYPE.SAYONARA_ERROR_THIRD:
                return "サヨナラエラー サード";
            case DIGEST_TYPE.SAYONARA_ERROR_SHORT:
                return "サヨナラエラー ショート";
            case DIGEST_TYPE.SAYONARA_ERROR_LEFT:
                return "サヨナラエラー レフト";
            case DIGEST_TYPE.SAYONARA_ERROR_CENTER:
                return "サヨナラエラー センター";
            case DIGEST_TYPE.SAYONARA_ERROR_RIGHT:
                return "サヨナラエラー ライト";
            // These two labels put the batter side in parentheses attached to the word rather than
            // in a spaced suffix. Splitting them on spaces yields a single piece.
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_RIGHT:
                return "サヨナラフォアボール(右打者用)";
            case DIGEST_TYPE.SAYONARA_FOUR_BALL_LEFT:
                return "サヨナラフォアボール(左打者用)";
            case DIGEST_TYPE.HOMERUN_LEFT:
                return "ホームラン レフト";
            case DIGEST_TYPE.HOMERUN_CENTER:
                return "ホームラン センター";
            case DIGEST_TYPE.HOMERUN_RIGHT:
                return "ホームラン ライト";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_FIRST:
                return "タイムリーヒット 外野 ファースト";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SECOND:
                return "タイムリーヒット 外野 セカンド";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_THIRD:
                return "タイムリーヒット 外野 サード";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SHORT:
                return "タイムリーヒット 外野 ショート";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_FIRST:
                return "タイムリーヒット 内野 ファースト";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SECOND:
                return "タイムリーヒット 内野 セカンド";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_SHORT:
                return "タイムリーヒット 内野 サード";
            case DIGEST_TYPE.TIMELY_HIT_INFIELD_THIRD:
                return "タイムリーヒット 内野 ショート";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT:
                return "タイムリーヒット 外野 レフト バックホーム";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER:
                return "タイムリーヒット 外野 センター バックホーム";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT:
                return "タイムリーヒット 外野 ライト バックホーム";
            // The plain TIMELY_HIT_OUTFIELD_ direction members get labels containing 中継 as well as
            // バックホーム. That extra word is the only text that distinguishes them from the BACK_HOME
            // labels just above.
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_LEFT:
                return "タイムリーヒット 外野 中継 レフト バックホーム";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_CENTER:
                return "タイムリーヒット 外野 中継 センター バックホーム";
            case DIGEST_TYPE.TIMELY_HIT_OUTFIELD_RIGHT:
                return "タイムリーヒット 外野 中継 ライト バックホーム";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_LEFT:
                return "タイムリーエラー 外野 レフト";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_CENTER:
                return "タイムリーエラー 外野 センター";
            case DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_RIGHT:
                return "タイムリーエラー 外野 ライト";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_FIRST:
                return "タイムリーエラー 内野 ファースト";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SECOND:
                return "タイムリーエラー 内野 セカンド";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_THIRD:
                return "タイムリーエラー 内野 サード";
            case DIGEST_TYPE.TIMELY_ERROR_INFIELD_SHORT:
                return "タイムリーエラー 内野 ショート";
            case DIGEST_TYPE.SCORED_GROUND_FIRST:
                return "得点 ゴロ ファースト";
            case DIGEST_TYPE.SCORED_GROUND_SECOND:
                return "得点 ゴロ セカンド";
            case DIGEST_TYPE.SCORED_GROUND_THIRD:
                return "得点 ゴロ サード";
            case DIGEST_TYPE.SCORED_GROUND_SHORT:
                return "得点 ゴロ ショート";
            // The three-position double-play labels separate the positions with a hyphen
            // surrounded by spaces. The two-position labels, starting at SCORED_DOUBLE_PLAY_S2,
            // use a bare hyphen, so the separator differs between the two kinds.
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S21:
                return "得点 ダブルプレー ショート - セカンド - ファースト";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S1:
                return "得点 ダブルプレー セカンド - ショート - ファースト";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_321:
                return "得点 ダブルプレー サード - セカンド - ファースト";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_331:
                return "得点 ダブルプレー サード - サード - ファースト";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S1:
                return "得点 ダブルプレー ファースト - ショート - ファースト";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS1:
                return "得点 ダブルプレー ピッチャー - ショート - ファースト";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_S2:
                return "得点 ダブルプレー ショート-セカンド";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S:
                return "得点 ダブルプレー セカンド-ショート";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_32:
                return "得点 ダブルプレー サード-セカンド";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S:
                return "得点 ダブルプレー ファースト-ショート";
            case DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS:
                return "得点 ダブルプレー ピッチャー-ショート";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_LEFT:
                return "得点 犠牲フライ バックホーム レフト";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_CENTER:
                return "得点 犠牲フライ バックホーム センター";
            case DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_RIGHT:
                return "得点 犠牲フライ バックホーム ライト";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_LEFT:
                return "得点 犠牲フライ 中継 レフト";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_CENTER:
                return "得点 犠牲フライ 中継 センター";
            case DIGEST_TYPE.SCORED_SACRIFICE_RELAY_RIGHT:
                return "得点 犠牲フライ 中継 ライト";
            // The SQUEEZE_ and EXTRUSION_ labels name the side with a single-character word after
            // a space, not with a field direction.
            case DIGEST_TYPE.SQUEEZE_RIGHT:
                return "スクイズ 右";
            case DIGEST_TYPE.SQUEEZE_LEFT:
                return "スクイズ 左";
            case DIGEST_TYPE.EXTRUSION_RIGHT:
                return "押し出し 右";
            case DIGEST_TYPE.EXTRUSION_LEFT:
                return "押し出し 左";
            case DIGEST_TYPE.HOMERUN_CATCH_LEFT:
                return "ホームランキャッチ レフト";
            case DIGEST_TYPE.HOMERUN_CATCH_CENTER:
                return "ホームランキャッチ センター";
            case DIGEST_TYPE.HOMERUN_CATCH_RIGHT:
                return "ホームランキャッチ ライト";
            case DIGEST_TYPE.OUT_BACK_HOME_LEFT:
                return "アウト バックホーム レフト";
            case DIGEST_TYPE.OUT_BACK_HOME_CENTER:
                return "アウト バックホーム センター";
            case DIGEST_TYPE.OUT_BACK_HOME_RIGHT:
                return "アウト バックホーム ライト";
            case DIGEST_TYPE.OUT_RELAY_HOME_LEFT:
                return "アウト 中継ホーム レフト";
            case DIGEST_TYPE.OUT_RELAY_HOME_CENTER:
                return "アウト 中継ホーム センター";
            case DIGEST_TYPE.OUT_RELAY_HOME_RIGHT:
                return "アウト 中継ホーム ライト";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_S21:
                return "アウト ダブルプレー ショート - セカンド - ファースト";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_2S1:
                return "アウト ダブルプレー セカンド - ショート - ファースト";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_321:
                return "アウト ダブルプレー サード - セカンド - ファースト";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_331:
                return "アウト ダブルプレー サード - サード - ファースト";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_1S1:
                return "アウト ダブルプレー ファースト - ショート - ファースト";
            case DIGEST_TYPE.OUT_DOUBLE_PLAY_PS1:
                return "アウト ダブルプレー ピッチャー - ショート - ファースト";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_LEFT:
                return "アウト 犠牲フライ バックホーム レフト";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_CENTER:
                return "アウト 犠牲フライ バックホーム センター";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_RIGHT:
                return "アウト 犠牲フライ バックホーム ライト";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_LEFT:
                return "アウト 犠牲フライ 中継 レフト";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_CENTER:
                return "アウト 犠牲フライ 中継 センター";
            case DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_RIGHT:
                return "アウト 犠牲フライ 中継 ライト";
            case DIGEST_TYPE.OUT_SQUEEZE_RIGHT:
                return "アウト スクイズ 右";
            case DIGEST_TYPE.OUT_SQUEEZE_LEFT:
                return "アウト スクイズ 左";
            case DIGEST_TYPE.OUT_FLY_LINER_LEFT:
                return "アウト フライ・ライナー レフト";
            case DIGEST_TYPE.OUT_FLY_LINER_CENTER:
                return "アウト フライ・ライナー センター";
            case DIGEST_TYPE.OUT_FLY_LINER_RIGHT:
                return "アウト フライ・ライナー ライト";
            case DIGEST_TYPE.OUT_FLY_FIRST:
                return "アウト フライ ファースト";
            case DIGEST_TYPE.OUT_FLY_SECOND:
                return "アウト フライ セカンド";
            case DIGEST_TYPE.OUT_FLY_THIRD:
                return "アウト フライ サード";
            case DIGEST_TYPE.OUT_FLY_SHORT:
                return "アウト フライ ショート";
            case DIGEST_TYPE.OUT_FLY_PITCHER:
                return "アウト フライ ピッチャー";
            case DIGEST_TYPE.OUT_FLY_CATCHER:
                return "アウト フライ キャッチャー";
            case DIGEST_TYPE.OUT_GROUND_FIRST:
                return "アウト ゴロ ファースト";
            case DIGEST_TYPE.OUT_GROUND_SECOND:
                return "アウト ゴロ セカンド";
            case DIGEST_TYPE.OUT_GROUND_THIRD:
                return "アウト ゴロ サード";
            case DIGEST_TYPE.OUT_GROUND_SHORT:
                return "アウト ゴロ ショート";
            case DIGEST_TYPE.HIT_LEFT:
                return "ヒット レフト";
            case DIGEST_TYPE.HIT_CENTER:
                return "ヒット センター";
            case DIGEST_TYPE.HIT_RIGHT:
                return "ヒット ライト";
            case DIGEST_TYPE.HIT_GROUND_FIRST:
                return "ヒット ゴロ ファースト";
            case DIGEST_TYPE.HIT_GROUND_SECOND:
                return "ヒット ゴロ セカンド";
            case DIGEST_TYPE.HIT_GROUND_THIRD:
                return "ヒット ゴロ サード";
            case DIGEST_TYPE.HIT_GROUND_SHORT:
                return "ヒット ゴロ ショート";
            case DIGEST_TYPE.SACRIFICE_BUNT:
                return "送りバント";
            case DIGEST_TYPE.FOUR_BALL_RIGHT:
                return "フォアボール 右";
            case DIGEST_TYPE.FOUR_BALL_LEFT:
                return "フォアボール 左";
            case DIGEST_TYPE.STRUCKOUT:
                return "三振";
            // An unlisted value gives string.Empty, as the camel and upper renderers do.
            default:
                return string.Empty;
        }
    }
    /// <summary>
    /// Backing store for List, filled on the first read of List. The explicit null initializer is
    /// the same as the default a static reference field would get anyway.
    /// </summary>
    private static DIGEST_TYPE[] mList = null;
    /// <summary>
    /// Returns every member named in the switches, NONE first, in switch order: 120 elements. The
    /// same array instance is returned on every read and is shared by all callers, so writing to an
    /// element changes what every later reader sees. A caller that needs a modified version has to
    /// copy it first.
    /// </summary>
    public static DIGEST_TYPE[] List { 
        get {
            // The array is built only while the field is still null, on the first read. Later
            // reads skip this branch and return the cached instance unchanged.
            if( mList == null ) {
                // The elements follow the same order as the cases of every switch above, so index
                // 0 is NONE and index 119 is STRUCKOUT. Iterating List and calling toUpper walks
                // the names in switch order.
                mList = new DIGEST_TYPE[]{ 
                DIGEST_TYPE.NONE,
                DIGEST_TYPE.VICTORY,
                DIGEST_TYPE.NOHIT_NORUN,
                DIGEST_TYPE.COMPLETE_PITCH,
                DIGEST_TYPE.SERIES_WIN,
                DIGEST_TYPE.SERIES_LOSE,
                DIGEST_TYPE.SAYONARA_HOMERUN_LEFT,
                DIGEST_TYPE.SAYONARA_HOMERUN_CENTER,
                DIGEST_TYPE.SAYONARA_HOMERUN_RIGHT,
                DIGEST_TYPE.SAYONARA_HIT_FIRST,
                DIGEST_TYPE.SAYONARA_HIT_SECOND,
                DIGEST_TYPE.SAYONARA_HIT_THIRD,
                DIGEST_TYPE.SAYONARA_HIT_SHORT,
                DIGEST_TYPE.SAYONARA_ERROR_PITCHER,
                DIGEST_TYPE.SAYONARA_ERROR_CATCHER,
                DIGEST_TYPE.SAYONARA_ERROR_FIRST,
                DIGEST_TYPE.SAYONARA_ERROR_SECOND,
                DIGEST_TYPE.SAYONARA_ERROR_THIRD,
                DIGEST_TYPE.SAYONARA_ERROR_SHORT,
                DIGEST_TYPE.SAYONARA_ERROR_LEFT,
                DIGEST_TYPE.SAYONARA_ERROR_CENTER,
                DIGEST_TYPE.SAYONARA_ERROR_RIGHT,
                DIGEST_TYPE.SAYONARA_FOUR_BALL_RIGHT,
                DIGEST_TYPE.SAYONARA_FOUR_BALL_LEFT,
                DIGEST_TYPE.HOMERUN_LEFT,
                DIGEST_TYPE.HOMERUN_CENTER,
                DIGEST_TYPE.HOMERUN_RIGHT,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_FIRST,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SECOND,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_THIRD,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SHORT,
                DIGEST_TYPE.TIMELY_HIT_INFIELD_FIRST,
                DIGEST_TYPE.TIMELY_HIT_INFIELD_SECOND,
                DIGEST_TYPE.TIMELY_HIT_INFIELD_SHORT,
                DIGEST_TYPE.TIMELY_HIT_INFIELD_THIRD,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_LEFT,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_CENTER,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_RIGHT,
                DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_LEFT,
                DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_CENTER,
                DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_RIGHT,
                DIGEST_TYPE.TIMELY_ERROR_INFIELD_FIRST,
                DIGEST_TYPE.TIMELY_ERROR_INFIELD_SECOND,
                DIGEST_TYPE.TIMELY_ERROR_INFIELD_THIRD,
                DIGEST_TYPE.TIMELY_ERROR_INFIELD_SHORT,
                DIGEST_TYPE.SCORED_GROUND_FIRST,
                DIGEST_TYPE.SCORED_GROUND_SECOND,
                DIGEST_TYPE.SCORED_GROUND_THIRD,
                DIGEST_TYPE.SCORED_GROUND_SHORT,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_S21,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S1,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_321,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_331,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S1,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS1,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_S2,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_32,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS,
                DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_LEFT,
                DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_CENTER,
                DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_RIGHT,
                DIGEST_TYPE.SCORED_SACRIFICE_RELAY_LEFT,
                DIGEST_TYPE.SCORED_SACRIFICE_RELAY_CENTER,
                DIGEST_TYPE.SCORED_SACRIFICE_RELAY_RIGHT,
                DIGEST_TYPE.SQUEEZE_RIGHT,
                DIGEST_TYPE.SQUEEZE_LEFT,
                DIGEST_TYPE.EXTRUSION_RIGHT,
                DIGEST_TYPE.EXTRUSION_LEFT,
                DIGEST_TYPE.HOMERUN_CATCH_LEFT,
                DIGEST_TYPE.HOMERUN_CATCH_CENTER,
                DIGEST_TYPE.HOMERUN_CATCH_RIGHT,
                DIGEST_TYPE.OUT_BACK_HOME_LEFT,
                DIGEST_TYPE.OUT_BACK_HOME_CENTER,
                DIGEST_TYPE.OUT_BACK_HOME_RIGHT,
                DIGEST_TYPE.OUT_RELAY_HOME_LEFT,
                DIGEST_TYPE.OUT_RELAY_HOME_CENTER,
                DIGEST_TYPE.OUT_RELAY_HOME_RIGHT,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_S21,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_2S1,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_321,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_331,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_1S1,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_PS1,
                DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_LEFT,
                DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_CENTER,
                DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_RIGHT,
                DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_LEFT,
                DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_CENTER,
                DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_RIGHT,
                DIGEST_TYPE.OUT_SQUEEZE_RIGHT,
                DIGEST_TYPE.OUT_SQUEEZE_LEFT,
                DIGEST_TYPE.OUT_FLY_LINER_LEFT,
                DIGEST_TYPE.OUT_FLY_LINER_CENTER,
                DIGEST_TYPE.OUT_FLY_LINER_RIGHT,
                DIGEST_TYPE.OUT_FLY_FIRST,
                DIGEST_TYPE.OUT_FLY_SECOND,
                DIGEST_TYPE.OUT_FLY_THIRD,
                DIGEST_TYPE.OUT_FLY_SHORT,
                DIGEST_TYPE.OUT_FLY_PITCHER,
                DIGEST_TYPE.OUT_FLY_CATCHER,
                DIGEST_TYPE.OUT_GROUND_FIRST,
                DIGEST_TYPE.OUT_GROUND_SECOND,
                DIGEST_TYPE.OUT_GROUND_THIRD,
                DIGEST_TYPE.OUT_GROUND_SHORT,
                DIGEST_TYPE.HIT_LEFT,
                DIGEST_TYPE.HIT_CENTER,
                DIGEST_TYPE.HIT_RIGHT,
                DIGEST_TYPE.HIT_GROUND_FIRST,
                DIGEST_TYPE.HIT_GROUND_SECOND,
                DIGEST_TYPE.HIT_GROUND_THIRD,
                DIGEST_TYPE.HIT_GROUND_SHORT,
                DIGEST_TYPE.SACRIFICE_BUNT,
                DIGEST_TYPE.FOUR_BALL_RIGHT,
                DIGEST_TYPE.FOUR_BALL_LEFT,
                DIGEST_TYPE.STRUCKOUT,
                };
            }
            // Returns the cached array itself, not a copy, so two reads of List yield the same
            // reference.
            return mList;
        }
    }
    /// <summary>
    /// Backing store for ListWithoutNone. Having no initializer, the static field starts as null,
    /// which the getter treats as not yet built. It is separate from mList and shares no storage
    /// with it.
    /// </summary>
    private static DIGEST_TYPE[] mListWithoutNone;
    /// <summary>
    /// Holds the same members as List without NONE: 119 elements in the same relative order, so
    /// ListWithoutNone[i] equals List[i + 1] for every i from 0 to 118. Like List, it hands out one
    /// shared instance.
    /// </summary>
    public static DIGEST_TYPE[] ListWithoutNone { 
        get {
            // Built on first read and independently of List. Reading this property does not build
            // mList, and changing an element of one array leaves the other untouched.
            if( mListWithoutNone == null ) {
                // The literal starts at VICTORY and repeats List's order by hand. A new member has
                // to be added to both literals, at matching positions if the index relation with
                // List is to hold.
                mListWithoutNone = new DIGEST_TYPE[]{ 
                DIGEST_TYPE.VICTORY,
                DIGEST_TYPE.NOHIT_NORUN,
                DIGEST_TYPE.COMPLETE_PITCH,
                DIGEST_TYPE.SERIES_WIN,
                DIGEST_TYPE.SERIES_LOSE,
                DIGEST_TYPE.SAYONARA_HOMERUN_LEFT,
                DIGEST_TYPE.SAYONARA_HOMERUN_CENTER,
                DIGEST_TYPE.SAYONARA_HOMERUN_RIGHT,
                DIGEST_TYPE.SAYONARA_HIT_FIRST,
                DIGEST_TYPE.SAYONARA_HIT_SECOND,
                DIGEST_TYPE.SAYONARA_HIT_THIRD,
                DIGEST_TYPE.SAYONARA_HIT_SHORT,
                DIGEST_TYPE.SAYONARA_ERROR_PITCHER,
                DIGEST_TYPE.SAYONARA_ERROR_CATCHER,
                DIGEST_TYPE.SAYONARA_ERROR_FIRST,
                DIGEST_TYPE.SAYONARA_ERROR_SECOND,
                DIGEST_TYPE.SAYONARA_ERROR_THIRD,
                DIGEST_TYPE.SAYONARA_ERROR_SHORT,
                DIGEST_TYPE.SAYONARA_ERROR_LEFT,
                DIGEST_TYPE.SAYONARA_ERROR_CENTER,
                DIGEST_TYPE.SAYONARA_ERROR_RIGHT,
                DIGEST_TYPE.SAYONARA_FOUR_BALL_RIGHT,
                DIGEST_TYPE.SAYONARA_FOUR_BALL_LEFT,
                DIGEST_TYPE.HOMERUN_LEFT,
                DIGEST_TYPE.HOMERUN_CENTER,
                DIGEST_TYPE.HOMERUN_RIGHT,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_FIRST,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SECOND,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_THIRD,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_SHORT,
                DIGEST_TYPE.TIMELY_HIT_INFIELD_FIRST,
                DIGEST_TYPE.TIMELY_HIT_INFIELD_SECOND,
                DIGEST_TYPE.TIMELY_HIT_INFIELD_SHORT,
                DIGEST_TYPE.TIMELY_HIT_INFIELD_THIRD,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_LEFT,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_CENTER,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_BACK_HOME_RIGHT,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_LEFT,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_CENTER,
                DIGEST_TYPE.TIMELY_HIT_OUTFIELD_RIGHT,
                DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_LEFT,
                DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_CENTER,
                DIGEST_TYPE.TIMELY_ERROR_OUTFIELD_RIGHT,
                DIGEST_TYPE.TIMELY_ERROR_INFIELD_FIRST,
                DIGEST_TYPE.TIMELY_ERROR_INFIELD_SECOND,
                DIGEST_TYPE.TIMELY_ERROR_INFIELD_THIRD,
                DIGEST_TYPE.TIMELY_ERROR_INFIELD_SHORT,
                DIGEST_TYPE.SCORED_GROUND_FIRST,
                DIGEST_TYPE.SCORED_GROUND_SECOND,
                DIGEST_TYPE.SCORED_GROUND_THIRD,
                DIGEST_TYPE.SCORED_GROUND_SHORT,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_S21,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S1,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_321,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_331,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S1,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS1,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_S2,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_2S,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_32,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_1S,
                DIGEST_TYPE.SCORED_DOUBLE_PLAY_PS,
                DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_LEFT,
                DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_CENTER,
                DIGEST_TYPE.SCORED_SACRIFICE_BACK_HOME_RIGHT,
                DIGEST_TYPE.SCORED_SACRIFICE_RELAY_LEFT,
                DIGEST_TYPE.SCORED_SACRIFICE_RELAY_CENTER,
                DIGEST_TYPE.SCORED_SACRIFICE_RELAY_RIGHT,
                DIGEST_TYPE.SQUEEZE_RIGHT,
                DIGEST_TYPE.SQUEEZE_LEFT,
                DIGEST_TYPE.EXTRUSION_RIGHT,
                DIGEST_TYPE.EXTRUSION_LEFT,
                DIGEST_TYPE.HOMERUN_CATCH_LEFT,
                DIGEST_TYPE.HOMERUN_CATCH_CENTER,
                DIGEST_TYPE.HOMERUN_CATCH_RIGHT,
                DIGEST_TYPE.OUT_BACK_HOME_LEFT,
                DIGEST_TYPE.OUT_BACK_HOME_CENTER,
                DIGEST_TYPE.OUT_BACK_HOME_RIGHT,
                DIGEST_TYPE.OUT_RELAY_HOME_LEFT,
                DIGEST_TYPE.OUT_RELAY_HOME_CENTER,
                DIGEST_TYPE.OUT_RELAY_HOME_RIGHT,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_S21,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_2S1,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_321,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_331,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_1S1,
                DIGEST_TYPE.OUT_DOUBLE_PLAY_PS1,
                DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_LEFT,
                DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_CENTER,
                DIGEST_TYPE.OUT_SACRIFICEFLY_BACK_HOME_RIGHT,
                DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_LEFT,
                DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_CENTER,
                DIGEST_TYPE.OUT_SACRIFICEFLY_RELAY_RIGHT,
                DIGEST_TYPE.OUT_SQUEEZE_RIGHT,
                DIGEST_TYPE.OUT_SQUEEZE_LEFT,
                DIGEST_TYPE.OUT_FLY_LINER_LEFT,
                DIGEST_TYPE.OUT_FLY_LINER_CENTER,
                DIGEST_TYPE.OUT_FLY_LINER_RIGHT,
                DIGEST_TYPE.OUT_FLY_FIRST,
                DIGEST_TYPE.OUT_FLY_SECOND,
                DIGEST_TYPE.OUT_FLY_THIRD,
                DIGEST_TYPE.OUT_FLY_SHORT,
                DIGEST_TYPE.OUT_FLY_PITCHER,
                DIGEST_TYPE.OUT_FLY_CATCHER,
                DIGEST_TYPE.OUT_GROUND_FIRST,
                DIGEST_TYPE.OUT_GROUND_SECOND,
                DIGEST_TYPE.OUT_GROUND_THIRD,
                DIGEST_TYPE.OUT_GROUND_SHORT,
                DIGEST_TYPE.HIT_LEFT,
                DIGEST_TYPE.HIT_CENTER,
                DIGEST_TYPE.HIT_RIGHT,
                DIGEST_TYPE.HIT_GROUND_FIRST,
                DIGEST_TYPE.HIT_GROUND_SECOND,
                DIGEST_TYPE.HIT_GROUND_THIRD,
                DIGEST_TYPE.HIT_GROUND_SHORT,
                DIGEST_TYPE.SACRIFICE_BUNT,
                DIGEST_TYPE.FOUR_BALL_RIGHT,
                DIGEST_TYPE.FOUR_BALL_LEFT,
                DIGEST_TYPE.STRUCKOUT,
                };
            }
            // Returns the one cached instance on every read, just as List does.
            return mListWithoutNone;
        }
    }
}
