public static partial class AtlasConst
{
	/// <summary>
	/// Other_0001 holds string keys whose values are digit strings, exposed once as named fields
	/// and once as an enumerable collection through List. It has no format helpers, so the only
	/// ways to reach a key are the fields and List. The values are not contiguous; for example,
	/// 10010019 is followed by 10010048. Code that needs every key should walk List rather than
	/// count up from the first value.
	/// </summary>
	public static class Other_0001 {
		/// <summary>
		/// An identifier cannot start with a digit, so each field name carries a leading underscore
		/// that the value lacks: _10010001 holds "10010001". These are static readonly fields, not
		/// const, so they cannot serve as switch case labels or attribute arguments.
		/// </summary>
		public static readonly string _10010001 = "10010001";
		public static readonly string _10010006 = "10010006";
		public static readonly string _10010007 = "10010007";
		public static readonly string _10010008 = "10010008";
		public static readonly string _10010009 = "10010009";
		public static readonly string _10010010 = "10010010";
		public static readonly string _10010011 = "10010011";
		public static readonly string _10010012 = "10010012";
		public static readonly string _10010013 = "10010013";
		public static readonly string _10010014 = "10010014";
		public static readonly string _10010015 = "10010015";
		public static readonly string _10010016 = "10010016";
		public static readonly string _10010017 = "10010017";
		public static readonly string _10010018 = "10010018";
		public static readonly string _10010019 = "10010019";
		public static readonly string _10010048 = "10010048";
		public static readonly string _10010053 = "10010053";
		public static readonly string _10010058 = "10010058";
		public static readonly string _10010063 = "10010063";
		public static readonly string _10010069 = "10010069";
		public static readonly string _10010075 = "10010075";
		public static readonly string _10010077 = "10010077";
		public static readonly string _10010078 = "10010078";
		public static readonly string _10010079 = "10010079";
		public static readonly string _10010080 = "10010080";
		public static readonly string _10030001 = "10030001";

		/// <summary>
		/// ATLAS_NAME equals the class name. The digit keys of Other_0001, Public_0001, Sale_0001
		/// and Service_0001 share one numeric form, so a key alone does not show which class it
		/// came from; keep it paired with this name.
		/// </summary>
		public static readonly string ATLAS_NAME = "Other_0001";

