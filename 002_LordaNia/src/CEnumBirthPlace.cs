/*
 * Converts BIRTH_PLACE values to and from text and exposes cached arrays of the values. fromString
 * parses an exact upper-case name into a value. Extension methods on BIRTH_PLACE render a value as
 * upper-case, lower-case, upper-camel, lower-camel or Japanese display text. Each has an obsolete
 * int overload that casts the integer and forwards to it. The List and ListWithoutNone properties
 * build their arrays on first access, keep them in static fields and return the same instances
 * after that. Every converter covers the same 49 names: NONE, the 47 prefectures from HOKKAIDO to
 * OKINAWA, and FOREIGN.
 */
using System;

public static class CEnumBirthPlace
{
	/// <summary>
	/// Sentinel that fromString casts to BIRTH_PLACE when no name matches. Because the result is
	/// still typed as BIRTH_PLACE, callers must compare it against (BIRTH_PLACE)_ERR_PARSE to
	/// detect failure. Passing that value to the rendering methods reaches their fallback branches.
	/// </summary>
	public const int _ERR_PARSE = -1;
	/// <summary>
	/// Cache behind ListWithoutNone. It starts as the default null and is filled on the first read
	/// of that property.
	/// </summary>
	private static BIRTH_PLACE[] mListWithoutNone;
	/// <summary>
	/// Cache behind List. It is null until the first read of the property builds it, and it is
	/// never reset afterwards.
	/// </summary>
	private static BIRTH_PLACE[] mList = null;
	/// <summary>
	/// 全一致文字列から列挙子への変換。
	/// </summary>
	/// <returns>正常終了時は列挙子。大文字小文字が不正一致など、失敗時は _ERR_PARSE。</returns>
	public static BIRTH_PLACE fromString( string str )
	{
		// The match is an ordinal, case-sensitive string comparison, so "TOKYO" parses and "Tokyo"
		// or "tokyo" does not. Surrounding whitespace also causes a mismatch. A null string
		// matches no case and falls through to the error return. The accepted spellings are
		// exactly the ones toUpper produces, so toUpper output always parses back to the same
		// value.
		switch( str )
		{
			case "NONE":		return BIRTH_PLACE.NONE;
			case "HOKKAIDO":		return BIRTH_PLACE.HOKKAIDO;
			case "AOMORI":		return BIRTH_PLACE.AOMORI;
			case "IWATE":		return BIRTH_PLACE.IWATE;
			case "MIYAGI":		return BIRTH_PLACE.MIYAGI;
			case "AKITA":		return BIRTH_PLACE.AKITA;
			case "YAMAGATA":		return BIRTH_PLACE.YAMAGATA;
			case "FUKUSHIMA":		return BIRTH_PLACE.FUKUSHIMA;
			case "IBARAKI":		return BIRTH_PLACE.IBARAKI;
			case "TOCHIGI":		return BIRTH_PLACE.TOCHIGI;
			case "GUNMA":		return BIRTH_PLACE.GUNMA;
			case "SAITAMA":		return BIRTH_PLACE.SAITAMA;
			case "CHIBA":		return BIRTH_PLACE.CHIBA;
			case "TOKYO":		return BIRTH_PLACE.TOKYO;
			case "KANAGAWA":		return BIRTH_PLACE.KANAGAWA;
			case "NIIGATA":		return BIRTH_PLACE.NIIGATA;
			case "TOYAMA":		return BIRTH_PLACE.TOYAMA;
			case "ISHIKAWA":		return BIRTH_PLACE.ISHIKAWA;
			case "FUKUI":		return BIRTH_PLACE.FUKUI;
			case "YAMANASHI":		return BIRTH_PLACE.YAMANASHI;
			case "NAGANO":		return BIRTH_PLACE.NAGANO;
			case "GIFU":		return BIRTH_PLACE.GIFU;
			case "SHIZUOKA":		return BIRTH_PLACE.SHIZUOKA;
			case "AICHI":		return BIRTH_PLACE.AICHI;
			case "MIE":		return BIRTH_PLACE.MIE;
			case "SHIGA":		return BIRTH_PLACE.SHIGA;
			case "KYOTO":		return BIRTH_PLACE.KYOTO;
			case "OSAKA":		return BIRTH_PLACE.OSAKA;
			case "HYOGO":		return BIRTH_PLACE.HYOGO;
			case "NARA":		return BIRTH_PLACE.NARA;
			case "WAKAYAMA":		return BIRTH_PLACE.WAKAYAMA;
			case "TOTTORI":		return BIRTH_PLACE.TOTTORI;
			case "SHIMANE":		return BIRTH_PLACE.SHIMANE;
			case "OKAYAMA":		return BIRTH_PLACE.OKAYAMA;
			case "HIROSHIMA":		return BIRTH_PLACE.HIROSHIMA;
			case "YAMAGUCHI":		return BIRTH_PLACE.YAMAGUCHI;
			case "TOKUSHIMA":		return BIRTH_PLACE.TOKUSHIMA;
			case "KAGAWA":		return BIRTH_PLACE.KAGAWA;
			case "EHIME":		return BIRTH_PLACE.EHIME;
			case "KOCHI":		return BIRTH_PLACE.KOCHI;
			case "FUKUOKA":		return BIRTH_PLACE.FUKUOKA;
			case "SAGA":		return BIRTH_PLACE.SAGA;
			case "NAGASAKI":		return BIRTH_PLACE.NAGASAKI;
			case "KUMAMOTO":		return BIRTH_PLACE.KUMAMOTO;
			case "OITA":		return BIRTH_PLACE.OITA;
			case "MIYAZAKI":		return BIRTH_PLACE.MIYAZAKI;
			case "KAGOSHIMA":		return BIRTH_PLACE.KAGOSHIMA;
			case "OKINAWA":		return BIRTH_PLACE.OKINAWA;
			case "FOREIGN":		return BIRTH_PLACE.FOREIGN;
		}
		// ここに来たら失敗。
		return (BIRTH_PLACE) _ERR_PARSE;
	}
	/// <summary>
	/// コードから文字列への変換。
	/// </summary>
	[Obsolete( "Use toUpper( this BIRTH_PLACE ) : string" )]
	public static string toString( int val )
	{
		// With an int argument, overload resolution picks the obsolete toUpper(int). That method
		// casts and calls toUpper(BIRTH_PLACE), so toString(13) yields "TOKYO" by the same path as
		// toUpper(13). An integer matching no member yields string.Empty.
		return toUpper( val );
	}
	/// <summary>
	/// コードからキャメル表記文字列への変換。
	/// </summary>
	public static string toUpperCamel( this BIRTH_PLACE self )
	{
		// A value outside the listed members returns string.Empty. This includes the parse
		// sentinel (BIRTH_PLACE)(-1), so callers cannot tell an unknown value apart from a name
		// that really is empty.
		switch( self )
		{
			case BIRTH_PLACE.NONE:		return "None";
			case BIRTH_PLACE.HOKKAIDO:		return "Hokkaido";
			case BIRTH_PLACE.AOMORI:		return "Aomori";
			case BIRTH_PLACE.IWATE:		return "Iwate";
			case BIRTH_PLACE.MIYAGI:		return "Miyagi";
			case BIRTH_PLACE.AKITA:		return "Akita";
			case BIRTH_PLACE.YAMAGATA:		return "Yamagata";
			case BIRTH_PLACE.FUKUSHIMA:		return "Fukushima";
			case BIRTH_PLACE.IBARAKI:		return "Ibaraki";
			case BIRTH_PLACE.TOCHIGI:		return "Tochigi";
			case BIRTH_PLACE.GUNMA:		return "Gunma";
			case BIRTH_PLACE.SAITAMA:		return "Saitama";
			case BIRTH_PLACE.CHIBA:		return "Chiba";
			case BIRTH_PLACE.TOKYO:		return "Tokyo";
			case BIRTH_PLACE.KANAGAWA:		return "Kanagawa";
			case BIRTH_PLACE.NIIGATA:		return "Niigata";
			case BIRTH_PLACE.TOYAMA:		return "Toyama";
			case BIRTH_PLACE.ISHIKAWA:		return "Ishikawa";
			case BIRTH_PLACE.FUKUI:		return "Fukui";
			case BIRTH_PLACE.YAMANASHI:		return "Yamanashi";
			case BIRTH_PLACE.NAGANO:		return "Nagano";
			case BIRTH_PLACE.GIFU:		return "Gifu";
			case BIRTH_PLACE.SHIZUOKA:		return "Shizuoka";
			case BIRTH_PLACE.AICHI:		return "Aichi";
			case BIRTH_PLACE.MIE:		return "Mie";
			case BIRTH_PLACE.SHIGA:		return "Shiga";
			case BIRTH_PLACE.KYOTO:		return "Kyoto";
			case BIRTH_PLACE.OSAKA:		return "Osaka";
			case BIRTH_PLACE.HYOGO:		return "Hyogo";
			case BIRTH_PLACE.NARA:		return "Nara";
			case BIRTH_PLACE.WAKAYAMA:		return "Wakayama";
			case BIRTH_PLACE.TOTTORI:		return "Tottori";
			case BIRTH_PLACE.SHIMANE:		return "Shimane";
			case BIRTH_PLACE.OKAYAMA:		return "Okayama";
			case BIRTH_PLACE.HIROSHIMA:		return "Hiroshima";
			case BIRTH_PLACE.YAMAGUCHI:		return "Yamaguchi";
			case BIRTH_PLACE.TOKUSHIMA:		return "Tokushima";
			case BIRTH_PLACE.KAGAWA:		return "Kagawa";
			case BIRTH_PLACE.EHIME:		return "Ehime";
			case BIRTH_PLACE.KOCHI:		return "Kochi";
			case BIRTH_PLACE.FUKUOKA:		return "Fukuoka";
			case BIRTH_PLACE.SAGA:		return "Saga";
			case BIRTH_PLACE.NAGASAKI:		return "Nagasaki";
			case BIRTH_PLACE.KUMAMOTO:		return "Kumamoto";
			case BIRTH_PLACE.OITA:		return "Oita";
			case BIRTH_PLACE.MIYAZAKI:		return "Miyazaki";
			case BIRTH_PLACE.KAGOSHIMA:		return "Kagoshima";
			case BIRTH_PLACE.OKINAWA:		return "Okinawa";
			case BIRTH_PLACE.FOREIGN:		return "Foreign";
		}
		// ここに来たら失敗。
		return string.Empty;
	}
	/// <summary>
	/// コードからキャメル表記文字列への変換。
	/// </summary>
	[Obsolete( "Use toUpperCamel( this BIRTH_PLACE ) : string" )]
	public static string toUpperCamel( int val )
	{
		// The int is cast without any range check. Any integer that is not a defined member falls
		// through the switch to the empty-string return and does not throw.
		return toUpperCamel( ( BIRTH_PLACE )val );
	}
	/// <summary>
	/// コードから小文字キャメル文字列への変換。
	/// </summary>
	public static string toLowerCamel( this BIRTH_PLACE self )
	{
		// Every name here is a single word, so the lower-camel form equals the plain lower-case
		// form for each member. For example, KAGOSHIMA gives "kagoshima" from both this method and
		// toLower. The two methods differ only on unknown values: this one returns string.Empty
		// while toLower returns "_ERROR".
		switch( self )
		{
			case BIRTH_PLACE.NONE:		return "none";
			case BIRTH_PLACE.HOKKAIDO:		return "hokkaido";
			case BIRTH_PLACE.AOMORI:		return "aomori";
			case BIRTH_PLACE.IWATE:		return "iwate";
			case BIRTH_PLACE.MIYAGI:		return "miyagi";
			case BIRTH_PLACE.AKITA:		return "akita";
			case BIRTH_PLACE.YAMAGATA:		return "yamagata";
			case BIRTH_PLACE.FUKUSHIMA:		return "fukushima";
			case BIRTH_PLACE.IBARAKI:		return "ibaraki";
			case BIRTH_PLACE.TOCHIGI:		return "tochigi";
			case BIRTH_PLACE.GUNMA:		return "gunma";
			case BIRTH_PLACE.SAITAMA:		return "saitama";
			case BIRTH_PLACE.CHIBA:		return "chiba";
			case BIRTH_PLACE.TOKYO:		return "tokyo";
			case BIRTH_PLACE.KANAGAWA:		return "kanagawa";
			case BIRTH_PLACE.NIIGATA:		return "niigata";
			case BIRTH_PLACE.TOYAMA:		return "toyama";
			case BIRTH_PLACE.ISHIKAWA:		return "ishikawa";
			case BIRTH_PLACE.FUKUI:		return "fukui";
			case BIRTH_PLACE.YAMANASHI:		return "yamanashi";
			case BIRTH_PLACE.NAGANO:		return "nagano";
			case BIRTH_PLACE.GIFU:		return "gifu";
			case BIRTH_PLACE.SHIZUOKA:		return "shizuoka";
			case BIRTH_PLACE.AICHI:		return "aichi";
			case BIRTH_PLACE.MIE:		return "mie";
			case BIRTH_PLACE.SHIGA:		return "shiga";
			case BIRTH_PLACE.KYOTO:		return "kyoto";
			case BIRTH_PLACE.OSAKA:		return "osaka";
			case BIRTH_PLACE.HYOGO:		return "hyogo";
			case BIRTH_PLACE.NARA:		return "nara";
			case BIRTH_PLACE.WAKAYAMA:		return "wakayama";
			case BIRTH_PLACE.TOTTORI:		return "tottori";
			case BIRTH_PLACE.SHIMANE:		return "shimane";
			case BIRTH_PLACE.OKAYAMA:		return "okayama";
			case BIRTH_PLACE.HIROSHIMA:		return "hiroshima";
			case BIRTH_PLACE.YAMAGUCHI:		return "yamaguchi";
			case BIRTH_PLACE.TOKUSHIMA:		return "tokushima";
			case BIRTH_PLACE.KAGAWA:		return "kagawa";
			case BIRTH_PLACE.EHIME:		return "ehime";
			case BIRTH_PLACE.KOCHI:		return "kochi";
			case BIRTH_PLACE.FUKUOKA:		return "fukuoka";
			case BIRTH_PLACE.SAGA:		return "saga";
			case BIRTH_PLACE.NAGASAKI:		return "nagasaki";
			case BIRTH_PLACE.KUMAMOTO:		return "kumamoto";
			case BIRTH_PLACE.OITA:		return "oita";
			case BIRTH_PLACE.MIYAZAKI:		return "miyazaki";
			case BIRTH_PLACE.KAGOSHIMA:		return "kagoshima";
			case BIRTH_PLACE.OKINAWA:		return "okinawa";
			case BIRTH_PLACE.FOREIGN:		return "foreign";
		}
		// ここに来たら失敗。
		return string.Empty;
	}
	/// <summary>
	/// コードから小文字キャメル文字列への変換。
	/// </summary>
	[Obsolete( "Use toLowerCamel( this BIRTH_PLACE ) : string" )]
	public static string toLowerCamel( int val )
	{
		// The cast accepts any int. Unknown values therefore produce string.Empty through the
		// extension method instead of an exception.
		return toLowerCamel( ( BIRTH_PLACE )val );
	}
	/// <summary>
	/// コードから大文字文字列への変換。
	/// </summary>
	public static string toUpper( this BIRTH_PLACE self )
	{
		// The output spelling matches the case labels in fromString one for one, which makes this
		// the inverse of parsing. For example, AICHI becomes "AICHI", and fromString("AICHI")
		// gives AICHI back. Unknown values, including the parse sentinel, give string.Empty, and
		// fromString does not map that back to a member.
		switch( self )
		{
			case BIRTH_PLACE.NONE:		return "NONE";
			case BIRTH_PLACE.HOKKAIDO:		return "HOKKAIDO";
			case BIRTH_PLACE.AOMORI:		return "AOMORI";
			case BIRTH_PLACE.IWATE:		return "IWATE";
			case BIRTH_PLACE.MIYAGI:		return "MIYAGI";
			case BIRTH_PLACE.AKITA:		return "AKITA";
			case BIRTH_PLACE.YAMAGATA:		return "YAMAGATA";
			case BIRTH_PLACE.FUKUSHIMA:		return "FUKUSHIMA";
			case BIRTH_PLACE.IBARAKI:		return "IBARAKI";
			case BIRTH_PLACE.TOCHIGI:		return "TOCHIGI";
			case BIRTH_PLACE.GUNMA:		return "GUNMA";
			case BIRTH_PLACE.SAITAMA:		return "SAITAMA";
			case BIRTH_PLACE.CHIBA:		return "CHIBA";
			case BIRTH_PLACE.TOKYO:		return "TOKYO";
			case BIRTH_PLACE.KANAGAWA:		return "KANAGAWA";
			case BIRTH_PLACE.NIIGATA:		return "NIIGATA";
			case BIRTH_PLACE.TOYAMA:		return "TOYAMA";
			case BIRTH_PLACE.ISHIKAWA:		return "ISHIKAWA";
			case BIRTH_PLACE.FUKUI:		return "FUKUI";
			case BIRTH_PLACE.YAMANASHI:		return "YAMANASHI";
			case BIRTH_PLACE.NAGANO:		return "NAGANO";
			case BIRTH_PLACE.GIFU:		return "GIFU";
			case BIRTH_PLACE.SHIZUOKA:		return "SHIZUOKA";
			case BIRTH_PLACE.AICHI:		return "AICHI";
			case BIRTH_PLACE.MIE:		return "MIE";
			case BIRTH_PLACE.SHIGA:		return "SHIGA";
			case BIRTH_PLACE.KYOTO:		return "KYOTO";
			case BIRTH_PLACE.OSAKA:		return "OSAKA";
			case BIRTH_PLACE.HYOGO:		return "HYOGO";
			case BIRTH_PLACE.NARA:		return "NARA";
			case BIRTH_PLACE.WAKAYAMA:		return "WAKAYAMA";
			case BIRTH_PLACE.TOTTORI:		return "TOTTORI";
			case BIRTH_PLACE.SHIMANE:		return "SHIMANE";
			case BIRTH_PLACE.OKAYAMA:		return "OKAYAMA";
			case BIRTH_PLACE.HIROSHIMA:		return "HIROSHIMA";
			case BIRTH_PLACE.YAMAGUCHI:		return "YAMAGUCHI";
			case BIRTH_PLACE.TOKUSHIMA:		return "TOKUSHIMA";
			case BIRTH_PLACE.KAGAWA:		return "KAGAWA";
			case BIRTH_PLACE.EHIME:		return "EHIME";
			case BIRTH_PLACE.KOCHI:		return "KOCHI";
			case BIRTH_PLACE.FUKUOKA:		return "FUKUOKA";
			case BIRTH_PLACE.SAGA:		return "SAGA";
			case BIRTH_PLACE.NAGASAKI:		return "NAGASAKI";
			case BIRTH_PLACE.KUMAMOTO:		return "KUMAMOTO";
			case BIRTH_PLACE.OITA:		return "OITA";
			case BIRTH_PLACE.MIYAZAKI:		return "MIYAZAKI";
			case BIRTH_PLACE.KAGOSHIMA:		return "KAGOSHIMA";
			case BIRTH_PLACE.OKINAWA:		return "OKINAWA";
			case BIRTH_PLACE.FOREIGN:		return "FOREIGN";
		}
		// ここに来たら失敗。
		return string.Empty;
	}
	/// <summary>
	/// コードから大文字文字列への変換。
	/// </summary>
	[Obsolete( "Use toUpper( this BIRTH_PLACE ) : string" )]
	public static string toUpper( int val )
	{
		// Casts the integer and forwards to the extension method. toString(int) also ends up here.
		return toUpper( ( BIRTH_PLACE )val );
	}
	/// <summary>
	/// コードから小文字文字列への変換。
	/// </summary>
	public static string toLower( this BIRTH_PLACE self )
	{
		// Unlike the other renderers, this one returns the literal "_ERROR" for an unmatched value
		// rather than string.Empty. Code that checks for an empty result will therefore miss
		// failures coming from this method. The text "_ERROR" is not among the names fromString
		// accepts.
		switch( self )
		{
			case BIRTH_PLACE.NONE:		return "none";
			case BIRTH_PLACE.HOKKAIDO:		return "hokkaido";
			case BIRTH_PLACE.AOMORI:		return "aomori";
			case BIRTH_PLACE.IWATE:		return "iwate";
			case BIRTH_PLACE.MIYAGI:		return "miyagi";
			case BIRTH_PLACE.AKITA:		return "akita";
			case BIRTH_PLACE.YAMAGATA:		return "yamagata";
			case BIRTH_PLACE.FUKUSHIMA:		return "fukushima";
			case BIRTH_PLACE.IBARAKI:		return "ibaraki";
			case BIRTH_PLACE.TOCHIGI:		return "tochigi";
			case BIRTH_PLACE.GUNMA:		return "gunma";
			case BIRTH_PLACE.SAITAMA:		return "saitama";
			case BIRTH_PLACE.CHIBA:		return "chiba";
			case BIRTH_PLACE.TOKYO:		return "tokyo";
			case BIRTH_PLACE.KANAGAWA:		return "kanagawa";
			case BIRTH_PLACE.NIIGATA:		return "niigata";
			case BIRTH_PLACE.TOYAMA:		return "toyama";
			case BIRTH_PLACE.ISHIKAWA:		return "ishikawa";
			case BIRTH_PLACE.FUKUI:		return "fukui";
			case BIRTH_PLACE.YAMANASHI:		return "yamanashi";
			case BIRTH_PLACE.NAGANO:		return "nagano";
			case BIRTH_PLACE.GIFU:		return "gifu";
			case BIRTH_PLACE.SHIZUOKA:		return "shizuoka";
			case BIRTH_PLACE.AICHI:		return "aichi";
			case BIRTH_PLACE.MIE:		return "mie";
			case BIRTH_PLACE.SHIGA:		return "shiga";
			case BIRTH_PLACE.KYOTO:		return "kyoto";
			case BIRTH_PLACE.OSAKA:		return "osaka";
			case BIRTH_PLACE.HYOGO:		return "hyogo";
			case BIRTH_PLACE.NARA:		return "nara";
			case BIRTH_PLACE.WAKAYAMA:		return "wakayama";
			case BIRTH_PLACE.TOTTORI:		return "tottori";
			case BIRTH_PLACE.SHIMANE:		return "shimane";
			case BIRTH_PLACE.OKAYAMA:		return "okayama";
			case BIRTH_PLACE.HIROSHIMA:		return "hiroshima";
			case BIRTH_PLACE.YAMAGUCHI:		return "yamaguchi";
			case BIRTH_PLACE.TOKUSHIMA:		return "tokushima";
			case BIRTH_PLACE.KAGAWA:		return "kagawa";
			case BIRTH_PLACE.EHIME:		return "ehime";
			case BIRTH_PLACE.KOCHI:		return "kochi";
			case BIRTH_PLACE.FUKUOKA:		return "fukuoka";
			case BIRTH_PLACE.SAGA:		return "saga";
			case BIRTH_PLACE.NAGASAKI:		return "nagasaki";
			case BIRTH_PLACE.KUMAMOTO:		return "kumamoto";
			case BIRTH_PLACE.OITA:		return "oita";
			case BIRTH_PLACE.MIYAZAKI:		return "miyazaki";
			case BIRTH_PLACE.KAGOSHIMA:		return "kagoshima";
			case BIRTH_PLACE.OKINAWA:		return "okinawa";
			case BIRTH_PLACE.FOREIGN:		return "foreign";
		}
		// ここに来たら失敗。
		return "_ERROR";
	}
	/// <summary>
	/// コードから小文字文字列への変換。
	/// </summary>
	[Obsolete( "Use toLower( this BIRTH_PLACE ) : string" )]
	public static string toLower( int val )
	{
		// The cast performs no validation. An out-of-range integer produces "_ERROR" from the
		// extension method.
		return toLower( ( BIRTH_PLACE )val );
	}
	/// <summary>
	/// コードからコメント文字列への変換。
	/// </summary>
	public static string toComment( this BIRTH_PLACE self )
	{
		// Returns Japanese display text: the prefecture name with its administrative suffix, "なし"
		// for NONE and "海外" for FOREIGN. Unknown values give string.Empty. fromString does not
		// parse this text, so it is suited to display only and not to storage.
		switch( self )
		{
			case BIRTH_PLACE.NONE:		return "なし";
			case BIRTH_PLACE.HOKKAIDO:		return "北海道";
			case BIRTH_PLACE.AOMORI:		return "青森県";
			case BIRTH_PLACE.IWATE:		return "岩手県";
			case BIRTH_PLACE.MIYAGI:		return "宮城県";
			case BIRTH_PLACE.AKITA:		return "秋田県";
			case BIRTH_PLACE.YAMAGATA:		return "山形県";
			case BIRTH_PLACE.FUKUSHIMA:		return "福島県";
			case BIRTH_PLACE.IBARAKI:		return "茨城県";
			case BIRTH_PLACE.TOCHIGI:		return "栃木県";
			case BIRTH_PLACE.GUNMA:		return "群馬県";
			case BIRTH_PLACE.SAITAMA:		return "埼玉県";
			case BIRTH_PLACE.CHIBA:		return "千葉県";
			case BIRTH_PLACE.TOKYO:		return "東京都";
			case BIRTH_PLACE.KANAGAWA:		return "神奈川県";
			case BIRTH_PLACE.NIIGATA:		return "新潟県";
			case BIRTH_PLACE.TOYAMA:		return "富山県";
			case BIRTH_PLACE.ISHIKAWA:		return "石川県";
			case BIRTH_PLACE.FUKUI:		return "福井県";
			case BIRTH_PLACE.YAMANASHI:		return "山梨県";
			case BIRTH_PLACE.NAGANO:		return "長野県";
			case BIRTH_PLACE.GIFU:		return "岐阜県";
			case BIRTH_PLACE.SHIZUOKA:		return "静岡県";
			case BIRTH_PLACE.AICHI:		return "愛知県";
			case BIRTH_PLACE.MIE:		return "三重県";
			case BIRTH_PLACE.SHIGA:		return "滋賀県";
			case BIRTH_PLACE.KYOTO:		return "京都府";
			case BIRTH_PLACE.OSAKA:		return "大阪府";
			case BIRTH_PLACE.HYOGO:		return "兵庫県";
			case BIRTH_PLACE.NARA:		return "奈良県";
			case BIRTH_PLACE.WAKAYAMA:		return "和歌山県";
			case BIRTH_PLACE.TOTTORI:		return "鳥取県";
			case BIRTH_PLACE.SHIMANE:		return "島根県";
			case BIRTH_PLACE.OKAYAMA:		return "岡山県";
			case BIRTH_PLACE.HIROSHIMA:		return "広島県";
			case BIRTH_PLACE.YAMAGUCHI:		return "山口県";
			case BIRTH_PLACE.TOKUSHIMA:		return "徳島県";
			case BIRTH_PLACE.KAGAWA:		return "香川県";
			case BIRTH_PLACE.EHIME:		return "愛媛県";
			case BIRTH_PLACE.KOCHI:		return "高知県";
			case BIRTH_PLACE.FUKUOKA:		return "福岡県";
			case BIRTH_PLACE.SAGA:		return "佐賀県";
			case BIRTH_PLACE.NAGASAKI:		return "長崎県";
			case BIRTH_PLACE.KUMAMOTO:		return "熊本県";
			case BIRTH_PLACE.OITA:		return "大分県";
			case BIRTH_PLACE.MIYAZAKI:		return "宮崎県";
			case BIRTH_PLACE.KAGOSHIMA:		return "鹿児島県";
			case BIRTH_PLACE.OKINAWA:		return "沖縄県";
			case BIRTH_PLACE.FOREIGN:		return "海外";
		}
		// ここに来たら失敗。
		return string.Empty;
	}
	/// <summary>
	/// Holds all 49 values in the same order as the switch statements in this class, with NONE
	/// first and FOREIGN last. Each access returns the same array instance, so a caller that writes
	/// into the array changes what every later caller receives.
	/// </summary>
	public static BIRTH_PLACE[] List
	{
		get
		{
			// The array is built only while the field is still null. After the first build, every
			// later read skips allocation and returns the stored reference.
			if( mList == null )
			{
				// The order of entries here sets the order that any iteration over List sees.
				// Adding a member to BIRTH_PLACE requires adding it here as well as to every
				// switch in this class, or it will be absent from the list and will render through
				// the fallback branches.
				mList = new BIRTH_PLACE[]
				{
					BIRTH_PLACE.NONE,
					BIRTH_PLACE.HOKKAIDO,
					BIRTH_PLACE.AOMORI,
					BIRTH_PLACE.IWATE,
					BIRTH_PLACE.MIYAGI,
					BIRTH_PLACE.AKITA,
					BIRTH_PLACE.YAMAGATA,
					BIRTH_PLACE.FUKUSHIMA,
					BIRTH_PLACE.IBARAKI,
					BIRTH_PLACE.TOCHIGI,
					BIRTH_PLACE.GUNMA,
					BIRTH_PLACE.SAITAMA,
					BIRTH_PLACE.CHIBA,
					BIRTH_PLACE.TOKYO,
					BIRTH_PLACE.KANAGAWA,
					BIRTH_PLACE.NIIGATA,
					BIRTH_PLACE.TOYAMA,
					BIRTH_PLACE.ISHIKAWA,
					BIRTH_PLACE.FUKUI,
					BIRTH_PLACE.YAMANASHI,
					BIRTH_PLACE.NAGANO,
					BIRTH_PLACE.GIFU,
					BIRTH_PLACE.SHIZUOKA,
					BIRTH_PLACE.AICHI,
					BIRTH_PLACE.MIE,
					BIRTH_PLACE.SHIGA,
					BIRTH_PLACE.KYOTO,
					BIRTH_PLACE.OSAKA,
					BIRTH_PLACE.HYOGO,
					BIRTH_PLACE.NARA,
					BIRTH_PLACE.WAKAYAMA,
					BIRTH_PLACE.TOTTORI,
					BIRTH_PLACE.SHIMANE,
					BIRTH_PLACE.OKAYAMA,
					BIRTH_PLACE.HIROSHIMA,
					BIRTH_PLACE.YAMAGUCHI,
					BIRTH_PLACE.TOKUSHIMA,
					BIRTH_PLACE.KAGAWA,
					BIRTH_PLACE.EHIME,
					BIRTH_PLACE.KOCHI,
					BIRTH_PLACE.FUKUOKA,
					BIRTH_PLACE.SAGA,
					BIRTH_PLACE.NAGASAKI,
					BIRTH_PLACE.KUMAMOTO,
					BIRTH_PLACE.OITA,
					BIRTH_PLACE.MIYAZAKI,
					BIRTH_PLACE.KAGOSHIMA,
					BIRTH_PLACE.OKINAWA,
					BIRTH_PLACE.FOREIGN

				};
			}
			// This is the cached reference itself, not a copy.
			return mList;
		}
	}
	/// <summary>
	/// ゲーム展開で許容されるリスト。
	/// 未設定は使われないので入らない。
	/// </summary>
	public static BIRTH_PLACE[] ListWithoutNone
	{
		// Holds the same sequence as List minus NONE, giving 48 entries from HOKKAIDO through
		// FOREIGN. Like List, it hands out one shared array instance.
		get
		{
			// Built once, on the first read, in the same lazy way as List. Reading List does not
			// populate this cache, and reading this property does not populate List.
			if( mListWithoutNone == null )
			{
				// Written out separately rather than derived from List. Because of that, a member
				// added to List must also be added here by hand, or the two lists will drift
				// apart.
				mListWithoutNone = new BIRTH_PLACE[]
				{
					BIRTH_PLACE.HOKKAIDO,
					BIRTH_PLACE.AOMORI,
					BIRTH_PLACE.IWATE,
					BIRTH_PLACE.MIYAGI,
					BIRTH_PLACE.AKITA,
					BIRTH_PLACE.YAMAGATA,
					BIRTH_PLACE.FUKUSHIMA,
					BIRTH_PLACE.IBARAKI,
					BIRTH_PLACE.TOCHIGI,
					BIRTH_PLACE.GUNMA,
					BIRTH_PLACE.SAITAMA,
					BIRTH_PLACE.CHIBA,
					BIRTH_PLACE.TOKYO,
					BIRTH_PLACE.KANAGAWA,
					BIRTH_PLACE.NIIGATA,
					BIRTH_PLACE.TOYAMA,
					BIRTH_PLACE.ISHIKAWA,
					BIRTH_PLACE.FUKUI,
					BIRTH_PLACE.YAMANASHI,
					BIRTH_PLACE.NAGANO,
					BIRTH_PLACE.GIFU,
					BIRTH_PLACE.SHIZUOKA,
					BIRTH_PLACE.AICHI,
					BIRTH_PLACE.MIE,
					BIRTH_PLACE.SHIGA,
					BIRTH_PLACE.KYOTO,
					BIRTH_PLACE.OSAKA,
					BIRTH_PLACE.HYOGO,
					BIRTH_PLACE.NARA,
					BIRTH_PLACE.WAKAYAMA,
					BIRTH_PLACE.TOTTORI,
					BIRTH_PLACE.SHIMANE,
					BIRTH_PLACE.OKAYAMA,
					BIRTH_PLACE.HIROSHIMA,
					BIRTH_PLACE.YAMAGUCHI,
					BIRTH_PLACE.TOKUSHIMA,
					BIRTH_PLACE.KAGAWA,
					BIRTH_PLACE.EHIME,
					BIRTH_PLACE.KOCHI,
					BIRTH_PLACE.FUKUOKA,
					BIRTH_PLACE.SAGA,
					BIRTH_PLACE.NAGASAKI,
					BIRTH_PLACE.KUMAMOTO,
					BIRTH_PLACE.OITA,
					BIRTH_PLACE.MIYAZAKI,
					BIRTH_PLACE.KAGOSHIMA,
					BIRTH_PLACE.OKINAWA,
					BIRTH_PLACE.FOREIGN

				};
			}
			// Returns the shared cached array, so element writes by a caller persist for every
			// later reader.
			return mListWithoutNone;
		}
	}
}
