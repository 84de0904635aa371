/// <summary>
/// Text conversion for CHARACTER_MODEL_COLOR_TYPE: the lower-case name, used for texture folders, file names and motion names.
/// </summary>
public static class CEnumCharacterModelColorType
{
    /// <summary>
    /// Gives each member's name in lower case: NONE becomes "none", and names already in lower
    /// case, such as c5_giants, come back unchanged.
    /// </summary>
    public static string toLower( this CHARACTER_MODEL_COLOR_TYPE self )
    {
        switch ( self )
        {
        // Every case returns a literal, so a member added to the enum needs its own case here or
        // it falls through to "_ERROR".
        case CHARACTER_MODEL_COLOR_TYPE.NONE:
            return "none";
        case CHARACTER_MODEL_COLOR_TYPE.c1_yankees:
            return "c1_yankees";
        case CHARACTER_MODEL_COLOR_TYPE.c2_dodgers:
            return "c2_dodgers";
        case CHARACTER_MODEL_COLOR_TYPE.c3_redsox:
            return "c3_redsox";
        case CHARACTER_MODEL_COLOR_TYPE.c4_rangers:
            return "c4_rangers";
        case CHARACTER_MODEL_COLOR_TYPE.c5_giants:
            return "c5_giants";
        case CHARACTER_MODEL_COLOR_TYPE.c6_braves:
            return "c6_braves";
        case CHARACTER_MODEL_COLOR_TYPE.c7_cardinals:
            return "c7_cardinals";
        case CHARACTER_MODEL_COLOR_TYPE.c8_cubs:
            return "c8_cubs";
        case CHARACTER_MODEL_COLOR_TYPE.c9_royals:
            return "c9_royals";
        case CHARACTER_MODEL_COLOR_TYPE.c10_yakult:
            return "c10_yakult";
        case CHARACTER_MODEL_COLOR_TYPE.c13_yellow:
            return "c13_yellow";
        case CHARACTER_MODEL_COLOR_TYPE.c14_boys:
            return "c14_boys";
        }
        // All thirteen members have a case, so only values cast from integers outside 0 to 12
        // reach this and get "_ERROR".
        return "_ERROR";
    }
}
