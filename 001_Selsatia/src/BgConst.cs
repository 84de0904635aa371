/// <summary>
/// Lists background image file names and builds their load path under the BG/ folder.
/// </summary>
public static class BgConst {
	public static class BG {
		public const string bg_sugoroku_01 = "bg_sugoroku_01.png";
		public const string bg_common_03_autumn = "bg_common_03_autumn.png";
		public const string bg_common_04 = "bg_common_04.png";
		public const string bg_common_03_summer = "bg_common_03_summer.png";
		public const string bg_common_03 = "bg_common_03.png";
		public const string bg_common_99 = "bg_common_99.png";
		public const string bg_common_03_winter = "bg_common_03_winter.png";
		public const string bg_common_02 = "bg_common_02.png";
		public const string bg_town_01 = "bg_town_01.png";
		public const string bg_title_01 = "bg_title_01.png";
		public const string bg_common_03_spring = "bg_common_03_spring.png";
		public const string PATH = "BG/";
		public static string LoadPath(string fileName) {
			// The path is concatenated first and then used as a format string with no arguments.
			// LoadPath(BG.bg_town_01) returns "BG/bg_town_01.png", but a name holding a single
			// brace would make string.Format throw FormatException.
			return string.Format(BgConst.BG.PATH + fileName, new object[0]);
		}
	}
}