        /// <summary>
        /// The array repeats the field literals in field order rather than reading the fields. A
        /// key added, removed or renamed above has to be changed here as well, or the fields and
        /// List will disagree.
        /// </summary>
        static readonly string[] mList = new string[]{
            "10010001"
            ,"10010006"
            ,"10010007"
            ,"10010008"
            ,"10010009"
            ,"10010010"
            ,"10010011"
            ,"10010012"
            ,"10010013"
            ,"10010014"
            ,"10010015"
            ,"10010016"
            ,"10010017"
            ,"10010018"
            ,"10010019"
            ,"10010048"
            ,"10010053"
            ,"10010058"
            ,"10010063"
            ,"10010069"
            ,"10010075"
            ,"10010077"
            ,"10010078"
            ,"10010079"
            ,"10010080"
            ,"10030001"
        };
        /// <summary>
        /// List returns the backing array typed as ICollection&lt;string&gt;. Count is the array
        /// length, 26 here. Add, Remove and Clear throw NotSupportedException because an array has
        /// a fixed size.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                // Contains on this collection scans the array linearly and compares with the
                // default string equality. The comparison is ordinal and case-sensitive, so
                // "10010001" matches but " 10010001" with a space does not.
                return mList;
            }
        }

	}


	/// <summary>
	/// Public_0001 follows the same pattern as Other_0001: digit-string keys, a name for the set
	/// and a fixed-size List. There are no format helpers.
	/// </summary>
	public static class Public_0001 {
		/// <summary>
		/// The field name keeps the underscore that C# requires before a leading digit, and the
		/// value has none. For example, _10010024 holds "10010024".
		/// </summary>
		public static readonly string _10010024 = "10010024";
		public static readonly string _10010028 = "10010028";
		public static readonly string _10010035 = "10010035";
		public static readonly string _10010045 = "10010045";
		public static readonly string _10010046 = "10010046";
		public static readonly string _10010051 = "10010051";
		public static readonly string _10010056 = "10010056";
		public static readonly string _10010057 = "10010057";
		public static readonly string _10010062 = "10010062";
		public static readonly string _10010067 = "10010067";
		public static readonly string _10010068 = "10010068";
		public static readonly string _10010071 = "10010071";
		public static readonly string _10010072 = "10010072";
		public static readonly string _10010074 = "10010074";

		/// <summary>
		/// ATLAS_NAME matches the class name "Public_0001". Pair it with a key when the key's set
		/// must be known, because the key values look alike across the digit-keyed classes.
		/// </summary>
		public static readonly string ATLAS_NAME = "Public_0001";

        /// <summary>
        /// The array holds the same 14 literals as the fields above, in the same ascending order.
        /// It must be kept in step with the fields by hand.
        /// </summary>
        static readonly string[] mList = new string[]{
            "10010024"
            ,"10010028"
            ,"10010035"
            ,"10010045"
            ,"10010046"
            ,"10010051"
            ,"10010056"
            ,"10010057"
            ,"10010062"
            ,"10010067"
            ,"10010068"
            ,"10010071"
            ,"10010072"
            ,"10010074"
        };
        /// <summary>
        /// List returns the array itself as ICollection&lt;string&gt;, so Count is 14 and
        /// membership checks are case-sensitive linear scans. Any call that changes the size throws
        /// NotSupportedException.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

	}


	/// <summary>
	/// Sale_0001 is another digit-keyed set with fields, a set name and a List. It has no helpers
	/// that build keys from parts.
	/// </summary>
	public static class Sale_0001 {
		public static readonly string _10010002 = "10010002";
		public static readonly string _10010021 = "10010021";
		public static readonly string _10010031 = "10010031";
		public static readonly string _10010038 = "10010038";
		public static readonly string _10010044 = "10010044";
		public static readonly string _10010054 = "10010054";
		public static readonly string _10010055 = "10010055";
		public static readonly string _10010061 = "10010061";
		public static readonly string _10010064 = "10010064";
		public static readonly string _10010070 = "10010070";
		public static readonly string _10010076 = "10010076";

		/// <summary>
		/// ATLAS_NAME equals the class name, "Sale_0001".
		/// </summary>
		public static readonly string ATLAS_NAME = "Sale_0001";

        /// <summary>
        /// The array repeats the 11 field literals in field order. Keys here such as "10010002" sit
        /// between values held in Other_0001 and Public_0001, so keep each key in its own class
        /// when adding one.
        /// </summary>
        static readonly string[] mList = new string[]{
            "10010002"
            ,"10010021"
            ,"10010031"
            ,"10010038"
            ,"10010044"
            ,"10010054"
            ,"10010055"
            ,"10010061"
            ,"10010064"
            ,"10010070"
            ,"10010076"
        };
        /// <summary>
        /// List exposes the array as a fixed-size ICollection&lt;string&gt; with a Count of 11.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

	}


	/// <summary>
	/// Service_0001 has the same shape as the other digit-keyed sets: named fields, ATLAS_NAME and
	/// List, and no format helpers.
	/// </summary>
	public static class Service_0001 {
		public static readonly string _10010004 = "10010004";
		public static readonly string _10010020 = "10010020";
		public static readonly string _10010023 = "10010023";
		public static readonly string _10010027 = "10010027";
		public static readonly string _10010036 = "10010036";
		public static readonly string _10010041 = "10010041";
		public static readonly string _10010043 = "10010043";
		public static readonly string _10010047 = "10010047";
		public static readonly string _10010050 = "10010050";
		public static readonly string _10010052 = "10010052";

		/// <summary>
		/// ATLAS_NAME equals the class name, "Service_0001".
		/// </summary>
		public static readonly string ATLAS_NAME = "Service_0001";

        /// <summary>
        /// The array holds the 10 field values in field order. Edits to the fields must be repeated
        /// here.
        /// </summary>
        static readonly string[] mList = new string[]{
            "10010004"
            ,"10010020"
            ,"10010023"
            ,"10010027"
            ,"10010036"
            ,"10010041"
            ,"10010043"
            ,"10010047"
            ,"10010050"
            ,"10010052"
        };
        /// <summary>
        /// List returns the array as ICollection&lt;string&gt;, with a Count of 10 and
        /// case-sensitive Contains.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

	}


	/// <summary>
	/// Stadium_0001 keys run from "10020001" to "10020010" with no gaps, unlike the 1001xxxx sets.
	/// Even so, the class offers no helper to build a key from a counter, so any such key must be
	/// composed by the caller.
	/// </summary>
	public static class Stadium_0001 {
		public static readonly string _10020001 = "10020001";
		public static readonly string _10020002 = "10020002";
		public static readonly string _10020003 = "10020003";
		public static readonly string _10020004 = "10020004";
		public static readonly string _10020005 = "10020005";
		public static readonly string _10020006 = "10020006";
		public static readonly string _10020007 = "10020007";
		public static readonly string _10020008 = "10020008";
		public static readonly string _10020009 = "10020009";
		public static readonly string _10020010 = "10020010";

		/// <summary>
		/// ATLAS_NAME equals the class name, "Stadium_0001".
		/// </summary>
		public static readonly string ATLAS_NAME = "Stadium_0001";

        /// <summary>
        /// The array repeats the 10 field literals in ascending order. It is not generated from the
        /// fields, so it must be edited alongside them.
        /// </summary>
        static readonly string[] mList = new string[]{
            "10020001"
            ,"10020002"
            ,"10020003"
            ,"10020004"
            ,"10020005"
            ,"10020006"
            ,"10020007"
            ,"10020008"
            ,"10020009"
            ,"10020010"
        };
        /// <summary>
        /// List exposes the array as a fixed-size ICollection&lt;string&gt;. Count is 10.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

	}


	/// <summary>
	/// Town_BG_Autumn holds twelve two-digit numbered keys plus place_base. Its helpers build key
	/// strings by pattern from caller-supplied parts. The helpers do not look their result up in
	/// List, so a badly formed argument returns a string that matches no key instead of failing.
	/// </summary>
	public static class Town_BG_Autumn {
		/// <summary>
		/// The numbers are zero-padded to two digits, autumn_01 through autumn_12. That padding
		/// matters when building the same keys with get_autumn.
		/// </summary>
		public static readonly string autumn_01 = "autumn_01";
		public static readonly string autumn_02 = "autumn_02";
		public static readonly string autumn_03 = "autumn_03";
		public static readonly string autumn_04 = "autumn_04";
		public static readonly string autumn_05 = "autumn_05";
		public static readonly string autumn_06 = "autumn_06";
		public static readonly string autumn_07 = "autumn_07";
		public static readonly string autumn_08 = "autumn_08";
		public static readonly string autumn_09 = "autumn_09";
		public static readonly string autumn_10 = "autumn_10";
		public static readonly string autumn_11 = "autumn_11";
		public static readonly string autumn_12 = "autumn_12";
		/// <summary>
		/// The key "place_base" also appears in Town_BG_Spring, Summer and Winter. It does not
		/// identify a season on its own; use it together with the ATLAS_NAME of the class it was
		/// taken from.
		/// </summary>
		public static readonly string place_base = "place_base";

		/// <summary>
		/// ATLAS_NAME equals the class name, "Town_BG_Autumn".
		/// </summary>
		public static readonly string ATLAS_NAME = "Town_BG_Autumn";

        /// <summary>
        /// Entries sort alphabetically, so place_base comes last here at index 12. In the Spring,
        /// Summer and Winter classes it sorts first at index 0. Code must not assume that the same
        /// index means the same key across seasons.
        /// </summary>
        static readonly string[] mList = new string[]{
            "autumn_01"
            ,"autumn_02"
            ,"autumn_03"
            ,"autumn_04"
            ,"autumn_05"
            ,"autumn_06"
            ,"autumn_07"
            ,"autumn_08"
            ,"autumn_09"
            ,"autumn_10"
            ,"autumn_11"
            ,"autumn_12"
            ,"place_base"
        };
        /// <summary>
        /// List returns the 13-entry array as ICollection&lt;string&gt;. Contains is a
        /// case-sensitive linear scan.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

        /// <summary>
        /// get_autumn appends the argument after "autumn_" with default formatting and no padding.
        /// For example, get_autumn(12) yields "autumn_12", a listed key, but get_autumn(3) yields
        /// "autumn_3", which is not listed. Pass "03" or i.ToString("00") to reach autumn_03. A
        /// null argument formats as empty and yields "autumn_".
        /// </summary>
        public static string get_autumn(object arg0
        )
        {
            return string.Format ("autumn_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// get_ joins two parts with an underscore. get_("autumn", "05") gives "autumn_05" and
        /// get_("place", "base") gives "place_base". Neither part is checked, so get_("Autumn", 5)
        /// returns "Autumn_5", which matches no listed key.
        /// </summary>
        public static string get_(object arg0
                ,object arg1
        )
        {
            return string.Format ("{0}_{1}"
                    ,arg0
                    ,arg1
            );
        }

	}


	/// <summary>
	/// Town_BG_Spring mirrors Town_BG_Autumn with spring_ keys. It carries the same place_base key,
	/// a List and two format helpers.
	/// </summary>
	public static class Town_BG_Spring {
		/// <summary>
		/// This is the same literal as the place_base fields of the other three season classes.
		/// </summary>
		public static readonly string place_base = "place_base";
		public static readonly string spring_01 = "spring_01";
		public static readonly string spring_02 = "spring_02";
		public static readonly string spring_03 = "spring_03";
		public static readonly string spring_04 = "spring_04";
		public static readonly string spring_05 = "spring_05";
		public static readonly string spring_06 = "spring_06";
		public static readonly string spring_07 = "spring_07";
		public static readonly string spring_08 = "spring_08";
		public static readonly string spring_09 = "spring_09";
		public static readonly string spring_10 = "spring_10";
		public static readonly string spring_11 = "spring_11";
		public static readonly string spring_12 = "spring_12";

		/// <summary>
		/// ATLAS_NAME equals the class name, "Town_BG_Spring".
		/// </summary>
		public static readonly string ATLAS_NAME = "Town_BG_Spring";

        /// <summary>
        /// Because "place_base" sorts before "spring_01", it sits at index 0 here. The numbered
        /// keys then fill indexes 1 to 12, so spring_01 is at index 1, not 0.
        /// </summary>
        static readonly string[] mList = new string[]{
            "place_base"
            ,"spring_01"
            ,"spring_02"
            ,"spring_03"
            ,"spring_04"
            ,"spring_05"
            ,"spring_06"
            ,"spring_07"
            ,"spring_08"
            ,"spring_09"
            ,"spring_10"
            ,"spring_11"
            ,"spring_12"
        };
        /// <summary>
        /// List exposes the array as a fixed-size ICollection&lt;string&gt; with a Count of 13.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

        /// <summary>
        /// get_ is the same two-part join as in the other season classes. get_("spring", "12")
        /// gives "spring_12".
        /// </summary>
        public static string get_(object arg0
                ,object arg1
        )
        {
            return string.Format ("{0}_{1}"
                    ,arg0
                    ,arg1
            );
        }


        /// <summary>
        /// get_spring does no zero padding, so get_spring(7) yields "spring_7", which is not in
        /// List. get_spring("07") or get_spring(7.ToString("00")) yields the listed "spring_07".
        /// </summary>
        public static string get_spring(object arg0
        )
        {
            return string.Format ("spring_{0}"
                    ,arg0
            );
        }

	}


	/// <summary>
	/// Town_BG_Summer has the same layout as the Spring class: place_base first, then summer_01 to
	/// summer_12, with a List and the same two helpers.
	/// </summary>
	public static class Town_BG_Summer {
		/// <summary>
		/// This key is shared with the other season classes. Use ATLAS_NAME to tell which season it
		/// was taken from.
		/// </summary>
		public static readonly string place_base = "place_base";
		public static readonly string summer_01 = "summer_01";
		public static readonly string summer_02 = "summer_02";
		public static readonly string summer_03 = "summer_03";
		public static readonly string summer_04 = "summer_04";
		public static readonly string summer_05 = "summer_05";
		public static readonly string summer_06 = "summer_06";
		public static readonly string summer_07 = "summer_07";
		public static readonly string summer_08 = "summer_08";
		public static readonly string summer_09 = "summer_09";
		public static readonly string summer_10 = "summer_10";
		public static readonly string summer_11 = "summer_11";
		public static readonly string summer_12 = "summer_12";

		/// <summary>
		/// ATLAS_NAME equals the class name, "Town_BG_Summer".
		/// </summary>
		public static readonly string ATLAS_NAME = "Town_BG_Summer";

        /// <summary>
        /// The array holds 13 entries in alphabetical order, so summer_N sits at index N, for
        /// example summer_05 at index 5.
        /// </summary>
        static readonly string[] mList = new string[]{
            "place_base"
            ,"summer_01"
            ,"summer_02"
            ,"summer_03"
            ,"summer_04"
            ,"summer_05"
            ,"summer_06"
            ,"summer_07"
            ,"summer_08"
            ,"summer_09"
            ,"summer_10"
            ,"summer_11"
            ,"summer_12"
        };
        /// <summary>
        /// List exposes the array as ICollection&lt;string&gt;. Any size-changing call throws
        /// NotSupportedException.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

        /// <summary>
        /// get_("summer", "08") yields "summer_08". An int second argument is printed without
        /// padding, so get_("summer", 8) yields "summer_8".
        /// </summary>
        public static string get_(object arg0
                ,object arg1
        )
        {
            return string.Format ("{0}_{1}"
                    ,arg0
                    ,arg1
            );
        }


        /// <summary>
        /// get_summer places the argument after "summer_" as given. Two-digit input such as 10 or
        /// 11 matches a listed key directly, but 1 to 9 need a leading zero from the caller.
        /// </summary>
        public static string get_summer(object arg0
        )
        {
            return string.Format ("summer_{0}"
                    ,arg0
            );
        }

	}


	/// <summary>
	/// Town_BG_Winter follows the Spring and Summer layout with winter_ keys, the shared place_base
	/// key, List and two helpers.
	/// </summary>
	public static class Town_BG_Winter {
		/// <summary>
		/// This is the same "place_base" value as in the other three season classes.
		/// </summary>
		public static readonly string place_base = "place_base";
		public static readonly string winter_01 = "winter_01";
		public static readonly string winter_02 = "winter_02";
		public static readonly string winter_03 = "winter_03";
		public static readonly string winter_04 = "winter_04";
		public static readonly string winter_05 = "winter_05";
		public static readonly string winter_06 = "winter_06";
		public static readonly string winter_07 = "winter_07";
		public static readonly string winter_08 = "winter_08";
		public static readonly string winter_09 = "winter_09";
		public static readonly string winter_10 = "winter_10";
		public static readonly string winter_11 = "winter_11";
		public static readonly string winter_12 = "winter_12";

		/// <summary>
		/// ATLAS_NAME equals the class name, "Town_BG_Winter".
		/// </summary>
		public static readonly string ATLAS_NAME = "Town_BG_Winter";

        /// <summary>
        /// As in Spring and Summer, place_base sorts first, so winter_N sits at index N of this
        /// array.
        /// </summary>
        static readonly string[] mList = new string[]{
            "place_base"
            ,"winter_01"
            ,"winter_02"
            ,"winter_03"
            ,"winter_04"
            ,"winter_05"
            ,"winter_06"
            ,"winter_07"
            ,"winter_08"
            ,"winter_09"
            ,"winter_10"
            ,"winter_11"
            ,"winter_12"
        };
        /// <summary>
        /// List returns the 13-entry array as a fixed-size ICollection&lt;string&gt;.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

        /// <summary>
        /// get_ joins its two arguments with an underscore. get_("winter", "01") gives "winter_01";
        /// get_(null, "01") gives "_01", because a null argument formats as empty.
        /// </summary>
        public static string get_(object arg0
                ,object arg1
        )
        {
            return string.Format ("{0}_{1}"
                    ,arg0
                    ,arg1
            );
        }


        /// <summary>
        /// get_winter(1) returns "winter_1", not the listed "winter_01". Callers building keys from
        /// a month or step number need to pad it to two digits.
        /// </summary>
        public static string get_winter(object arg0
        )
        {
            return string.Format ("winter_{0}"
                    ,arg0
            );
        }

	}


	/// <summary>
	/// Town_Place_0001 holds the largest key set in this file: building_, buildinglist_icon_,
	/// Place_, range_effect_ and Town_Grand_ keys, many with level numbers and _f, _l, _m or _s
	/// suffixes. Alongside the fields and List it offers many helpers. Each helper fills a fixed
	/// pattern with string.Format and returns the text without checking it against List, so several
	/// helpers with different arguments can reach the same key. Case is kept as given, and keys mix
	/// "Place" with "building" and "range", so the caller must match the case exactly.
	/// </summary>
	public static class Town_Place_0001 {
		/// <summary>
		/// The lowercase "building_" keys sort before the capitalised "Place_" keys in List,
		/// because the order is alphabetical without regard to case.
		/// </summary>
		public static readonly string building_area = "building_area";
		public static readonly string building_detail_effect = "building_detail_effect";
		/// <summary>
		/// Listed buildinglist_icon_ keys cover event and up_1 to up_7, each with a bare, _l and _m
		/// form. There is no _f form, unlike the Place_training_up_ keys.
		/// </summary>
		public static readonly string buildinglist_icon_Place_training_event = "buildinglist_icon_Place_training_event";
		public static readonly string buildinglist_icon_Place_training_up_1 = "buildinglist_icon_Place_training_up_1";
		public static readonly string buildinglist_icon_Place_training_up_1_l = "buildinglist_icon_Place_training_up_1_l";
		public static readonly string buildinglist_icon_Place_training_up_1_m = "buildinglist_icon_Place_training_up_1_m";
		public static readonly string buildinglist_icon_Place_training_up_2 = "buildinglist_icon_Place_training_up_2";
		public static readonly string buildinglist_icon_Place_training_up_2_l = "buildinglist_icon_Place_training_up_2_l";
		public static readonly string buildinglist_icon_Place_training_up_2_m = "buildinglist_icon_Place_training_up_2_m";
		public static readonly string buildinglist_icon_Place_training_up_3 = "buildinglist_icon_Place_training_up_3";
		public static readonly string buildinglist_icon_Place_training_up_3_l = "buildinglist_icon_Place_training_up_3_l";
		public static readonly string buildinglist_icon_Place_training_up_3_m = "buildinglist_icon_Place_training_up_3_m";
		public static readonly string buildinglist_icon_Place_training_up_4 = "buildinglist_icon_Place_training_up_4";
		public static readonly string buildinglist_icon_Place_training_up_4_l = "buildinglist_icon_Place_training_up_4_l";
		public static readonly string buildinglist_icon_Place_training_up_4_m = "buildinglist_icon_Place_training_up_4_m";
		public static readonly string buildinglist_icon_Place_training_up_5 = "buildinglist_icon_Place_training_up_5";
		public static readonly string buildinglist_icon_Place_training_up_5_l = "buildinglist_icon_Place_training_up_5_l";
		public static readonly string buildinglist_icon_Place_training_up_5_m = "buildinglist_icon_Place_training_up_5_m";
		public static readonly string buildinglist_icon_Place_training_up_6 = "buildinglist_icon_Place_training_up_6";
		public static readonly string buildinglist_icon_Place_training_up_6_l = "buildinglist_icon_Place_training_up_6_l";
		public static readonly string buildinglist_icon_Place_training_up_6_m = "buildinglist_icon_Place_training_up_6_m";
		public static readonly string buildinglist_icon_Place_training_up_7 = "buildinglist_icon_Place_training_up_7";
		public static readonly string buildinglist_icon_Place_training_up_7_l = "buildinglist_icon_Place_training_up_7_l";
		public static readonly string buildinglist_icon_Place_training_up_7_m = "buildinglist_icon_Place_training_up_7_m";
		/// <summary>
		/// Place_ keys begin with a capital P. A helper given "place" in lower case yields a string
		/// that is not in List.
		/// </summary>
		public static readonly string Place_border = "Place_border";
		public static readonly string Place_empty = "Place_empty";
		public static readonly string Place_empty_2 = "Place_empty_2";
		public static readonly string Place_empty_building_detail = "Place_empty_building_detail";
		public static readonly string Place_entertainment = "Place_entertainment";
		public static readonly string Place_life = "Place_life";
		public static readonly string Place_line_1 = "Place_line_1";
		public static readonly string Place_line_2 = "Place_line_2";
		public static readonly string Place_none = "Place_none";
		public static readonly string Place_training_down = "Place_training_down";
		public static readonly string Place_training_down_l = "Place_training_down_l";
		public static readonly string Place_training_down_m = "Place_training_down_m";
		public static readonly string Place_training_down_physical = "Place_training_down_physical";
		public static readonly string Place_training_event = "Place_training_event";
		public static readonly string Place_training_goal = "Place_training_goal";
		public static readonly string Place_training_item = "Place_training_item";
		public static readonly string Place_training_move_square = "Place_training_move_square";
		public static readonly string Place_training_move_square_solid = "Place_training_move_square_solid";
		public static readonly string Place_training_shuffle = "Place_training_shuffle";
		public static readonly string Place_training_start = "Place_training_start";
		public static readonly string Place_training_up_1 = "Place_training_up_1";
		/// <summary>
		/// Each level 1 to 7 of Place_training_up_ has four keys: the bare form plus _f, _l and _m.
		/// For example, level 3 gives Place_training_up_3, Place_training_up_3_f,
		/// Place_training_up_3_l and Place_training_up_3_m.
		/// </summary>
		public static readonly string Place_training_up_1_f = "Place_training_up_1_f";
		public static readonly string Place_training_up_1_l = "Place_training_up_1_l";
		public static readonly string Place_training_up_1_m = "Place_training_up_1_m";
		public static readonly string Place_training_up_2 = "Place_training_up_2";
		public static readonly string Place_training_up_2_f = "Place_training_up_2_f";
		public static readonly string Place_training_up_2_l = "Place_training_up_2_l";
		public static readonly string Place_training_up_2_m = "Place_training_up_2_m";
		public static readonly string Place_training_up_3 = "Place_training_up_3";
		public static readonly string Place_training_up_3_f = "Place_training_up_3_f";
		public static readonly string Place_training_up_3_l = "Place_training_up_3_l";
		public static readonly string Place_training_up_3_m = "Place_training_up_3_m";
		public static readonly string Place_training_up_4 = "Place_training_up_4";
		public static readonly string Place_training_up_4_f = "Place_training_up_4_f";
		public static readonly string Place_training_up_4_l = "Place_training_up_4_l";
		public static readonly string Place_training_up_4_m = "Place_training_up_4_m";
		public static readonly string Place_training_up_5 = "Place_training_up_5";
		public static readonly string Place_training_up_5_f = "Place_training_up_5_f";
		public static readonly string Place_training_up_5_l = "Place_training_up_5_l";
		public static readonly string Place_training_up_5_m = "Place_training_up_5_m";
		public static readonly string Place_training_up_6 = "Place_training_up_6";
		public static readonly string Place_training_up_6_f = "Place_training_up_6_f";
		public static readonly string Place_training_up_6_l = "Place_training_up_6_l";
		public static readonly string Place_training_up_6_m = "Place_training_up_6_m";
		public static readonly string Place_training_up_7 = "Place_training_up_7";
		public static readonly string Place_training_up_7_f = "Place_training_up_7_f";
		public static readonly string Place_training_up_7_l = "Place_training_up_7_l";
		public static readonly string Place_training_up_7_m = "Place_training_up_7_m";
		public static readonly string Place_training_up_physical = "Place_training_up_physical";
		/// <summary>
		/// The range_effect_ keys come in green and orange variants, each with base and eight
		/// directions. They also include minus with l, m and s sizes, and plus with 1 to 5 and l, m
		/// and s sizes.
		/// </summary>
		public static readonly string range_effect_green_base = "range_effect_green_base";
		public static readonly string range_effect_green_bottom = "range_effect_green_bottom";
		public static readonly string range_effect_green_bottom_left = "range_effect_green_bottom_left";
		public static readonly string range_effect_green_bottom_right = "range_effect_green_bottom_right";
		public static readonly string range_effect_green_left = "range_effect_green_left";
		public static readonly string range_effect_green_right = "range_effect_green_right";
		public static readonly string range_effect_green_top = "range_effect_green_top";
		public static readonly string range_effect_green_top_left = "range_effect_green_top_left";
		public static readonly string range_effect_green_top_right = "range_effect_green_top_right";
		public static readonly string range_effect_minus = "range_effect_minus";
		public static readonly string range_effect_minus_l = "range_effect_minus_l";
		public static readonly string range_effect_minus_m = "range_effect_minus_m";
		public static readonly string range_effect_minus_s = "range_effect_minus_s";
		public static readonly string range_effect_orange_base = "range_effect_orange_base";
		public static readonly string range_effect_orange_bottom = "range_effect_orange_bottom";
		public static readonly string range_effect_orange_bottom_left = "range_effect_orange_bottom_left";
		public static readonly string range_effect_orange_bottom_right = "range_effect_orange_bottom_right";
		public static readonly string range_effect_orange_left = "range_effect_orange_left";
		public static readonly string range_effect_orange_right = "range_effect_orange_right";
		public static readonly string range_effect_orange_top = "range_effect_orange_top";
		public static readonly string range_effect_orange_top_left = "range_effect_orange_top_left";
		public static readonly string range_effect_orange_top_right = "range_effect_orange_top_right";
		public static readonly string range_effect_plus_1 = "range_effect_plus_1";
		public static readonly string range_effect_plus_2 = "range_effect_plus_2";
		public static readonly string range_effect_plus_3 = "range_effect_plus_3";
		public static readonly string range_effect_plus_4 = "range_effect_plus_4";
		public static readonly string range_effect_plus_5 = "range_effect_plus_5";
		public static readonly string range_effect_plus_l = "range_effect_plus_l";
		public static readonly string range_effect_plus_m = "range_effect_plus_m";
		public static readonly string range_effect_plus_s = "range_effect_plus_s";
		/// <summary>
		/// These are the two Town_Grand_ keys, and their suffixes are capitalised.
		/// get_Town_Grand("Left") matches one of them, but get_Town_Grand("left") does not.
		/// </summary>
		public static readonly string Town_Grand_Left = "Town_Grand_Left";
		public static readonly string Town_Grand_Right = "Town_Grand_Right";

		/// <summary>
		/// ATLAS_NAME equals the class name, "Town_Place_0001".
		/// </summary>
		public static readonly string ATLAS_NAME = "Town_Place_0001";

        /// <summary>
        /// The array repeats all 104 field literals in field order, which is alphabetical without
        /// regard to case. New keys should be added to both the fields and this array. Placing them
        /// in the same relative position keeps index-based callers consistent.
        /// </summary>
        static readonly string[] mList = new string[]{
            "building_area"
            ,"building_detail_effect"
            ,"buildinglist_icon_Place_training_event"
            ,"buildinglist_icon_Place_training_up_1"
            ,"buildinglist_icon_Place_training_up_1_l"
            ,"buildinglist_icon_Place_training_up_1_m"
            ,"buildinglist_icon_Place_training_up_2"
            ,"buildinglist_icon_Place_training_up_2_l"
            ,"buildinglist_icon_Place_training_up_2_m"
            ,"buildinglist_icon_Place_training_up_3"
            ,"buildinglist_icon_Place_training_up_3_l"
            ,"buildinglist_icon_Place_training_up_3_m"
            ,"buildinglist_icon_Place_training_up_4"
            ,"buildinglist_icon_Place_training_up_4_l"
            ,"buildinglist_icon_Place_training_up_4_m"
            ,"buildinglist_icon_Place_training_up_5"
            ,"buildinglist_icon_Place_training_up_5_l"
            ,"buildinglist_icon_Place_training_up_5_m"
            ,"buildinglist_icon_Place_training_up_6"
            ,"buildinglist_icon_Place_training_up_6_l"
            ,"buildinglist_icon_Place_training_up_6_m"
            ,"buildinglist_icon_Place_training_up_7"
            ,"buildinglist_icon_Place_training_up_7_l"
            ,"buildinglist_icon_Place_training_up_7_m"
            ,"Place_border"
            ,"Place_empty"
            ,"Place_empty_2"
            ,"Place_empty_building_detail"
            ,"Place_entertainment"
            ,"Place_life"
            ,"Place_line_1"
            ,"Place_line_2"
            ,"Place_none"
            ,"Place_training_down"
            ,"Place_training_down_l"
            ,"Place_training_down_m"
            ,"Place_training_down_physical"
            ,"Place_training_event"
            ,"Place_training_goal"
            ,"Place_training_item"
            ,"Place_training_move_square"
            ,"Place_training_move_square_solid"
            ,"Place_training_shuffle"
            ,"Place_training_start"
            ,"Place_training_up_1"
            ,"Place_training_up_1_f"
            ,"Place_training_up_1_l"
            ,"Place_training_up_1_m"
            ,"Place_training_up_2"
            ,"Place_training_up_2_f"
            ,"Place_training_up_2_l"
            ,"Place_training_up_2_m"
            ,"Place_training_up_3"
            ,"Place_training_up_3_f"
            ,"Place_training_up_3_l"
            ,"Place_training_up_3_m"
            ,"Place_training_up_4"
            ,"Place_training_up_4_f"
            ,"Place_training_up_4_l"
            ,"Place_training_up_4_m"
            ,"Place_training_up_5"
            ,"Place_training_up_5_f"
            ,"Place_training_up_5_l"
            ,"Place_training_up_5_m"
            ,"Place_training_up_6"
            ,"Place_training_up_6_f"
            ,"Place_training_up_6_l"
            ,"Place_training_up_6_m"
            ,"Place_training_up_7"
            ,"Place_training_up_7_f"
            ,"Place_training_up_7_l"
            ,"Place_training_up_7_m"
            ,"Place_training_up_physical"
            ,"range_effect_green_base"
            ,"range_effect_green_bottom"
            ,"range_effect_green_bottom_left"
            ,"range_effect_green_bottom_right"
            ,"range_effect_green_left"
            ,"range_effect_green_right"
            ,"range_effect_green_top"
            ,"range_effect_green_top_left"
            ,"range_effect_green_top_right"
            ,"range_effect_minus"
            ,"range_effect_minus_l"
            ,"range_effect_minus_m"
            ,"range_effect_minus_s"
            ,"range_effect_orange_base"
            ,"range_effect_orange_bottom"
            ,"range_effect_orange_bottom_left"
            ,"range_effect_orange_bottom_right"
            ,"range_effect_orange_left"
            ,"range_effect_orange_right"
            ,"range_effect_orange_top"
            ,"range_effect_orange_top_left"
            ,"range_effect_orange_top_right"
            ,"range_effect_plus_1"
            ,"range_effect_plus_2"
            ,"range_effect_plus_3"
            ,"range_effect_plus_4"
            ,"range_effect_plus_5"
            ,"range_effect_plus_l"
            ,"range_effect_plus_m"
            ,"range_effect_plus_s"
            ,"Town_Grand_Left"
            ,"Town_Grand_Right"
        };
        /// <summary>
        /// List exposes the 104-entry array as ICollection&lt;string&gt;. Contains is
        /// case-sensitive and linear, so it can confirm whether a helper's output names a listed
        /// key.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

        /// <summary>
        /// get_building("area") yields "building_area" and get_building("detail_effect") yields
        /// "building_detail_effect". Those are the two listed building_ keys.
        /// </summary>
        public static string get_building(object arg0
        )
        {
            return string.Format ("building_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// get_ is the generic two-part join. get_("Place", "border") gives "Place_border" and
        /// get_("range_effect", "minus") gives "range_effect_minus".
        /// </summary>
        public static string get_(object arg0
                ,object arg1
        )
        {
            return string.Format ("{0}_{1}"
                    ,arg0
                    ,arg1
            );
        }


        /// <summary>
        /// get_buildinglist_icon_Place_training("event") gives a listed key.
        /// get_buildinglist_icon_Place_training("up_4_m") gives
        /// "buildinglist_icon_Place_training_up_4_m", also listed.
        /// </summary>
        public static string get_buildinglist_icon_Place_training(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The argument follows "up_", so 5 gives "buildinglist_icon_Place_training_up_5" and "5_l"
        /// gives its _l form.
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// This fills the suffix after level 1. "l" and "m" give listed keys, but "f" does not,
        /// since the icon keys have no _f form.
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up_1(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_1_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The argument is the level, placed before a fixed "_l".
        /// get_buildinglist_icon_Place_training_up_l(6) gives
        /// "buildinglist_icon_Place_training_up_6_l".
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up_l(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_{0}_l"
                    ,arg0
            );
        }


        /// <summary>
        /// This is the same as the _l helper but ends in "_m". A level of 7 gives
        /// "buildinglist_icon_Place_training_up_7_m", and 8 gives an unlisted string.
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up_m(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_{0}_m"
                    ,arg0
            );
        }


        /// <summary>
        /// The level is fixed at 2 and the argument is the suffix. "l" gives
        /// "buildinglist_icon_Place_training_up_2_l".
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up_2(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_2_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The level is fixed at 3. The suffixes "l" and "m" yield listed keys.
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up_3(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_3_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The level is fixed at 4. For example, "m" yields
        /// "buildinglist_icon_Place_training_up_4_m".
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up_4(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_4_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The level is fixed at 5. The suffixes "l" and "m" match listed keys.
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up_5(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_5_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The level is fixed at 6. The argument supplies the trailing suffix.
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up_6(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_6_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The level is fixed at 7. "l" gives "buildinglist_icon_Place_training_up_7_l".
        /// </summary>
        public static string get_buildinglist_icon_Place_training_up_7(object arg0
        )
        {
            return string.Format ("buildinglist_icon_Place_training_up_7_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// get_Place prefixes "Place_". "life", "none" and "entertainment" give listed keys, as do
        /// longer tails such as "training_goal".
        /// </summary>
        public static string get_Place(object arg0
        )
        {
            return string.Format ("Place_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// get_Place_empty("2") gives "Place_empty_2" and get_Place_empty("building_detail") gives
        /// "Place_empty_building_detail".
        /// </summary>
        public static string get_Place_empty(object arg0
        )
        {
            return string.Format ("Place_empty_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The argument goes between "Place_" and a fixed "_2". "empty" yields "Place_empty_2" and
        /// "line" yields "Place_line_2".
        /// </summary>
        public static string get_Place_2(object arg0
        )
        {
            return string.Format ("Place_{0}_2"
                    ,arg0
            );
        }


        /// <summary>
        /// get_Place_line(1) and get_Place_line(2) give the two listed line keys. An int argument
        /// needs no padding here.
        /// </summary>
        public static string get_Place_line(object arg0
        )
        {
            return string.Format ("Place_line_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// This appends after "Place_training_". For example, "start", "goal", "item", "shuffle"
        /// and "move_square_solid" all give listed keys.
        /// </summary>
        public static string get_Place_training(object arg0
        )
        {
            return string.Format ("Place_training_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The suffixes "l", "m" and "physical" give listed Place_training_down_ keys. The bare
        /// Place_training_down has no trailing underscore, so it cannot be reached through this
        /// helper.
        /// </summary>
        public static string get_Place_training_down(object arg0
        )
        {
            return string.Format ("Place_training_down_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// get_l joins three parts and appends "_l". get_l("Place_training", "up", 3) yields
        /// "Place_training_up_3_l", and get_l("buildinglist_icon_Place_training", "up", 2) yields
        /// "buildinglist_icon_Place_training_up_2_l".
        /// </summary>
        public static string get_l(object arg0
                ,object arg1
                ,object arg2
        )
        {
            return string.Format ("{0}_{1}_{2}_l"
                    ,arg0
                    ,arg1
                    ,arg2
            );
        }


        /// <summary>
        /// get_m is the three-part join ending in "_m". get_m("Place", "training", "down") gives
        /// "Place_training_down_m".
        /// </summary>
        public static string get_m(object arg0
                ,object arg1
                ,object arg2
        )
        {
            return string.Format ("{0}_{1}_{2}_m"
                    ,arg0
                    ,arg1
                    ,arg2
            );
        }


        /// <summary>
        /// The argument sits between "Place_training_" and "_physical". "up" and "down" are the two
        /// values that give listed keys.
        /// </summary>
        public static string get_Place_training_physical(object arg0
        )
        {
            return string.Format ("Place_training_{0}_physical"
                    ,arg0
            );
        }


        /// <summary>
        /// get_Place_training_up(4) gives "Place_training_up_4", and
        /// get_Place_training_up("physical") gives "Place_training_up_physical".
        /// </summary>
        public static string get_Place_training_up(object arg0
        )
        {
            return string.Format ("Place_training_up_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// get_1 joins three parts and appends "_1"; the name refers to that suffix, not to an
        /// argument count. get_1("Place", "training", "up") gives "Place_training_up_1" and
        /// get_1("range", "effect", "plus") gives "range_effect_plus_1".
        /// </summary>
        public static string get_1(object arg0
                ,object arg1
                ,object arg2
        )
        {
            return string.Format ("{0}_{1}_{2}_1"
                    ,arg0
                    ,arg1
                    ,arg2
            );
        }


        /// <summary>
        /// The level is fixed at 1 and the argument is the suffix. "f", "l" and "m" all give listed
        /// keys.
        /// </summary>
        public static string get_Place_training_up_1(object arg0
        )
        {
            return string.Format ("Place_training_up_1_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The argument is the level before a fixed "_f". Levels 1 to 7 give listed keys, such as
        /// "Place_training_up_5_f".
        /// </summary>
        public static string get_Place_training_up_f(object arg0
        )
        {
            return string.Format ("Place_training_up_{0}_f"
                    ,arg0
            );
        }


        /// <summary>
        /// get_Place_training_up_l(2) yields "Place_training_up_2_l". A level outside 1 to 7 yields
        /// an unlisted string.
        /// </summary>
        public static string get_Place_training_up_l(object arg0
        )
        {
            return string.Format ("Place_training_up_{0}_l"
                    ,arg0
            );
        }


        /// <summary>
        /// This is the same as the _l helper but ends in "_m". get_Place_training_up_m(7) gives
        /// "Place_training_up_7_m".
        /// </summary>
        public static string get_Place_training_up_m(object arg0
        )
        {
            return string.Format ("Place_training_up_{0}_m"
                    ,arg0
            );
        }


        /// <summary>
        /// get_2("Place", "training", "up") gives "Place_training_up_2" and get_2("range",
        /// "effect", "plus") gives "range_effect_plus_2".
        /// </summary>
        public static string get_2(object arg0
                ,object arg1
                ,object arg2
        )
        {
            return string.Format ("{0}_{1}_{2}_2"
                    ,arg0
                    ,arg1
                    ,arg2
            );
        }


        /// <summary>
        /// The level is fixed at 2. The argument "f" gives "Place_training_up_2_f".
        /// </summary>
        public static string get_Place_training_up_2(object arg0
        )
        {
            return string.Format ("Place_training_up_2_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// This is the three-part join ending in "_3". get_3("Place", "training", "up") gives
        /// "Place_training_up_3".
        /// </summary>
        public static string get_3(object arg0
                ,object arg1
                ,object arg2
        )
        {
            return string.Format ("{0}_{1}_{2}_3"
                    ,arg0
                    ,arg1
                    ,arg2
            );
        }


        /// <summary>
        /// The level is fixed at 3. The suffixes "f", "l" and "m" match listed keys.
        /// </summary>
        public static string get_Place_training_up_3(object arg0
        )
        {
            return string.Format ("Place_training_up_3_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// get_4("range", "effect", "plus") gives "range_effect_plus_4". The three parts are joined
        /// with underscores before the fixed "_4".
        /// </summary>
        public static string get_4(object arg0
                ,object arg1
                ,object arg2
        )
        {
            return string.Format ("{0}_{1}_{2}_4"
                    ,arg0
                    ,arg1
                    ,arg2
            );
        }


        /// <summary>
        /// The level is fixed at 4. The argument supplies the trailing suffix.
        /// </summary>
        public static string get_Place_training_up_4(object arg0
        )
        {
            return string.Format ("Place_training_up_4_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// get_5 appends "_5". The plus range effect stops at 5 and the training levels reach 7, so
        /// get_5 is the highest of these numbered joins that can reach a range_effect_plus_ key.
        /// </summary>
        public static string get_5(object arg0
                ,object arg1
                ,object arg2
        )
        {
            return string.Format ("{0}_{1}_{2}_5"
                    ,arg0
                    ,arg1
                    ,arg2
            );
        }


        /// <summary>
        /// The level is fixed at 5. "m" gives "Place_training_up_5_m".
        /// </summary>
        public static string get_Place_training_up_5(object arg0
        )
        {
            return string.Format ("Place_training_up_5_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The level is fixed at 6, with "f", "l" or "m" as the suffix. No three-part get_6 join
        /// exists, so the bare "Place_training_up_6" comes from get_Place_training_up(6).
        /// </summary>
        public static string get_Place_training_up_6(object arg0
        )
        {
            return string.Format ("Place_training_up_6_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The level is fixed at 7. "l" yields "Place_training_up_7_l".
        /// </summary>
        public static string get_Place_training_up_7(object arg0
        )
        {
            return string.Format ("Place_training_up_7_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// get_range_effect_green("top_left") gives "range_effect_green_top_left"; "base" gives the
        /// green base key.
        /// </summary>
        public static string get_range_effect_green(object arg0
        )
        {
            return string.Format ("range_effect_green_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// This appends after "range_effect_", so it can reach every range key. For example,
        /// "plus_s" gives "range_effect_plus_s".
        /// </summary>
        public static string get_range_effect(object arg0
        )
        {
            return string.Format ("range_effect_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The colour goes before "_base". "green" and "orange" are the two values that give listed
        /// keys.
        /// </summary>
        public static string get_range_effect_base(object arg0
        )
        {
            return string.Format ("range_effect_{0}_base"
                    ,arg0
            );
        }


        /// <summary>
        /// get_range_effect_bottom("orange") gives "range_effect_orange_bottom".
        /// </summary>
        public static string get_range_effect_bottom(object arg0
        )
        {
            return string.Format ("range_effect_{0}_bottom"
                    ,arg0
            );
        }


        /// <summary>
        /// The argument follows "green_bottom_". "left" and "right" give listed corner keys.
        /// </summary>
        public static string get_range_effect_green_bottom(object arg0
        )
        {
            return string.Format ("range_effect_green_bottom_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The argument goes between "green_" and "_left". "bottom" and "top" yield the listed
        /// corners, and "" yields "range_effect_green__left", which is unlisted.
        /// </summary>
        public static string get_range_effect_green_left(object arg0
        )
        {
            return string.Format ("range_effect_green_{0}_left"
                    ,arg0
            );
        }


        /// <summary>
        /// The colour fills the gap, so "green" gives "range_effect_green_bottom_left".
        /// </summary>
        public static string get_range_effect_bottom_left(object arg0
        )
        {
            return string.Format ("range_effect_{0}_bottom_left"
                    ,arg0
            );
        }


        /// <summary>
        /// This takes colour and edge. get_range_effect__left("orange", "top") gives
        /// "range_effect_orange_top_left".
        /// </summary>
        public static string get_range_effect__left(object arg0
                ,object arg1
        )
        {
            return string.Format ("range_effect_{0}_{1}_left"
                    ,arg0
                    ,arg1
            );
        }


        /// <summary>
        /// get_range_effect_green_right("bottom") gives "range_effect_green_bottom_right".
        /// </summary>
        public static string get_range_effect_green_right(object arg0
        )
        {
            return string.Format ("range_effect_green_{0}_right"
                    ,arg0
            );
        }


        /// <summary>
        /// The colour goes before "_bottom_right". Both "green" and "orange" reach listed keys.
        /// </summary>
        public static string get_range_effect_bottom_right(object arg0
        )
        {
            return string.Format ("range_effect_{0}_bottom_right"
                    ,arg0
            );
        }


        /// <summary>
        /// This takes colour then edge before "_right". ("green", "top") yields
        /// "range_effect_green_top_right".
        /// </summary>
        public static string get_range_effect__right(object arg0
                ,object arg1
        )
        {
            return string.Format ("range_effect_{0}_{1}_right"
                    ,arg0
                    ,arg1
            );
        }


        /// <summary>
        /// get_range_effect_left("green") gives "range_effect_green_left". Passing "orange_top"
        /// gives "range_effect_orange_top_left", the same key reached by
        /// get_range_effect__left("orange", "top").
        /// </summary>
        public static string get_range_effect_left(object arg0
        )
        {
            return string.Format ("range_effect_{0}_left"
                    ,arg0
            );
        }


        /// <summary>
        /// The colour goes before "_right". For example, "orange" yields
        /// "range_effect_orange_right".
        /// </summary>
        public static string get_range_effect_right(object arg0
        )
        {
            return string.Format ("range_effect_{0}_right"
                    ,arg0
            );
        }


        /// <summary>
        /// get_range_effect_top("green") gives "range_effect_green_top".
        /// </summary>
        public static string get_range_effect_top(object arg0
        )
        {
            return string.Format ("range_effect_{0}_top"
                    ,arg0
            );
        }


        /// <summary>
        /// The argument follows "green_top_". "left" and "right" match listed keys.
        /// </summary>
        public static string get_range_effect_green_top(object arg0
        )
        {
            return string.Format ("range_effect_green_top_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The colour goes before "_top_left". Both colours give listed keys.
        /// </summary>
        public static string get_range_effect_top_left(object arg0
        )
        {
            return string.Format ("range_effect_{0}_top_left"
                    ,arg0
            );
        }


        /// <summary>
        /// get_range_effect_top_right("orange") gives "range_effect_orange_top_right".
        /// </summary>
        public static string get_range_effect_top_right(object arg0
        )
        {
            return string.Format ("range_effect_{0}_top_right"
                    ,arg0
            );
        }


        /// <summary>
        /// The sizes "l", "m" and "s" give listed minus keys. The bare "range_effect_minus" key has
        /// no trailing underscore and cannot be produced here.
        /// </summary>
        public static string get_range_effect_minus(object arg0
        )
        {
            return string.Format ("range_effect_minus_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The argument names the effect before "_l". "plus" and "minus" give listed keys.
        /// </summary>
        public static string get_range_effect_l(object arg0
        )
        {
            return string.Format ("range_effect_{0}_l"
                    ,arg0
            );
        }


        /// <summary>
        /// get_range_effect_m("plus") gives "range_effect_plus_m".
        /// </summary>
        public static string get_range_effect_m(object arg0
        )
        {
            return string.Format ("range_effect_{0}_m"
                    ,arg0
            );
        }


        /// <summary>
        /// get_range_effect_s("minus") gives "range_effect_minus_s".
        /// </summary>
        public static string get_range_effect_s(object arg0
        )
        {
            return string.Format ("range_effect_{0}_s"
                    ,arg0
            );
        }


        /// <summary>
        /// This appends after "range_effect_orange_". "base" or "bottom_right" yield listed keys.
        /// </summary>
        public static string get_range_effect_orange(object arg0
        )
        {
            return string.Format ("range_effect_orange_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// "left" and "right" give the two listed orange bottom corners.
        /// </summary>
        public static string get_range_effect_orange_bottom(object arg0
        )
        {
            return string.Format ("range_effect_orange_bottom_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The edge goes before "_left". "top" yields "range_effect_orange_top_left".
        /// </summary>
        public static string get_range_effect_orange_left(object arg0
        )
        {
            return string.Format ("range_effect_orange_{0}_left"
                    ,arg0
            );
        }


        /// <summary>
        /// get_range_effect_orange_right("bottom") gives "range_effect_orange_bottom_right".
        /// </summary>
        public static string get_range_effect_orange_right(object arg0
        )
        {
            return string.Format ("range_effect_orange_{0}_right"
                    ,arg0
            );
        }


        /// <summary>
        /// The argument follows "orange_top_". "left" and "right" match listed keys.
        /// </summary>
        public static string get_range_effect_orange_top(object arg0
        )
        {
            return string.Format ("range_effect_orange_top_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// Integers 1 to 5 and the sizes "l", "m" and "s" give listed plus keys. No padding is
        /// applied, so 3 gives "range_effect_plus_3".
        /// </summary>
        public static string get_range_effect_plus(object arg0
        )
        {
            return string.Format ("range_effect_plus_{0}"
                    ,arg0
            );
        }


        /// <summary>
        /// The suffix must be capitalised, as "Left" or "Right", to match a listed key.
        /// </summary>
        public static string get_Town_Grand(object arg0
        )
        {
            return string.Format ("Town_Grand_{0}"
                    ,arg0
            );
        }

	}


	/// <summary>
	/// Town_Place_0002 holds three ground_ keys with three-digit zero-padded numbers. It has a List
	/// and one helper that appends a suffix.
	/// </summary>
	public static class Town_Place_0002 {
		public static readonly string ground_001 = "ground_001";
		public static readonly string ground_002 = "ground_002";
		public static readonly string ground_003 = "ground_003";

		/// <summary>
		/// ATLAS_NAME equals the class name, "Town_Place_0002".
		/// </summary>
		public static readonly string ATLAS_NAME = "Town_Place_0002";

        /// <summary>
        /// The array repeats the three field values in order. It must be updated alongside the
        /// fields.
        /// </summary>
        static readonly string[] mList = new string[]{
            "ground_001"
            ,"ground_002"
            ,"ground_003"
        };
        /// <summary>
        /// List exposes the three-entry array as a fixed-size ICollection&lt;string&gt;.
        /// </summary>
        public static System.Collections.Generic.ICollection<string> List
        {
            get
            {
                return mList;
            }
        }

        /// <summary>
        /// get_ground does not pad. get_ground(1) yields "ground_1", whereas get_ground("001") or
        /// get_ground(1.ToString("000")) yields the listed "ground_001".
        /// </summary>
        public static string get_ground(object arg0
        )
        {
            return string.Format ("ground_{0}"
                    ,arg0
            );
        }

	}
}
