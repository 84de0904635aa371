/// <summary>
/// Defines a fixed set of personal record kinds, and the companion static class converts each kind
/// to and from several text spellings. fromString maps the exact uppercase member name back to a
/// value. toUpper, toLower, toUpperCamel and toLowerCamel write the name in four casings, and
/// toComment gives a Japanese display label. Every converter is a hand-written switch, so when a
/// member is added, removed or renamed, the enum, each switch and both cached arrays must be edited
/// together. The Obsolete int overloads cast the number and forward to the extension methods, which
/// ties stored integers to declaration order.
/// </summary>
public enum PERSONAL_RECORD_TYPE
{
    /// <summary>
    /// NONE has the implicit value 0, so default(PERSONAL_RECORD_TYPE) and any zeroed field hold
    /// NONE. It has its own spelling in every converter but is left out of ListWithoutNone.
    /// </summary>
    NONE,

    /// <summary>
    /// Members carry no explicit values, so each is numbered by its position: TOUBAN_SUU is 1, OPS
    /// is 31 and SI_TEN is 41. Inserting or reordering a member shifts every later number, and that
    /// changes what the obsolete int overloads return for an integer that was already stored.
    /// </summary>
    TOUBAN_SUU,

    TOUKYUU_KAISUU,

    /// <summary>
    /// TOUKYUU_KAISUU_OUT_NUM has its own distinct spelling in every converter, and it never
    /// collides with TOUKYUU_KAISUU even though one name starts with the other.
    /// </summary>
    TOUKYUU_KAISUU_OUT_NUM,

    DASEKI_SUU,

    DA_SUU,

    SYOURI_SUU,

    HAIBOKU_SUU,

    SYOURI_TOUSYU_SUU,

    SENPATSU_TOUSYU_SUU,

    KYUUEN_TOUSYU_SUU,

    HOLD_SUU,

    SAVE_SUU,

    SANSIN_SUU,

    DATSUSANSIN_SUU,

    SYOU_RITSU,

    BOUGYO_RITSU,

    WHIP,

    TANDA_SUU,

    NIRUIDA_SUU,

    SANRUIDA_SUU,

    HONRUIDA_SUU,

    SIKYUU_SUU,

    YOSIKYUU_SUU,

    ANDA_SUU,

    HIANDA_SUU,

    DATEN_SUU,

    GIHI_SUU,

    DA_RITSU,

    TYOUDA_RITSU,

    SYUTSURUI_RITSU,

    OPS,

    TOURUI_SUU,

    SISSAKU_SUU,

    JISEKI_TEN,

    RUIDA_SUU,

    KITEI_DASEKI_SUU,

    KITEI_TOUKYUU_SUU,

    WBC_SUU,

    TOKUTEN_SUU,

    HIHONRUIDA_SUU,

    SI_TEN,

    /// <summary>
    /// _END takes the value 42, one past SI_TEN. It matches no case in any switch and appears in
    /// neither array. fromString("_END") yields the parse error value, toUpper and both camel
    /// converters return an empty string, and toLower returns "_ERROR".
    /// </summary>
    _END
}

/// <summary>
/// The class is static so its converters can be extension methods on PERSONAL_RECORD_TYPE, called
/// as value.toUpper(). Its only state is the two lazily filled array caches.
/// </summary>
public static class CEnumPersonalRecordType
{
    /// <summary>
    /// fromString casts this int and returns it when no case matches. No declared member has the
    /// value -1, so a caller can detect a failed parse by comparing the result's int value with
    /// this constant.
    /// </summary>
    public const int _ERR_PARSE = -1;

    /// <summary>
    /// Caches the array behind List; null means it has not been built yet.
    /// </summary>
    private static PERSONAL_RECORD_TYPE[] mList = null;

    /// <summary>
    /// This field has no initializer, but as a static reference field it still starts as null, and
    /// that null is what the ListWithoutNone getter tests before building the array.
    /// </summary>
    private static PERSONAL_RECORD_TYPE[] mListWithoutNone;

