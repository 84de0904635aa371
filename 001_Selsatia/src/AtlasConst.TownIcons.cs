using System.Collections.Generic;

/// <summary>
/// The atlases of town characters' icons and of the amusement and eating buildings. Their sprite
/// names come from the master data (for example ToIconSpriteName), so no name is listed here.
/// </summary>
public static partial class AtlasConst
{
	public static class TownCharaDetailIcon
	{
		public static readonly string ATLAS_NAME = "TownCharaDetailIcon";
		private static readonly string[] mList = {};
		public static ICollection<string> List { get { return mList; } }
	}
	public static class TownCharaLeaveIcon
	{
		public static readonly string ATLAS_NAME = "TownCharaLeaveIcon";
		private static readonly string[] mList = {};
		public static ICollection<string> List { get { return mList; } }
	}
	public static class TownCharaNewComerIcon
	{
		public static readonly string ATLAS_NAME = "TownCharaNewComerIcon";
		private static readonly string[] mList = {};
		public static ICollection<string> List { get { return mList; } }
	}
	public static class Amusement_0001
	{
		public static readonly string ATLAS_NAME = "Amusement_0001";
		private static readonly string[] mList = {};
		public static ICollection<string> List { get { return mList; } }
	}
	public static class Eat_0001
	{
		public static readonly string ATLAS_NAME = "Eat_0001";
		private static readonly string[] mList = {};
		public static ICollection<string> List { get { return mList; } }
	}
}
