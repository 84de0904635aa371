/// <summary>
/// Text conversion for CHARACTER_MODEL_TYPE: the lower-case name, used for texture folders, file names and motion names.
/// </summary>
public static class CEnumCharacterModelType
{
    /// <summary>
    /// Gives each listed member's name in lower case: TOPRANKING_SCOUT gives "topranking_scout" and
    /// UMPIRE_01 gives "umpire_01", with digits and underscores kept.
    /// </summary>
    public static string toLower( this CHARACTER_MODEL_TYPE self )
    {
        // The strings are literals rather than ToString output, so renaming a member does not
        // change its text until the case is changed.
        switch ( self )
        {
        case CHARACTER_MODEL_TYPE.NONE:
            return "none";
        case CHARACTER_MODEL_TYPE.BLUE:
            return "blue";
        case CHARACTER_MODEL_TYPE.YANKEE:
            return "yankee";
        case CHARACTER_MODEL_TYPE.ROOKIE_SCOUT:
            return "rookie_scout";
        case CHARACTER_MODEL_TYPE.TOPRANKING_SCOUT:
            return "topranking_scout";
        case CHARACTER_MODEL_TYPE.TOPNOTCH_SCOUT:
            return "topnotch_scout";
        case CHARACTER_MODEL_TYPE.NORMAL:
            return "normal";
        case CHARACTER_MODEL_TYPE.RED:
            return "red";
        case CHARACTER_MODEL_TYPE.CATCHER:
            return "catcher";
        case CHARACTER_MODEL_TYPE.FIELDER:
            return "fielder";
        case CHARACTER_MODEL_TYPE.UMPIRE_01:
            return "umpire_01";
        case CHARACTER_MODEL_TYPE.ELEMENT:
            return "element";
        case CHARACTER_MODEL_TYPE.TOWN_SLIME:
            return "town_slime";
        case CHARACTER_MODEL_TYPE.NEWCOMER_MIKO:
            return "newcomer_miko";
        case CHARACTER_MODEL_TYPE.COMPANY_PRESIDENT_STATUE:
            return "company_president_statue";
        }
        // Any value without a case, whether a member or a cast integer, gives "_ERROR" instead of
        // throwing.
        return "_ERROR";
    }
}