    /// <summary>
    /// Compares str exactly and case-sensitively with each member's uppercase name, the same text
    /// toUpper produces, so fromString(x.toUpper()) gives back x for every member in List. For
    /// example, "OPS" returns OPS (31), while "ops", "Ops", " OPS" and an empty string all match
    /// nothing and fall through to the error value.
    /// </summary>
    public static PERSONAL_RECORD_TYPE fromString(string str)
    {
        // A null str matches none of the constant cases in a C# string switch, so it also reaches
        // the fallback return rather than throwing.
        switch (str)
        {
            // NONE parses like any other member, so a NONE result does not mean failure; only
            // _ERR_PARSE signals that.
            case "NONE":
                return PERSONAL_RECORD_TYPE.NONE;

            case "TOUBAN_SUU":
                return PERSONAL_RECORD_TYPE.TOUBAN_SUU;

            case "TOUKYUU_KAISUU":
                return PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU;

            // Each case compares the whole string, so "TOUKYUU_KAISUU" and
            // "TOUKYUU_KAISUU_OUT_NUM" cannot be confused, and a name with extra trailing text
            // matches neither.
            case "TOUKYUU_KAISUU_OUT_NUM":
                return PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU_OUT_NUM;

            case "DASEKI_SUU":
                return PERSONAL_RECORD_TYPE.DASEKI_SUU;

            case "DA_SUU":
                return PERSONAL_RECORD_TYPE.DA_SUU;

            case "SYOURI_SUU":
                return PERSONAL_RECORD_TYPE.SYOURI_SUU;

            case "HAIBOKU_SUU":
                return PERSONAL_RECORD_TYPE.HAIBOKU_SUU;

            case "SYOURI_TOUSYU_SUU":
                return PERSONAL_RECORD_TYPE.SYOURI_TOUSYU_SUU;

            case "SENPATSU_TOUSYU_SUU":
                return PERSONAL_RECORD_TYPE.SENPATSU_TOUSYU_SUU;

            case "KYUUEN_TOUSYU_SUU":
                return PERSONAL_RECORD_TYPE.KYUUEN_TOUSYU_SUU;

            case "HOLD_SUU":
                return PERSONAL_RECORD_TYPE.HOLD_SUU;

            case "SAVE_SUU":
                return PERSONAL_RECORD_TYPE.SAVE_SUU;

            case "SANSIN_SUU":
                return PERSONAL_RECORD_TYPE.SANSIN_SUU;

            case "DATSUSANSIN_SUU":
                return PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU;

            case "SYOU_RITSU":
                return PERSONAL_RECORD_TYPE.SYOU_RITSU;

            case "BOUGYO_RITSU":
                return PERSONAL_RECORD_TYPE.BOUGYO_RITSU;

            case "WHIP":
                return PERSONAL_RECORD_TYPE.WHIP;

            case "TANDA_SUU":
                return PERSONAL_RECORD_TYPE.TANDA_SUU;

            case "NIRUIDA_SUU":
                return PERSONAL_RECORD_TYPE.NIRUIDA_SUU;

            case "SANRUIDA_SUU":
                return PERSONAL_RECORD_TYPE.SANRUIDA_SUU;

            case "HONRUIDA_SUU":
                return PERSONAL_RECORD_TYPE.HONRUIDA_SUU;

            case "SIKYUU_SUU":
                return PERSONAL_RECORD_TYPE.SIKYUU_SUU;

            case "YOSIKYUU_SUU":
                return PERSONAL_RECORD_TYPE.YOSIKYUU_SUU;

            case "ANDA_SUU":
                return PERSONAL_RECORD_TYPE.ANDA_SUU;

            case "HIANDA_SUU":
                return PERSONAL_RECORD_TYPE.HIANDA_SUU;

            case "DATEN_SUU":
                return PERSONAL_RECORD_TYPE.DATEN_SUU;

            case "GIHI_SUU":
                return PERSONAL_RECORD_TYPE.GIHI_SUU;

            case "DA_RITSU":
                return PERSONAL_RECORD_TYPE.DA_RITSU;

            case "TYOUDA_RITSU":
                return PERSONAL_RECORD_TYPE.TYOUDA_RITSU;

            case "SYUTSURUI_RITSU":
                return PERSONAL_RECORD_TYPE.SYUTSURUI_RITSU;

            case "OPS":
                return PERSONAL_RECORD_TYPE.OPS;

            case "TOURUI_SUU":
                return PERSONAL_RECORD_TYPE.TOURUI_SUU;

            case "SISSAKU_SUU":
                return PERSONAL_RECORD_TYPE.SISSAKU_SUU;

            case "JISEKI_TEN":
                return PERSONAL_RECORD_TYPE.JISEKI_TEN;

            case "RUIDA_SUU":
                return PERSONAL_RECORD_TYPE.RUIDA_SUU;

            case "KITEI_DASEKI_SUU":
                return PERSONAL_RECORD_TYPE.KITEI_DASEKI_SUU;

            case "KITEI_TOUKYUU_SUU":
                return PERSONAL_RECORD_TYPE.KITEI_TOUKYUU_SUU;

            case "WBC_SUU":
                return PERSONAL_RECORD_TYPE.WBC_SUU;

            case "TOKUTEN_SUU":
                return PERSONAL_RECORD_TYPE.TOKUTEN_SUU;

            case "HIHONRUIDA_SUU":
                return PERSONAL_RECORD_TYPE.HIHONRUIDA_SUU;

            // SI_TEN is the last name that parses. _END has no case here, so its name parses as an
            // error.
            case "SI_TEN":
                return PERSONAL_RECORD_TYPE.SI_TEN;

        }

        // The cast produces an enum value with no named member. Passing that value to toUpper,
        // toUpperCamel, toLowerCamel or toComment gives an empty string, while toLower gives
        // "_ERROR".
        return (PERSONAL_RECORD_TYPE)_ERR_PARSE;
    }

    /// <summary>
    /// Forwards to the obsolete toUpper(int), which casts the number and calls the extension
    /// toUpper. So toString(31) returns "OPS" and toString(-1) returns an empty string.
    /// </summary>
    [System.Obsolete("Use toUpper( this PERSONAL_RECORD_TYPE ) : string")]
    public static string toString(int val)
    {
        return CEnumPersonalRecordType.toUpper(val);
    }

    /// <summary>
    /// Capitalizes each underscore-separated word of the member name, lowercases the rest of that
    /// word, and drops the underscores. TOUKYUU_KAISUU_OUT_NUM becomes "ToukyuuKaisuuOutNum" and
    /// OPS becomes "Ops". Every string is written out per case rather than derived from the name,
    /// so a renamed member keeps its old spelling until this switch is edited.
    /// </summary>
    public static string toUpperCamel( this PERSONAL_RECORD_TYPE self )
    {
        // Each case compares against one distinct enum value, so the order of the cases has no
        // effect on the result.
        switch (self)
        {
            case PERSONAL_RECORD_TYPE.NONE:
                return "None";

            case PERSONAL_RECORD_TYPE.TOUBAN_SUU:
                return "ToubanSuu";

            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU:
                return "ToukyuuKaisuu";

            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU_OUT_NUM:
                return "ToukyuuKaisuuOutNum";

            case PERSONAL_RECORD_TYPE.DASEKI_SUU:
                return "DasekiSuu";

            case PERSONAL_RECORD_TYPE.DA_SUU:
                return "DaSuu";

            case PERSONAL_RECORD_TYPE.SYOURI_SUU:
                return "SyouriSuu";

            case PERSONAL_RECORD_TYPE.HAIBOKU_SUU:
                return "HaibokuSuu";

            case PERSONAL_RECORD_TYPE.SYOURI_TOUSYU_SUU:
                return "SyouriTousyuSuu";

            case PERSONAL_RECORD_TYPE.SENPATSU_TOUSYU_SUU:
                return "SenpatsuTousyuSuu";

            case PERSONAL_RECORD_TYPE.KYUUEN_TOUSYU_SUU:
                return "KyuuenTousyuSuu";

            case PERSONAL_RECORD_TYPE.HOLD_SUU:
                return "HoldSuu";

            case PERSONAL_RECORD_TYPE.SAVE_SUU:
                return "SaveSuu";

            case PERSONAL_RECORD_TYPE.SANSIN_SUU:
                return "SansinSuu";

            case PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU:
                return "DatsusansinSuu";

            case PERSONAL_RECORD_TYPE.SYOU_RITSU:
                return "SyouRitsu";

            case PERSONAL_RECORD_TYPE.BOUGYO_RITSU:
                return "BougyoRitsu";

            case PERSONAL_RECORD_TYPE.WHIP:
                return "Whip";

            case PERSONAL_RECORD_TYPE.TANDA_SUU:
                return "TandaSuu";

            case PERSONAL_RECORD_TYPE.NIRUIDA_SUU:
                return "NiruidaSuu";

            case PERSONAL_RECORD_TYPE.SANRUIDA_SUU:
                return "SanruidaSuu";

            case PERSONAL_RECORD_TYPE.HONRUIDA_SUU:
                return "HonruidaSuu";

            case PERSONAL_RECORD_TYPE.SIKYUU_SUU:
                return "SikyuuSuu";

            case PERSONAL_RECORD_TYPE.YOSIKYUU_SUU:
                return "YosikyuuSuu";

            case PERSONAL_RECORD_TYPE.ANDA_SUU:
                return "AndaSuu";

            case PERSONAL_RECORD_TYPE.HIANDA_SUU:
                return "HiandaSuu";

            case PERSONAL_RECORD_TYPE.DATEN_SUU:
                return "DatenSuu";

            case PERSONAL_RECORD_TYPE.GIHI_SUU:
                return "GihiSuu";

            case PERSONAL_RECORD_TYPE.DA_RITSU:
                return "DaRitsu";

            case PERSONAL_RECORD_TYPE.TYOUDA_RITSU:
                return "TyoudaRitsu";

            case PERSONAL_RECORD_TYPE.SYUTSURUI_RITSU:
                return "SyutsuruiRitsu";

            case PERSONAL_RECORD_TYPE.OPS:
                return "Ops";

            case PERSONAL_RECORD_TYPE.TOURUI_SUU:
                return "TouruiSuu";

            case PERSONAL_RECORD_TYPE.SISSAKU_SUU:
                return "SissakuSuu";

            case PERSONAL_RECORD_TYPE.JISEKI_TEN:
                return "JisekiTen";

            case PERSONAL_RECORD_TYPE.RUIDA_SUU:
                return "RuidaSuu";

            case PERSONAL_RECORD_TYPE.KITEI_DASEKI_SUU:
                return "KiteiDasekiSuu";

            case PERSONAL_RECORD_TYPE.KITEI_TOUKYUU_SUU:
                return "KiteiToukyuuSuu";

            // WBC_SUU follows the same rule as the other members, so the all-capital first word
            // becomes "Wbc".
            case PERSONAL_RECORD_TYPE.WBC_SUU:
                return "WbcSuu";

            case PERSONAL_RECORD_TYPE.TOKUTEN_SUU:
                return "TokutenSuu";

            case PERSONAL_RECORD_TYPE.HIHONRUIDA_SUU:
                return "HihonruidaSuu";

            case PERSONAL_RECORD_TYPE.SI_TEN:
                return "SiTen";

        }

        // Reached for _END, the parse error value, and any other cast int outside 0 to 41. Code
        // that builds keys from this result gets an empty string in those cases.
        return string.Empty;
    }

    /// <summary>
    /// Casts val straight to the enum without a range check. toUpperCamel(28) returns "DaRitsu" and
    /// toUpperCamel(100) returns an empty string.
    /// </summary>
    [System.Obsolete("Use toUpperCamel( this PERSONAL_RECORD_TYPE ) : string")]
    public static string toUpperCamel(int val)
    {
        return ((PERSONAL_RECORD_TYPE)val).toUpperCamel();
    }

    /// <summary>
    /// Uses the same spellings as toUpperCamel except that the first character is lower case:
    /// DA_RITSU gives "daRitsu" and NONE gives "none". One-word members therefore come out entirely
    /// in lower case, which matches what toLower returns for them.
    /// </summary>
    public static string toLowerCamel( this PERSONAL_RECORD_TYPE self )
    {
        switch (self)
        {
            case PERSONAL_RECORD_TYPE.NONE:
                return "none";

            case PERSONAL_RECORD_TYPE.TOUBAN_SUU:
                return "toubanSuu";

            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU:
                return "toukyuuKaisuu";

            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU_OUT_NUM:
                return "toukyuuKaisuuOutNum";

            case PERSONAL_RECORD_TYPE.DASEKI_SUU:
                return "dasekiSuu";

            case PERSONAL_RECORD_TYPE.DA_SUU:
                return "daSuu";

            case PERSONAL_RECORD_TYPE.SYOURI_SUU:
                return "syouriSuu";

            case PERSONAL_RECORD_TYPE.HAIBOKU_SUU:
                return "haibokuSuu";

            case PERSONAL_RECORD_TYPE.SYOURI_TOUSYU_SUU:
                return "syouriTousyuSuu";

            case PERSONAL_RECORD_TYPE.SENPATSU_TOUSYU_SUU:
                return "senpatsuTousyuSuu";

            case PERSONAL_RECORD_TYPE.KYUUEN_TOUSYU_SUU:
                return "kyuuenTousyuSuu";

            case PERSONAL_RECORD_TYPE.HOLD_SUU:
                return "holdSuu";

            case PERSONAL_RECORD_TYPE.SAVE_SUU:
                return "saveSuu";

            case PERSONAL_RECORD_TYPE.SANSIN_SUU:
                return "sansinSuu";

            case PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU:
                return "datsusansinSuu";

            case PERSONAL_RECORD_TYPE.SYOU_RITSU:
                return "syouRitsu";

            case PERSONAL_RECORD_TYPE.BOUGYO_RITSU:
                return "bougyoRitsu";

            case PERSONAL_RECORD_TYPE.WHIP:
                return "whip";

            case PERSONAL_RECORD_TYPE.TANDA_SUU:
                return "tandaSuu";

            case PERSONAL_RECORD_TYPE.NIRUIDA_SUU:
                return "niruidaSuu";

            case PERSONAL_RECORD_TYPE.SANRUIDA_SUU:
                return "sanruidaSuu";

            case PERSONAL_RECORD_TYPE.HONRUIDA_SUU:
                return "honruidaSuu";

            case PERSONAL_RECORD_TYPE.SIKYUU_SUU:
                return "sikyuuSuu";

            case PERSONAL_RECORD_TYPE.YOSIKYUU_SUU:
                return "yosikyuuSuu";

            case PERSONAL_RECORD_TYPE.ANDA_SUU:
                return "andaSuu";

            case PERSONAL_RECORD_TYPE.HIANDA_SUU:
                return "hiandaSuu";

            case PERSONAL_RECORD_TYPE.DATEN_SUU:
                return "datenSuu";

            case PERSONAL_RECORD_TYPE.GIHI_SUU:
                return "gihiSuu";

            case PERSONAL_RECORD_TYPE.DA_RITSU:
                return "daRitsu";

            case PERSONAL_RECORD_TYPE.TYOUDA_RITSU:
                return "tyoudaRitsu";

            case PERSONAL_RECORD_TYPE.SYUTSURUI_RITSU:
                return "syutsuruiRitsu";

            case PERSONAL_RECORD_TYPE.OPS:
                return "ops";

            case PERSONAL_RECORD_TYPE.TOURUI_SUU:
                return "touruiSuu";

            case PERSONAL_RECORD_TYPE.SISSAKU_SUU:
                return "sissakuSuu";

            case PERSONAL_RECORD_TYPE.JISEKI_TEN:
                return "jisekiTen";

            case PERSONAL_RECORD_TYPE.RUIDA_SUU:
                return "ruidaSuu";

            case PERSONAL_RECORD_TYPE.KITEI_DASEKI_SUU:
                return "kiteiDasekiSuu";

            case PERSONAL_RECORD_TYPE.KITEI_TOUKYUU_SUU:
                return "kiteiToukyuuSuu";

            case PERSONAL_RECORD_TYPE.WBC_SUU:
                return "wbcSuu";

            case PERSONAL_RECORD_TYPE.TOKUTEN_SUU:
                return "tokutenSuu";

            case PERSONAL_RECORD_TYPE.HIHONRUIDA_SUU:
                return "hihonruidaSuu";

            case PERSONAL_RECORD_TYPE.SI_TEN:
                return "siTen";

        }

        // Unmatched values give an empty string here, the same fallback as toUpperCamel and
        // toUpper.
        return string.Empty;
    }

    /// <summary>
    /// For example, toLowerCamel(4) casts to DASEKI_SUU and returns "dasekiSuu".
    /// </summary>
    [System.Obsolete("Use toLowerCamel( this PERSONAL_RECORD_TYPE ) : string")]
    public static string toLowerCamel(int val)
    {
        return ((PERSONAL_RECORD_TYPE)val).toLowerCamel();
    }

    /// <summary>
    /// Returns the member name exactly as declared, which is also the only form fromString accepts.
    /// The literals here and the case labels in fromString must stay identical, or names stop
    /// round-tripping.
    /// </summary>
    public static string toUpper( this PERSONAL_RECORD_TYPE self )
    {
        switch (self)
        {
            case PERSONAL_RECORD_TYPE.NONE:
                return "NONE";

            case PERSONAL_RECORD_TYPE.TOUBAN_SUU:
                return "TOUBAN_SUU";

            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU:
                return "TOUKYUU_KAISUU";

            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU_OUT_NUM:
                return "TOUKYUU_KAISUU_OUT_NUM";

            case PERSONAL_RECORD_TYPE.DASEKI_SUU:
                return "DASEKI_SUU";

            case PERSONAL_RECORD_TYPE.DA_SUU:
                return "DA_SUU";

            case PERSONAL_RECORD_TYPE.SYOURI_SUU:
                return "SYOURI_SUU";

            case PERSONAL_RECORD_TYPE.HAIBOKU_SUU:
                return "HAIBOKU_SUU";

            case PERSONAL_RECORD_TYPE.SYOURI_TOUSYU_SUU:
                return "SYOURI_TOUSYU_SUU";

            case PERSONAL_RECORD_TYPE.SENPATSU_TOUSYU_SUU:
                return "SENPATSU_TOUSYU_SUU";

            case PERSONAL_RECORD_TYPE.KYUUEN_TOUSYU_SUU:
                return "KYUUEN_TOUSYU_SUU";

            case PERSONAL_RECORD_TYPE.HOLD_SUU:
                return "HOLD_SUU";

            case PERSONAL_RECORD_TYPE.SAVE_SUU:
                return "SAVE_SUU";

            case PERSONAL_RECORD_TYPE.SANSIN_SUU:
                return "SANSIN_SUU";

            case PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU:
                return "DATSUSANSIN_SUU";

            case PERSONAL_RECORD_TYPE.SYOU_RITSU:
                return "SYOU_RITSU";

            case PERSONAL_RECORD_TYPE.BOUGYO_RITSU:
                return "BOUGYO_RITSU";

            case PERSONAL_RECORD_TYPE.WHIP:
                return "WHIP";

            case PERSONAL_RECORD_TYPE.TANDA_SUU:
                return "TANDA_SUU";

            case PERSONAL_RECORD_TYPE.NIRUIDA_SUU:
                return "NIRUIDA_SUU";

            case PERSONAL_RECORD_TYPE.SANRUIDA_SUU:
                return "SANRUIDA_SUU";

            case PERSONAL_RECORD_TYPE.HONRUIDA_SUU:
                return "HONRUIDA_SUU";

            case PERSONAL_RECORD_TYPE.SIKYUU_SUU:
                return "SIKYUU_SUU";

            case PERSONAL_RECORD_TYPE.YOSIKYUU_SUU:
                return "YOSIKYUU_SUU";

            case PERSONAL_RECORD_TYPE.ANDA_SUU:
                return "ANDA_SUU";

            case PERSONAL_RECORD_TYPE.HIANDA_SUU:
                return "HIANDA_SUU";

            case PERSONAL_RECORD_TYPE.DATEN_SUU:
                return "DATEN_SUU";

            case PERSONAL_RECORD_TYPE.GIHI_SUU:
                return "GIHI_SUU";

            case PERSONAL_RECORD_TYPE.DA_RITSU:
                return "DA_RITSU";

            case PERSONAL_RECORD_TYPE.TYOUDA_RITSU:
                return "TYOUDA_RITSU";

            case PERSONAL_RECORD_TYPE.SYUTSURUI_RITSU:
                return "SYUTSURUI_RITSU";

            case PERSONAL_RECORD_TYPE.OPS:
                return "OPS";

            case PERSONAL_RECORD_TYPE.TOURUI_SUU:
                return "TOURUI_SUU";

            case PERSONAL_RECORD_TYPE.SISSAKU_SUU:
                return "SISSAKU_SUU";

            case PERSONAL_RECORD_TYPE.JISEKI_TEN:
                return "JISEKI_TEN";

            case PERSONAL_RECORD_TYPE.RUIDA_SUU:
                return "RUIDA_SUU";

            case PERSONAL_RECORD_TYPE.KITEI_DASEKI_SUU:
                return "KITEI_DASEKI_SUU";

            case PERSONAL_RECORD_TYPE.KITEI_TOUKYUU_SUU:
                return "KITEI_TOUKYUU_SUU";

            case PERSONAL_RECORD_TYPE.WBC_SUU:
                return "WBC_SUU";

            case PERSONAL_RECORD_TYPE.TOKUTEN_SUU:
                return "TOKUTEN_SUU";

            case PERSONAL_RECORD_TYPE.HIHONRUIDA_SUU:
                return "HIHONRUIDA_SUU";

            case PERSONAL_RECORD_TYPE.SI_TEN:
                return "SI_TEN";

        }

        // Because of this fallback, the obsolete toString(int) also returns an empty string for
        // any number outside 0 to 41.
        return string.Empty;
    }

    /// <summary>
    /// For example, toUpper(16) returns "BOUGYO_RITSU", and toUpper(42), the value of _END, returns
    /// an empty string.
    /// </summary>
    [System.Obsolete("Use toUpper( this PERSONAL_RECORD_TYPE ) : string")]
    public static string toUpper(int val)
    {
        return ((PERSONAL_RECORD_TYPE)val).toUpper();
    }

    /// <summary>
    /// Lowercases the declared name and keeps its underscores, so TOUKYUU_KAISUU_OUT_NUM becomes
    /// "toukyuu_kaisuu_out_num".
    /// </summary>
    public static string toLower( this PERSONAL_RECORD_TYPE self )
    {
        switch (self)
        {
            case PERSONAL_RECORD_TYPE.NONE:
                return "none";

            case PERSONAL_RECORD_TYPE.TOUBAN_SUU:
                return "touban_suu";

            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU:
                return "toukyuu_kaisuu";

            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU_OUT_NUM:
                return "toukyuu_kaisuu_out_num";

            case PERSONAL_RECORD_TYPE.DASEKI_SUU:
                return "daseki_suu";

            case PERSONAL_RECORD_TYPE.DA_SUU:
                return "da_suu";

            case PERSONAL_RECORD_TYPE.SYOURI_SUU:
                return "syouri_suu";

            case PERSONAL_RECORD_TYPE.HAIBOKU_SUU:
                return "haiboku_suu";

            case PERSONAL_RECORD_TYPE.SYOURI_TOUSYU_SUU:
                return "syouri_tousyu_suu";

            case PERSONAL_RECORD_TYPE.SENPATSU_TOUSYU_SUU:
                return "senpatsu_tousyu_suu";

            case PERSONAL_RECORD_TYPE.KYUUEN_TOUSYU_SUU:
                return "kyuuen_tousyu_suu";

            case PERSONAL_RECORD_TYPE.HOLD_SUU:
                return "hold_suu";

            case PERSONAL_RECORD_TYPE.SAVE_SUU:
                return "save_suu";

            case PERSONAL_RECORD_TYPE.SANSIN_SUU:
                return "sansin_suu";

            case PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU:
                return "datsusansin_suu";

            case PERSONAL_RECORD_TYPE.SYOU_RITSU:
                return "syou_ritsu";

            case PERSONAL_RECORD_TYPE.BOUGYO_RITSU:
                return "bougyo_ritsu";

            case PERSONAL_RECORD_TYPE.WHIP:
                return "whip";

            case PERSONAL_RECORD_TYPE.TANDA_SUU:
                return "tanda_suu";

            case PERSONAL_RECORD_TYPE.NIRUIDA_SUU:
                return "niruida_suu";

            case PERSONAL_RECORD_TYPE.SANRUIDA_SUU:
                return "sanruida_suu";

            case PERSONAL_RECORD_TYPE.HONRUIDA_SUU:
                return "honruida_suu";

            case PERSONAL_RECORD_TYPE.SIKYUU_SUU:
                return "sikyuu_suu";

            case PERSONAL_RECORD_TYPE.YOSIKYUU_SUU:
                return "yosikyuu_suu";

            case PERSONAL_RECORD_TYPE.ANDA_SUU:
                return "anda_suu";

            case PERSONAL_RECORD_TYPE.HIANDA_SUU:
                return "hianda_suu";

            case PERSONAL_RECORD_TYPE.DATEN_SUU:
                return "daten_suu";

            case PERSONAL_RECORD_TYPE.GIHI_SUU:
                return "gihi_suu";

            case PERSONAL_RECORD_TYPE.DA_RITSU:
                return "da_ritsu";

            case PERSONAL_RECORD_TYPE.TYOUDA_RITSU:
                return "tyouda_ritsu";

            case PERSONAL_RECORD_TYPE.SYUTSURUI_RITSU:
                return "syutsurui_ritsu";

            case PERSONAL_RECORD_TYPE.OPS:
                return "ops";

            case PERSONAL_RECORD_TYPE.TOURUI_SUU:
                return "tourui_suu";

            case PERSONAL_RECORD_TYPE.SISSAKU_SUU:
                return "sissaku_suu";

            case PERSONAL_RECORD_TYPE.JISEKI_TEN:
                return "jiseki_ten";

            case PERSONAL_RECORD_TYPE.RUIDA_SUU:
                return "ruida_suu";

            case PERSONAL_RECORD_TYPE.KITEI_DASEKI_SUU:
                return "kitei_daseki_suu";

            case PERSONAL_RECORD_TYPE.KITEI_TOUKYUU_SUU:
                return "kitei_toukyuu_suu";

            case PERSONAL_RECORD_TYPE.WBC_SUU:
                return "wbc_suu";

            case PERSONAL_RECORD_TYPE.TOKUTEN_SUU:
                return "tokuten_suu";

            case PERSONAL_RECORD_TYPE.HIHONRUIDA_SUU:
                return "hihonruida_suu";

            case PERSONAL_RECORD_TYPE.SI_TEN:
                return "si_ten";

        }

        // Unlike the other converters, this one falls back to the text "_ERROR" instead of an
        // empty string. A caller that checks this result for an unmatched value must compare
        // against that text.
        return "_ERROR";
    }

    /// <summary>
    /// toLower(-1), the parse error value, returns "_ERROR", and toLower(0) returns "none".
    /// </summary>
    [System.Obsolete("Use toLower( this PERSONAL_RECORD_TYPE ) : string")]
    public static string toLower(int val)
    {
        return ((PERSONAL_RECORD_TYPE)val).toLower();
    }

    /// <summary>
    /// Returns a Japanese display label for each member instead of a form of its name; for WHIP and
    /// OPS the label is the Latin abbreviation itself. fromString does not accept these labels, so
    /// a label cannot be parsed back into a value.
    /// </summary>
    public static string toComment( this PERSONAL_RECORD_TYPE self )
    {
        switch (self)
        {
            // NONE has a label too, so toComment returns a non-empty string for every member in
            // List.
            case PERSONAL_RECORD_TYPE.NONE:
                return "なし";

            case PERSONAL_RECORD_TYPE.TOUBAN_SUU:
                return "登板数";

            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU:
                return "投球回数";

            // This label is the TOUKYUU_KAISUU label followed by a parenthesized suffix, which
            // keeps the two related members apart on display.
            case PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU_OUT_NUM:
                return "投球回数(アウトカウント)";

            case PERSONAL_RECORD_TYPE.DASEKI_SUU:
                return "打席数";

            case PERSONAL_RECORD_TYPE.DA_SUU:
                return "打数";

            case PERSONAL_RECORD_TYPE.SYOURI_SUU:
                return "勝利数";

            case PERSONAL_RECORD_TYPE.HAIBOKU_SUU:
                return "敗北数";

            case PERSONAL_RECORD_TYPE.SYOURI_TOUSYU_SUU:
                return "勝利投手数";

            case PERSONAL_RECORD_TYPE.SENPATSU_TOUSYU_SUU:
                return "先発投手数";

            case PERSONAL_RECORD_TYPE.KYUUEN_TOUSYU_SUU:
                return "救援投手数";

            case PERSONAL_RECORD_TYPE.HOLD_SUU:
                return "ホールド数";

            case PERSONAL_RECORD_TYPE.SAVE_SUU:
                return "セーブ数";

            case PERSONAL_RECORD_TYPE.SANSIN_SUU:
                return "三振数";

            case PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU:
                return "奪三振数";

            case PERSONAL_RECORD_TYPE.SYOU_RITSU:
                return "勝率";

            case PERSONAL_RECORD_TYPE.BOUGYO_RITSU:
                return "防御率";

            case PERSONAL_RECORD_TYPE.WHIP:
                return "WHIP";

            case PERSONAL_RECORD_TYPE.TANDA_SUU:
                return "単打数";

            case PERSONAL_RECORD_TYPE.NIRUIDA_SUU:
                return "二塁打数";

            case PERSONAL_RECORD_TYPE.SANRUIDA_SUU:
                return "三塁打数";

            case PERSONAL_RECORD_TYPE.HONRUIDA_SUU:
                return "本塁打数";

            case PERSONAL_RECORD_TYPE.SIKYUU_SUU:
                return "四球数";

            case PERSONAL_RECORD_TYPE.YOSIKYUU_SUU:
                return "与四球数";

            case PERSONAL_RECORD_TYPE.ANDA_SUU:
                return "安打数";

            case PERSONAL_RECORD_TYPE.HIANDA_SUU:
                return "被安打数";

            case PERSONAL_RECORD_TYPE.DATEN_SUU:
                return "打点数";

            case PERSONAL_RECORD_TYPE.GIHI_SUU:
                return "犠飛数";

            case PERSONAL_RECORD_TYPE.DA_RITSU:
                return "打率";

            case PERSONAL_RECORD_TYPE.TYOUDA_RITSU:
                return "長打率";

            case PERSONAL_RECORD_TYPE.SYUTSURUI_RITSU:
                return "出塁数";

            case PERSONAL_RECORD_TYPE.OPS:
                return "OPS";

            case PERSONAL_RECORD_TYPE.TOURUI_SUU:
                return "盗塁数";

            case PERSONAL_RECORD_TYPE.SISSAKU_SUU:
                return "失策数";

            case PERSONAL_RECORD_TYPE.JISEKI_TEN:
                return "自責点";

            case PERSONAL_RECORD_TYPE.RUIDA_SUU:
                return "塁打数";

            case PERSONAL_RECORD_TYPE.KITEI_DASEKI_SUU:
                return "規定打席数";

            case PERSONAL_RECORD_TYPE.KITEI_TOUKYUU_SUU:
                return "規定投球数";

            case PERSONAL_RECORD_TYPE.WBC_SUU:
                return "wbc数";

            case PERSONAL_RECORD_TYPE.TOKUTEN_SUU:
                return "得点数";

            case PERSONAL_RECORD_TYPE.HIHONRUIDA_SUU:
                return "被本塁打数";

            case PERSONAL_RECORD_TYPE.SI_TEN:
                return "失点";

        }

        // This converter has no obsolete int overload, so int callers must cast to the enum before
        // calling it.
        return string.Empty;
    }

    /// <summary>
    /// Holds all 42 named members from NONE through SI_TEN in declaration order, so index i holds
    /// the member whose value is i. _END is not included.
    /// </summary>
    public static PERSONAL_RECORD_TYPE[] List
    {
        get
        {
            // The array is built only on the first read; every later read skips this block and
            // returns the cached array.
            if (mList == null)
            {
                // The trailing comma after SI_TEN is allowed in a C# array initializer and adds no
                // element.
                mList = new PERSONAL_RECORD_TYPE[]
                {
                    PERSONAL_RECORD_TYPE.NONE,
                    PERSONAL_RECORD_TYPE.TOUBAN_SUU,
                    PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU,
                    PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU_OUT_NUM,
                    PERSONAL_RECORD_TYPE.DASEKI_SUU,
                    PERSONAL_RECORD_TYPE.DA_SUU,
                    PERSONAL_RECORD_TYPE.SYOURI_SUU,
                    PERSONAL_RECORD_TYPE.HAIBOKU_SUU,
                    PERSONAL_RECORD_TYPE.SYOURI_TOUSYU_SUU,
                    PERSONAL_RECORD_TYPE.SENPATSU_TOUSYU_SUU,
                    PERSONAL_RECORD_TYPE.KYUUEN_TOUSYU_SUU,
                    PERSONAL_RECORD_TYPE.HOLD_SUU,
                    PERSONAL_RECORD_TYPE.SAVE_SUU,
                    PERSONAL_RECORD_TYPE.SANSIN_SUU,
                    PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU,
                    PERSONAL_RECORD_TYPE.SYOU_RITSU,
                    PERSONAL_RECORD_TYPE.BOUGYO_RITSU,
                    PERSONAL_RECORD_TYPE.WHIP,
                    PERSONAL_RECORD_TYPE.TANDA_SUU,
                    PERSONAL_RECORD_TYPE.NIRUIDA_SUU,
                    PERSONAL_RECORD_TYPE.SANRUIDA_SUU,
                    PERSONAL_RECORD_TYPE.HONRUIDA_SUU,
                    PERSONAL_RECORD_TYPE.SIKYUU_SUU,
                    PERSONAL_RECORD_TYPE.YOSIKYUU_SUU,
                    PERSONAL_RECORD_TYPE.ANDA_SUU,
                    PERSONAL_RECORD_TYPE.HIANDA_SUU,
                    PERSONAL_RECORD_TYPE.DATEN_SUU,
                    PERSONAL_RECORD_TYPE.GIHI_SUU,
                    PERSONAL_RECORD_TYPE.DA_RITSU,
                    PERSONAL_RECORD_TYPE.TYOUDA_RITSU,
                    PERSONAL_RECORD_TYPE.SYUTSURUI_RITSU,
                    PERSONAL_RECORD_TYPE.OPS,
                    PERSONAL_RECORD_TYPE.TOURUI_SUU,
                    PERSONAL_RECORD_TYPE.SISSAKU_SUU,
                    PERSONAL_RECORD_TYPE.JISEKI_TEN,
                    PERSONAL_RECORD_TYPE.RUIDA_SUU,
                    PERSONAL_RECORD_TYPE.KITEI_DASEKI_SUU,
                    PERSONAL_RECORD_TYPE.KITEI_TOUKYUU_SUU,
                    PERSONAL_RECORD_TYPE.WBC_SUU,
                    PERSONAL_RECORD_TYPE.TOKUTEN_SUU,
                    PERSONAL_RECORD_TYPE.HIHONRUIDA_SUU,
                    PERSONAL_RECORD_TYPE.SI_TEN,
                };
            }

            // This returns the cached field itself rather than a copy, so every caller gets the
            // same array instance and sees any element written into it.
            return mList;
        }
    }

    /// <summary>
    /// Holds the same members as List without NONE, 41 in all, still in declaration order. Index i
    /// holds the member whose value is i + 1, so index 0 is TOUBAN_SUU.
    /// </summary>
    public static PERSONAL_RECORD_TYPE[] ListWithoutNone
    {
        get
        {
            // This array comes from its own literal rather than from List, so a member added to
            // the enum has to be added to both arrays.
            if (CEnumPersonalRecordType.mListWithoutNone == null)
            {
                CEnumPersonalRecordType.mListWithoutNone = new PERSONAL_RECORD_TYPE[]
                {
                    PERSONAL_RECORD_TYPE.TOUBAN_SUU,
                    PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU,
                    PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU_OUT_NUM,
                    PERSONAL_RECORD_TYPE.DASEKI_SUU,
                    PERSONAL_RECORD_TYPE.DA_SUU,
                    PERSONAL_RECORD_TYPE.SYOURI_SUU,
                    PERSONAL_RECORD_TYPE.HAIBOKU_SUU,
                    PERSONAL_RECORD_TYPE.SYOURI_TOUSYU_SUU,
                    PERSONAL_RECORD_TYPE.SENPATSU_TOUSYU_SUU,
                    PERSONAL_RECORD_TYPE.KYUUEN_TOUSYU_SUU,
                    PERSONAL_RECORD_TYPE.HOLD_SUU,
                    PERSONAL_RECORD_TYPE.SAVE_SUU,
                    PERSONAL_RECORD_TYPE.SANSIN_SUU,
                    PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU,
                    PERSONAL_RECORD_TYPE.SYOU_RITSU,
                    PERSONAL_RECORD_TYPE.BOUGYO_RITSU,
                    PERSONAL_RECORD_TYPE.WHIP,
                    PERSONAL_RECORD_TYPE.TANDA_SUU,
                    PERSONAL_RECORD_TYPE.NIRUIDA_SUU,
                    PERSONAL_RECORD_TYPE.SANRUIDA_SUU,
                    PERSONAL_RECORD_TYPE.HONRUIDA_SUU,
                    PERSONAL_RECORD_TYPE.SIKYUU_SUU,
                    PERSONAL_RECORD_TYPE.YOSIKYUU_SUU,
                    PERSONAL_RECORD_TYPE.ANDA_SUU,
                    PERSONAL_RECORD_TYPE.HIANDA_SUU,
                    PERSONAL_RECORD_TYPE.DATEN_SUU,
                    PERSONAL_RECORD_TYPE.GIHI_SUU,
                    PERSONAL_RECORD_TYPE.DA_RITSU,
                    PERSONAL_RECORD_TYPE.TYOUDA_RITSU,
                    PERSONAL_RECORD_TYPE.SYUTSURUI_RITSU,
                    PERSONAL_RECORD_TYPE.OPS,
                    PERSONAL_RECORD_TYPE.TOURUI_SUU,
                    PERSONAL_RECORD_TYPE.SISSAKU_SUU,
                    PERSONAL_RECORD_TYPE.JISEKI_TEN,
                    PERSONAL_RECORD_TYPE.RUIDA_SUU,
                    PERSONAL_RECORD_TYPE.KITEI_DASEKI_SUU,
                    PERSONAL_RECORD_TYPE.KITEI_TOUKYUU_SUU,
                    PERSONAL_RECORD_TYPE.WBC_SUU,
                    PERSONAL_RECORD_TYPE.TOKUTEN_SUU,
                    PERSONAL_RECORD_TYPE.HIHONRUIDA_SUU,
                    PERSONAL_RECORD_TYPE.SI_TEN,
                };
            }

            // Like List, this returns the same cached array on every call after the first.
            return CEnumPersonalRecordType.mListWithoutNone;
        }
    }
}
