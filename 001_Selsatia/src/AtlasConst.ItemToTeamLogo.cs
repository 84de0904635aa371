/// <summary>
/// 自動生成されました
/// </summary>
using UnityEngine;
using System.Collections.Generic;

public static partial class AtlasConst
{
	/// <summary>
	/// Groups the sprite names of the atlas called "Item". A C# identifier cannot start with a
	/// digit, so each numeric name is stored in a field with an underscore in front, and the field
	/// holds the bare digits: _1000100 holds "1000100". A sprite is identified by pairing
	/// ATLAS_NAME with one of these strings. List enumerates the strings for code that needs every
	/// name at once.
	/// </summary>
	public static class Item
	{
		/// <summary>
		/// Holds the atlas's own name beside its sprite names, so one class supplies both the atlas
		/// and the sprite. It is not included in List. This field and every field below is static
		/// readonly rather than const, so each is resolved at run time and none can serve as a
		/// switch case label or an attribute argument.
		/// </summary>
		public static readonly string ATLAS_NAME = "Item";
		/// <summary>
		/// Every field from here to _4500102 follows the same pattern: the name is the value with
		/// an underscore in front. Code can therefore refer to a sprite through a compile-checked
		/// identifier instead of a typed literal.
		/// </summary>
		public static readonly string _1000100 = "1000100";
		public static readonly string _1000101 = "1000101";
		public static readonly string _1000102 = "1000102";
		public static readonly string _1000111 = "1000111";
		public static readonly string _1000200 = "1000200";
		public static readonly string _1000201 = "1000201";
		public static readonly string _1000202 = "1000202";
		public static readonly string _1000300 = "1000300";
		public static readonly string _1000301 = "1000301";
		public static readonly string _1000400 = "1000400";
		public static readonly string _1000401 = "1000401";
		public static readonly string _2000100 = "2000100";
		public static readonly string _2000101 = "2000101";
		public static readonly string _2000200 = "2000200";
		public static readonly string _2000201 = "2000201";
		public static readonly string _2000300 = "2000300";
		public static readonly string _2000301 = "2000301";
		public static readonly string _2000400 = "2000400";
		public static readonly string _2000401 = "2000401";
		public static readonly string _2000500 = "2000500";
		public static readonly string _2000501 = "2000501";
		public static readonly string _2000600 = "2000600";
		public static readonly string _2000601 = "2000601";
		public static readonly string _2000700 = "2000700";
		public static readonly string _2000701 = "2000701";
		public static readonly string _3000100 = "3000100";
		public static readonly string _3000101 = "3000101";
		public static readonly string _3000200 = "3000200";
		public static readonly string _3000300 = "3000300";
		public static readonly string _3000400 = "3000400";
		public static readonly string _3000500 = "3000500";
		public static readonly string _3000600 = "3000600";
		public static readonly string _3100000 = "3100000";
		public static readonly string _3200000 = "3200000";
		public static readonly string _3300000 = "3300000";
		public static readonly string _3400000 = "3400000";
		public static readonly string _3500000 = "3500000";
		public static readonly string _3600000 = "3600000";
		public static readonly string _4000100 = "4000100";
		public static readonly string _4000101 = "4000101";
		public static readonly string _4000200 = "4000200";
		public static readonly string _4000201 = "4000201";
		public static readonly string _4000300 = "4000300";
		public static readonly string _4000301 = "4000301";
		public static readonly string _4000400 = "4000400";
		public static readonly string _4000401 = "4000401";
		public static readonly string _4000500 = "4000500";
		public static readonly string _4000501 = "4000501";
		public static readonly string _4000600 = "4000600";
		public static readonly string _4000601 = "4000601";
		public static readonly string _4000700 = "4000700";
		public static readonly string _4000701 = "4000701";
		public static readonly string _4100100 = "4100100";
		public static readonly string _4100101 = "4100101";
		public static readonly string _4200100 = "4200100";
		public static readonly string _4200201 = "4200201";
		public static readonly string _4200202 = "4200202";
		public static readonly string _4200203 = "4200203";
		public static readonly string _4200204 = "4200204";
		public static readonly string _4200205 = "4200205";
		public static readonly string _4200206 = "4200206";
		public static readonly string _4200301 = "4200301";
		public static readonly string _4200302 = "4200302";
		public static readonly string _4200303 = "4200303";
		public static readonly string _4200304 = "4200304";
		public static readonly string _4200305 = "4200305";
		public static readonly string _4200306 = "4200306";
		public static readonly string _4200307 = "4200307";
		public static readonly string _4200308 = "4200308";
		public static readonly string _4200309 = "4200309";
		public static readonly string _4200310 = "4200310";
		public static readonly string _4200311 = "4200311";
		public static readonly string _4200312 = "4200312";
		public static readonly string _4200313 = "4200313";
		public static readonly string _4200314 = "4200314";
		public static readonly string _4200315 = "4200315";
		public static readonly string _4200316 = "4200316";
		public static readonly string _4200317 = "4200317";
		public static readonly string _4200318 = "4200318";
		public static readonly string _4300100 = "4300100";
		public static readonly string _4400100 = "4400100";
		public static readonly string _4500100 = "4500100";
		public static readonly string _4500101 = "4500101";
		public static readonly string _4500102 = "4500102";
		/// <summary>
		/// item_0000 and the reward_ names below are already legal identifiers, so their fields
		/// carry the value unchanged, with no added underscore.
		/// </summary>
		public static readonly string item_0000 = "item_0000";
		/// <summary>
		/// The reward_ names below are the ones the formatting helpers further down can rebuild
		/// from parts. For example, get_reward("trust") produces "reward_trust" and
		/// get_reward_point("billing") produces "reward_billing_point".
		/// </summary>
		public static readonly string reward_billing_point = "reward_billing_point";
		public static readonly string reward_building = "reward_building";
		public static readonly string reward_draft_point = "reward_draft_point";
		public static readonly string reward_fielder_normal = "reward_fielder_normal";
		public static readonly string reward_fielder_rare = "reward_fielder_rare";
		public static readonly string reward_follower = "reward_follower";
		public static readonly string reward_game_money = "reward_game_money";
		public static readonly string reward_open_building = "reward_open_building";
		public static readonly string reward_pitcher_normal = "reward_pitcher_normal";
		public static readonly string reward_pitcher_rare = "reward_pitcher_rare";
		public static readonly string reward_rare_0 = "reward_rare_0";
		public static readonly string reward_rare_1 = "reward_rare_1";
		public static readonly string reward_rare_2 = "reward_rare_2";
		public static readonly string reward_rare_3 = "reward_rare_3";
		public static readonly string reward_rare_4 = "reward_rare_4";
		public static readonly string reward_rare_5 = "reward_rare_5";
		public static readonly string reward_rare_6 = "reward_rare_6";
		public static readonly string reward_trust = "reward_trust";

		/// <summary>
		/// Joins two values with one underscore through string.Format, which calls ToString on each
		/// argument. get_("reward", "follower") yields "reward_follower". Nothing checks that the
		/// result names a real sprite, and a null argument is formatted as empty, so get_("reward",
		/// null) returns "reward_". An int is not padded: get_("item", 0) gives "item_0", not
		/// "item_0000".
		/// </summary>
		public static string get_(object arg0, object arg1)
		{
			return string.Format("{0}_{1}", arg0, arg1);
		}
		/// <summary>
		/// Puts "reward_" in front of the argument, and the caller supplies everything after that
		/// prefix, including inner underscores. get_reward("game_money") returns
		/// "reward_game_money" and get_reward("rare_3") returns "reward_rare_3".
		/// </summary>
		public static string get_reward(object arg0)
		{
			return string.Format("reward_{0}", arg0);
		}
		/// <summary>
		/// Places the argument between "reward_" and "_point". "draft" gives "reward_draft_point"
		/// and "billing" gives "reward_billing_point", and both are listed above.
		/// </summary>
		public static string get_reward_point(object arg0)
		{
			return string.Format("reward_{0}_point", arg0);
		}
		/// <summary>
		/// Appends the argument to "reward_fielder_". "normal" and "rare" give the two fielder
		/// names listed above.
		/// </summary>
		public static string get_reward_fielder(object arg0)
		{
			return string.Format("reward_fielder_{0}", arg0);
		}
		/// <summary>
		/// Places the argument between "reward_" and "_normal", so "pitcher" gives
		/// "reward_pitcher_normal" and "fielder" gives "reward_fielder_normal". The variable part
		/// sits before the fixed suffix, which is the reverse of get_reward_fielder and
		/// get_reward_pitcher.
		/// </summary>
		public static string get_reward_normal(object arg0)
		{
			return string.Format("reward_{0}_normal", arg0);
		}
		/// <summary>
		/// Has the same shape as get_reward_normal with "_rare" as the suffix. "pitcher" gives
		/// "reward_pitcher_rare" and "fielder" gives "reward_fielder_rare".
		/// </summary>
		public static string get_reward_rare(object arg0)
		{
			return string.Format("reward_{0}_rare", arg0);
		}
		/// <summary>
		/// Appends the argument to "reward_pitcher_". "rare" gives "reward_pitcher_rare", the same
		/// string that get_reward_rare("pitcher") returns.
		/// </summary>
		public static string get_reward_pitcher(object arg0)
		{
			return string.Format("reward_pitcher_{0}", arg0);
		}
		/// <summary>
		/// Repeats the values of the fields above as literals instead of referring to the fields.
		/// Adding, renaming or removing a sprite therefore means editing both the field and this
		/// array, or List and the fields fall out of step. readonly fixes only the array reference;
		/// code inside the class could still replace individual elements.
		/// </summary>
		private static readonly string[] mList = {"1000100","1000101","1000102","1000111","1000200","1000201","1000202","1000300","1000301","1000400","1000401","2000100","2000101","2000200","2000201","2000300","2000301","2000400","2000401","2000500","2000501","2000600","2000601","2000700","2000701","3000100","3000101","3000200","3000300","3000400","3000500","3000600","3100000","3200000","3300000","3400000","3500000","3600000","4000100","4000101","4000200","4000201","4000300","4000301","4000400","4000401","4000500","4000501","4000600","4000601","4000700","4000701","4100100","4100101","4200100","4200201","4200202","4200203","4200204","4200205","4200206","4200301","4200302","4200303","4200304","4200305","4200306","4200307","4200308","4200309","4200310","4200311","4200312","4200313","4200314","4200315","4200316","4200317","4200318","4300100","4400100","4500100","4500101","4500102","item_0000","reward_billing_point","reward_building","reward_draft_point","reward_fielder_normal","reward_fielder_rare","reward_follower","reward_game_money","reward_open_building","reward_pitcher_normal","reward_pitcher_rare","reward_rare_0","reward_rare_1","reward_rare_2","reward_rare_3","reward_rare_4","reward_rare_5","reward_rare_6","reward_trust"};
		/// <summary>
		/// Returns the same array instance on every call, typed as ICollection&lt;string&gt;. A
		/// .NET array has fixed size, so Add, Remove and Clear through this interface throw
		/// NotSupportedException and IsReadOnly reports true. Count and Contains work normally, so
		/// a name built by a helper can be tested with List.Contains before use.
		/// </summary>
		public static ICollection<string> List { get { return mList; } }
	}
	/// <summary>
	/// Holds the sprite names of the "MemberPlateEffectUI" atlas as two numbered runs: rare_5_0001
	/// to rare_5_0020, and rare_6_0001 to rare_6_0022. The helpers below build these names from a
	/// first part (5 or 6) and a four-digit index.
	/// </summary>
	public static class MemberPlateEffectUI
	{
		public static readonly string ATLAS_NAME = "MemberPlateEffectUI";
		public static readonly string rare_5_0001 = "rare_5_0001";
		public static readonly string rare_5_0002 = "rare_5_0002";
		public static readonly string rare_5_0003 = "rare_5_0003";
		public static readonly string rare_5_0004 = "rare_5_0004";
		public static readonly string rare_5_0005 = "rare_5_0005";
		public static readonly string rare_5_0006 = "rare_5_0006";
		public static readonly string rare_5_0007 = "rare_5_0007";
		public static readonly string rare_5_0008 = "rare_5_0008";
		public static readonly string rare_5_0009 = "rare_5_0009";
		public static readonly string rare_5_0010 = "rare_5_0010";
		public static readonly string rare_5_0011 = "rare_5_0011";
		public static readonly string rare_5_0012 = "rare_5_0012";
		public static readonly string rare_5_0013 = "rare_5_0013";
		public static readonly string rare_5_0014 = "rare_5_0014";
		public static readonly string rare_5_0015 = "rare_5_0015";
		public static readonly string rare_5_0016 = "rare_5_0016";
		public static readonly string rare_5_0017 = "rare_5_0017";
		public static readonly string rare_5_0018 = "rare_5_0018";
		public static readonly string rare_5_0019 = "rare_5_0019";
		public static readonly string rare_5_0020 = "rare_5_0020";
		/// <summary>
		/// The rare_6 run goes on past 0020 to 0022, so its last two names have no rare_5
		/// counterpart. A name built with index 0021 or 0022 exists only when the first part is 6.
		/// </summary>
		public static readonly string rare_6_0001 = "rare_6_0001";
		public static readonly string rare_6_0002 = "rare_6_0002";
		public static readonly string rare_6_0003 = "rare_6_0003";
		public static readonly string rare_6_0004 = "rare_6_0004";
		public static readonly string rare_6_0005 = "rare_6_0005";
		public static readonly string rare_6_0006 = "rare_6_0006";
		public static readonly string rare_6_0007 = "rare_6_0007";
		public static readonly string rare_6_0008 = "rare_6_0008";
		public static readonly string rare_6_0009 = "rare_6_0009";
		public static readonly string rare_6_0010 = "rare_6_0010";
		public static readonly string rare_6_0011 = "rare_6_0011";
		public static readonly string rare_6_0012 = "rare_6_0012";
		public static readonly string rare_6_0013 = "rare_6_0013";
		public static readonly string rare_6_0014 = "rare_6_0014";
		public static readonly string rare_6_0015 = "rare_6_0015";
		public static readonly string rare_6_0016 = "rare_6_0016";
		public static readonly string rare_6_0017 = "rare_6_0017";
		public static readonly string rare_6_0018 = "rare_6_0018";
		public static readonly string rare_6_0019 = "rare_6_0019";
		public static readonly string rare_6_0020 = "rare_6_0020";
		public static readonly string rare_6_0021 = "rare_6_0021";
		public static readonly string rare_6_0022 = "rare_6_0022";

		/// <summary>
		/// Appends the argument to "rare_5_", and the index must already be four-digit text.
		/// get_rare_5("0007") gives "rare_5_0007", while get_rare_5(7) gives "rare_5_7", which is
		/// not in List. A caller holding an int can pass i.ToString("D4") to get the padding.
		/// </summary>
		public static string get_rare_5(object arg0)
		{
			return string.Format("rare_5_{0}", arg0);
		}
		/// <summary>
		/// Fixes the index at 0001 and varies the middle part, so 5 gives "rare_5_0001" and 6 gives
		/// "rare_6_0001". The helpers get_rare_0002 through get_rare_0020 below work the same way
		/// for their own index.
		/// </summary>
		public static string get_rare_0001(object arg0)
		{
			return string.Format("rare_{0}_0001", arg0);
		}
		/// <summary>
		/// The general form that fills both the first part and the index: get_rare(6, "0022")
		/// returns "rare_6_0022". It is the only helper in this class that varies both parts.
		/// Together with get_rare_6, it reaches the 0021 and 0022 entries.
		/// </summary>
		public static string get_rare(object arg0, object arg1)
		{
			return string.Format("rare_{0}_{1}", arg0, arg1);
		}
		/// <summary>
		/// Works like get_rare_0001 with index 0002: get_rare_0002(5) returns "rare_5_0002".
		/// </summary>
		public static string get_rare_0002(object arg0)
		{
			return string.Format("rare_{0}_0002", arg0);
		}
		public static string get_rare_0003(object arg0)
		{
			return string.Format("rare_{0}_0003", arg0);
		}
		public static string get_rare_0004(object arg0)
		{
			return string.Format("rare_{0}_0004", arg0);
		}
		public static string get_rare_0005(object arg0)
		{
			return string.Format("rare_{0}_0005", arg0);
		}
		public static string get_rare_0006(object arg0)
		{
			return string.Format("rare_{0}_0006", arg0);
		}
		public static string get_rare_0007(object arg0)
		{
			return string.Format("rare_{0}_0007", arg0);
		}
		public static string get_rare_0008(object arg0)
		{
			return string.Format("rare_{0}_0008", arg0);
		}
		public static string get_rare_0009(object arg0)
		{
			return string.Format("rare_{0}_0009", arg0);
		}
		/// <summary>
		/// get_rare_0010(6) returns "rare_6_0010". In these fixed-index helpers the digits are part
		/// of the format string, so no padding is needed for the index.
		/// </summary>
		public static string get_rare_0010(object arg0)
		{
			return string.Format("rare_{0}_0010", arg0);
		}
		public static string get_rare_0011(object arg0)
		{
			return string.Format("rare_{0}_0011", arg0);
		}
		public static string get_rare_0012(object arg0)
		{
			return string.Format("rare_{0}_0012", arg0);
		}
		public static string get_rare_0013(object arg0)
		{
			return string.Format("rare_{0}_0013", arg0);
		}
		public static string get_rare_0014(object arg0)
		{
			return string.Format("rare_{0}_0014", arg0);
		}
		public static string get_rare_0015(object arg0)
		{
			return string.Format("rare_{0}_0015", arg0);
		}
		public static string get_rare_0016(object arg0)
		{
			return string.Format("rare_{0}_0016", arg0);
		}
		public static string get_rare_0017(object arg0)
		{
			return string.Format("rare_{0}_0017", arg0);
		}
		public static string get_rare_0018(object arg0)
		{
			return string.Format("rare_{0}_0018", arg0);
		}
		public static string get_rare_0019(object arg0)
		{
			return string.Format("rare_{0}_0019", arg0);
		}
		/// <summary>
		/// 0020 is the highest index present in both runs. Both get_rare_0020(5) and
		/// get_rare_0020(6) therefore name listed sprites.
		/// </summary>
		public static string get_rare_0020(object arg0)
		{
			return string.Format("rare_{0}_0020", arg0);
		}
		/// <summary>
		/// The counterpart of get_rare_5 for the rare_6 run, accepting "0001" through "0022":
		/// get_rare_6("0021") gives "rare_6_0021". As with get_rare_5, an unpadded int produces a
		/// name that is not listed.
		/// </summary>
		public static string get_rare_6(object arg0)
		{
			return string.Format("rare_6_{0}", arg0);
		}
		/// <summary>
		/// Mirrors the rare_5 and rare_6 fields as literals, rare_5 first, so each field and this
		/// array must be edited together.
		/// </summary>
		private static readonly string[] mList = {"rare_5_0001","rare_5_0002","rare_5_0003","rare_5_0004","rare_5_0005","rare_5_0006","rare_5_0007","rare_5_0008","rare_5_0009","rare_5_0010","rare_5_0011","rare_5_0012","rare_5_0013","rare_5_0014","rare_5_0015","rare_5_0016","rare_5_0017","rare_5_0018","rare_5_0019","rare_5_0020","rare_6_0001","rare_6_0002","rare_6_0003","rare_6_0004","rare_6_0005","rare_6_0006","rare_6_0007","rare_6_0008","rare_6_0009","rare_6_0010","rare_6_0011","rare_6_0012","rare_6_0013","rare_6_0014","rare_6_0015","rare_6_0016","rare_6_0017","rare_6_0018","rare_6_0019","rare_6_0020","rare_6_0021","rare_6_0022"};
		/// <summary>
		/// Like Item.List, this exposes the underlying array as a fixed-size collection, the same
		/// instance on every call.
		/// </summary>
		public static ICollection<string> List { get { return mList; } }
	}
	/// <summary>
	/// Holds the sprite names of the "ObjectTexture" atlas, all of which share the prefix
	/// "object_texture_".
	/// </summary>
	public static class ObjectTexture
	{
		public static readonly string ATLAS_NAME = "ObjectTexture";
		public static readonly string object_texture_goal = "object_texture_goal";
		public static readonly string object_texture_itembox = "object_texture_itembox";
		public static readonly string object_texture_obstacle = "object_texture_obstacle";
		public static readonly string object_texture_topicevent = "object_texture_topicevent";
		/// <summary>
		/// This name adds a further "_2" to topicevent, so building it through get_object_texture
		/// takes "topicevent_2" as a single argument.
		/// </summary>
		public static readonly string object_texture_topicevent_2 = "object_texture_topicevent_2";

		/// <summary>
		/// Puts "object_texture_" in front of the argument: "goal" gives "object_texture_goal" and
		/// "itembox" gives "object_texture_itembox". Any other argument formats just as readily but
		/// names no listed sprite.
		/// </summary>
		public static string get_object_texture(object arg0)
		{
			return string.Format("object_texture_{0}", arg0);
		}
		/// <summary>
		/// Holds literals matching the five fields above; the array and the fields must be changed
		/// together when sprites change.
		/// </summary>
		private static readonly string[] mList = {"object_texture_goal","object_texture_itembox","object_texture_obstacle","object_texture_topicevent","object_texture_topicevent_2"};
		public static ICollection<string> List { get { return mList; } }
	}
	/// <summary>
	/// Holds the sprite names of the "PetMark" atlas, "0001" to "0012". The same twelve strings
	/// also appear in TeamLogo, so a name alone does not identify a sprite and must be used with
	/// this class's ATLAS_NAME.
	/// </summary>
	public static class PetMark
	{
		public static readonly string ATLAS_NAME = "PetMark";
		/// <summary>
		/// As in Item, the underscore only makes the digits a legal identifier, and _0001 holds
		/// "0001". Values are padded to four digits, so a name derived from an int needs the same
		/// padding, for example 1.ToString("D4").
		/// </summary>
		public static readonly string _0001 = "0001";
		public static readonly string _0002 = "0002";
		public static readonly string _0003 = "0003";
		public static readonly string _0004 = "0004";
		public static readonly string _0005 = "0005";
		public static readonly string _0006 = "0006";
		public static readonly string _0007 = "0007";
		public static readonly string _0008 = "0008";
		public static readonly string _0009 = "0009";
		public static readonly string _0010 = "0010";
		public static readonly string _0011 = "0011";
		public static readonly string _0012 = "0012";
		/// <summary>
		/// Holds the twelve names as literals in ascending order, duplicating the fields above.
		/// </summary>
		private static readonly string[] mList = {"0001","0002","0003","0004","0005","0006","0007","0008","0009","0010","0011","0012"};
		/// <summary>
		/// Returns the fixed-size array itself, so Add or Remove through it throws
		/// NotSupportedException while Contains and Count work.
		/// </summary>
		public static ICollection<string> List { get { return mList; } }
	}
	/// <summary>
	/// Holds the sprite names of the "ShadowUI" atlas: three cloud sprites that differ by a
	/// one-letter suffix, and one character shadow.
	/// </summary>
	public static class ShadowUI
	{
		public static readonly string ATLAS_NAME = "ShadowUI";
		/// <summary>
		/// The suffixes l, m and s are part of the sprite names and are what get_cloud takes as its
		/// argument.
		/// </summary>
		public static readonly string cloud_l = "cloud_l";
		public static readonly string cloud_m = "cloud_m";
		public static readonly string cloud_s = "cloud_s";
		public static readonly string sugoroku_character_shadow = "sugoroku_character_shadow";

		/// <summary>
		/// Puts "cloud_" in front of the argument: get_cloud("m") returns "cloud_m". An argument
		/// such as "xl" formats without error but names no listed sprite.
		/// </summary>
		public static string get_cloud(object arg0)
		{
			return string.Format("cloud_{0}", arg0);
		}
		/// <summary>
		/// Performs the same two-part join as Item.get_. get_("sugoroku_character", "shadow")
		/// returns "sugoroku_character_shadow" and get_("cloud", "s") returns "cloud_s".
		/// </summary>
		public static string get_(object arg0, object arg1)
		{
			return string.Format("{0}_{1}", arg0, arg1);
		}
		/// <summary>
		/// Holds the four names above as literals; the array and the fields must stay in step.
		/// </summary>
		private static readonly string[] mList = {"cloud_l","cloud_m","cloud_s","sugoroku_character_shadow"};
		/// <summary>
		/// Returns the same fixed-size array on every call, typed as ICollection&lt;string&gt;.
		/// </summary>
		public static ICollection<string> List { get { return mList; } }
	}
	public static partial class TeamLogo
	{
		/// <summary>
		/// Gives the atlas name "TeamLogo". The names below fall into families: "0001" to "0012";
		/// original_black_ and original_white_ with letters a to z, each paired with an _s variant;
		/// orijinal_ and orijinal_uniform_ with letters a to p; platinum_ a to h ending in _01; and
		/// scorpions. Most helpers below build the original_ family from a colour and a letter.
		/// </summary>
		public static readonly string ATLAS_NAME = "TeamLogo";
		public static readonly string _0001 = "0001";
		public static readonly string _0002 = "0002";
		public static readonly string _0003 = "0003";
		public static readonly string _0004 = "0004";
		public static readonly string _0005 = "0005";
		public static readonly string _0006 = "0006";
		public static readonly string _0007 = "0007";
		public static readonly string _0008 = "0008";
		public static readonly string _0009 = "0009";
		public static readonly string _0010 = "0010";
		public static readonly string _0011 = "0011";
		public static readonly string _0012 = "0012";
		/// <summary>
		/// Each original_black_ letter has a partner with "_s" appended, such as original_black_a
		/// and original_black_a_s. The helpers whose names end in _s produce the second form.
		/// </summary>
		public static readonly string original_black_a = "original_black_a";
		public static readonly string original_black_a_s = "original_black_a_s";
		public static readonly string original_black_b = "original_black_b";
		public static readonly string original_black_b_s = "original_black_b_s";
		public static readonly string original_black_c = "original_black_c";
		public static readonly string original_black_c_s = "original_black_c_s";
		public static readonly string original_black_d = "original_black_d";
		public static readonly string original_black_d_s = "original_black_d_s";
		public static readonly string original_black_e = "original_black_e";
		public static readonly string original_black_e_s = "original_black_e_s";
		public static readonly string original_black_f = "original_black_f";
		public static readonly string original_black_f_s = "original_black_f_s";
		public static readonly string original_black_g = "original_black_g";
		public static readonly string original_black_g_s = "original_black_g_s";
		public static readonly string original_black_h = "original_black_h";
		public static readonly string original_black_h_s = "original_black_h_s";
		public static readonly string original_black_i = "original_black_i";
		public static readonly string original_black_i_s = "original_black_i_s";
		public static readonly string original_black_j = "original_black_j";
		public static readonly string original_black_j_s = "original_black_j_s";
		public static readonly string original_black_k = "original_black_k";
		public static readonly string original_black_k_s = "original_black_k_s";
		public static readonly string original_black_l = "original_black_l";
		public static readonly string original_black_l_s = "original_black_l_s";
		public static readonly string original_black_m = "original_black_m";
		public static readonly string original_black_m_s = "original_black_m_s";
		public static readonly string original_black_n = "original_black_n";
		public static readonly string original_black_n_s = "original_black_n_s";
		public static readonly string original_black_o = "original_black_o";
		public static readonly string original_black_o_s = "original_black_o_s";
		public static readonly string original_black_p = "original_black_p";
		public static readonly string original_black_p_s = "original_black_p_s";
		public static readonly string original_black_q = "original_black_q";
		public static readonly string original_black_q_s = "original_black_q_s";
		public static readonly string original_black_r = "original_black_r";
		public static readonly string original_black_r_s = "original_black_r_s";
		public static readonly string original_black_s = "original_black_s";
		public static readonly string original_black_s_s = "original_black_s_s";
		public static readonly string original_black_t = "original_black_t";
		public static readonly string original_black_t_s = "original_black_t_s";
		public static readonly string original_black_u = "original_black_u";
		public static readonly string original_black_u_s = "original_black_u_s";
		public static readonly string original_black_v = "original_black_v";
		public static readonly string original_black_v_s = "original_black_v_s";
		public static readonly string original_black_w = "original_black_w";
		public static readonly string original_black_w_s = "original_black_w_s";
		public static readonly string original_black_x = "original_black_x";
		public static readonly string original_black_x_s = "original_black_x_s";
		public static readonly string original_black_y = "original_black_y";
		public static readonly string original_black_y_s = "original_black_y_s";
		public static readonly string original_black_z = "original_black_z";
		public static readonly string original_black_z_s = "original_black_z_s";
		/// <summary>
		/// original_white_ mirrors original_black_ letter for letter, so changing the colour
		/// argument of a helper switches between the two sets.
		/// </summary>
		public static readonly string original_white_a = "original_white_a";
		public static readonly string original_white_a_s = "original_white_a_s";
		public static readonly string original_white_b = "original_white_b";
		public static readonly string original_white_b_s = "original_white_b_s";
		public static readonly string original_white_c = "original_white_c";
		public static readonly string original_white_c_s = "original_white_c_s";
		public static readonly string original_white_d = "original_white_d";
		public static readonly string original_white_d_s = "original_white_d_s";
		public static readonly string original_white_e = "original_white_e";
		public static readonly string original_white_e_s = "original_white_e_s";
		public static readonly string original_white_f = "original_white_f";
		public static readonly string original_white_f_s = "original_white_f_s";
		public static readonly string original_white_g = "original_white_g";
		public static readonly string original_white_g_s = "original_white_g_s";
		public static readonly string original_white_h = "original_white_h";
		public static readonly string original_white_h_s = "original_white_h_s";
		public static readonly string original_white_i = "original_white_i";
		public static readonly string original_white_i_s = "original_white_i_s";
		public static readonly string original_white_j = "original_white_j";
		public static readonly string original_white_j_s = "original_white_j_s";
		public static readonly string original_white_k = "original_white_k";
		public static readonly string original_white_k_s = "original_white_k_s";
		public static readonly string original_white_l = "original_white_l";
		public static readonly string original_white_l_s = "original_white_l_s";
		public static readonly string original_white_m = "original_white_m";
		public static readonly string original_white_m_s = "original_white_m_s";
		public static readonly string original_white_n = "original_white_n";
		public static readonly string original_white_n_s = "original_white_n_s";
		public static readonly string original_white_o = "original_white_o";
		public static readonly string original_white_o_s = "original_white_o_s";
		public static readonly string original_white_p = "original_white_p";
		public static readonly string original_white_p_s = "original_white_p_s";
		public static readonly string original_white_q = "original_white_q";
		public static readonly string original_white_q_s = "original_white_q_s";
		public static readonly string original_white_r = "original_white_r";
		public static readonly string original_white_r_s = "original_white_r_s";
		public static readonly string original_white_s = "original_white_s";
		public static readonly string original_white_s_s = "original_white_s_s";
		public static readonly string original_white_t = "original_white_t";
		public static readonly string original_white_t_s = "original_white_t_s";
		public static readonly string original_white_u = "original_white_u";
		public static readonly string original_white_u_s = "original_white_u_s";
		public static readonly string original_white_v = "original_white_v";
		public static readonly string original_white_v_s = "original_white_v_s";
		public static readonly string original_white_w = "original_white_w";
		public static readonly string original_white_w_s = "original_white_w_s";
		public static readonly string original_white_x = "original_white_x";
		public static readonly string original_white_x_s = "original_white_x_s";
		public static readonly string original_white_y = "original_white_y";
		public static readonly string original_white_y_s = "original_white_y_s";
		public static readonly string original_white_z = "original_white_z";
		public static readonly string original_white_z_s = "original_white_z_s";
		/// <summary>
		/// orijinal_ is spelled differently from original_ above. The get_original helpers cannot
		/// produce these names, because their format strings begin with "original_".
		/// get_("orijinal", "a") or get_("orijinal_uniform", "a") does produce them.
		/// </summary>
		public static readonly string orijinal_a = "orijinal_a";
		public static readonly string orijinal_b = "orijinal_b";
		public static readonly string orijinal_c = "orijinal_c";
		public static readonly string orijinal_d = "orijinal_d";
		public static readonly string orijinal_e = "orijinal_e";
		public static readonly string orijinal_f = "orijinal_f";
		public static readonly string orijinal_g = "orijinal_g";
		public static readonly string orijinal_h = "orijinal_h";
		public static readonly string orijinal_i = "orijinal_i";
		public static readonly string orijinal_j = "orijinal_j";
		public static readonly string orijinal_k = "orijinal_k";
		public static readonly string orijinal_l = "orijinal_l";
		public static readonly string orijinal_m = "orijinal_m";
		public static readonly string orijinal_n = "orijinal_n";
		public static readonly string orijinal_o = "orijinal_o";
		public static readonly string orijinal_p = "orijinal_p";
		public static readonly string orijinal_uniform_a = "orijinal_uniform_a";
		public static readonly string orijinal_uniform_b = "orijinal_uniform_b";
		public static readonly string orijinal_uniform_c = "orijinal_uniform_c";
		public static readonly string orijinal_uniform_d = "orijinal_uniform_d";
		public static readonly string orijinal_uniform_e = "orijinal_uniform_e";
		public static readonly string orijinal_uniform_f = "orijinal_uniform_f";
		public static readonly string orijinal_uniform_g = "orijinal_uniform_g";
		public static readonly string orijinal_uniform_h = "orijinal_uniform_h";
		public static readonly string orijinal_uniform_i = "orijinal_uniform_i";
		public static readonly string orijinal_uniform_j = "orijinal_uniform_j";
		public static readonly string orijinal_uniform_k = "orijinal_uniform_k";
		public static readonly string orijinal_uniform_l = "orijinal_uniform_l";
		public static readonly string orijinal_uniform_m = "orijinal_uniform_m";
		public static readonly string orijinal_uniform_n = "orijinal_uniform_n";
		public static readonly string orijinal_uniform_o = "orijinal_uniform_o";
		public static readonly string orijinal_uniform_p = "orijinal_uniform_p";
		/// <summary>
		/// The platinum_ names end in "_01", which get_ can reproduce: get_("platinum_a", "01")
		/// gives "platinum_a_01".
		/// </summary>
		public static readonly string platinum_a_01 = "platinum_a_01";
		public static readonly string platinum_b_01 = "platinum_b_01";
		public static readonly string platinum_c_01 = "platinum_c_01";
		public static readonly string platinum_d_01 = "platinum_d_01";
		public static readonly string platinum_e_01 = "platinum_e_01";
		public static readonly string platinum_f_01 = "platinum_f_01";
		public static readonly string platinum_g_01 = "platinum_g_01";
		public static readonly string platinum_h_01 = "platinum_h_01";
		public static readonly string scorpions = "scorpions";

		/// <summary>
		/// Appends the letter to "original_black_": "c" gives "original_black_c". Passing "c_s"
		/// also yields the _s form, though get_original_black_s builds it from the plain letter.
		/// </summary>
		public static string get_original_black(object arg0)
		{
			return string.Format("original_black_{0}", arg0);
		}
		/// <summary>
		/// Fixes the letter at a and varies the colour: "black" gives "original_black_a" and
		/// "white" gives "original_white_a". get_original_b through get_original_k below follow the
		/// same pattern for their letters.
		/// </summary>
		public static string get_original_a(object arg0)
		{
			return string.Format("original_{0}_a", arg0);
		}
		/// <summary>
		/// The general form for the plain names, taking the colour and then the letter:
		/// get_original("white", "z") returns "original_white_z". Argument order matters, because
		/// swapping the arguments gives "original_z_white", which names no sprite.
		/// </summary>
		public static string get_original(object arg0, object arg1)
		{
			return string.Format("original_{0}_{1}", arg0, arg1);
		}
		/// <summary>
		/// Performs the generic two-part join also found in Item and ShadowUI. Here it is the route
		/// to names outside original_: get_("orijinal", "p") gives "orijinal_p" and
		/// get_("platinum_h", "01") gives "platinum_h_01".
		/// </summary>
		public static string get_(object arg0, object arg1)
		{
			return string.Format("{0}_{1}", arg0, arg1);
		}
		/// <summary>
		/// Joins two parts and appends "_a". get_a("original", "white") gives "original_white_a"
		/// and get_a("orijinal", "uniform") gives "orijinal_uniform_a". get_b through get_j below
		/// differ only in the trailing letter.
		/// </summary>
		public static string get_a(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_a", arg0, arg1);
		}
		/// <summary>
		/// Places the letter between "original_black_" and "_s": "k" gives "original_black_k_s".
		/// </summary>
		public static string get_original_black_s(object arg0)
		{
			return string.Format("original_black_{0}_s", arg0);
		}
		/// <summary>
		/// Fixes the letter at a in the _s form and varies the colour: "white" gives
		/// "original_white_a_s".
		/// </summary>
		public static string get_original_a_s(object arg0)
		{
			return string.Format("original_{0}_a_s", arg0);
		}
		/// <summary>
		/// The general _s form, taking the colour and then the letter: get_original__s("black",
		/// "z") returns "original_black_z_s". The result contains only single underscores. Swapping
		/// the arguments gives "original_z_black_s", which is not listed.
		/// </summary>
		public static string get_original__s(object arg0, object arg1)
		{
			return string.Format("original_{0}_{1}_s", arg0, arg1);
		}
		/// <summary>
		/// Fixes the letter at b and varies the colour: "black" gives "original_black_b".
		/// </summary>
		public static string get_original_b(object arg0)
		{
			return string.Format("original_{0}_b", arg0);
		}
		/// <summary>
		/// Works like get_a with a trailing "_b": get_b("original", "black") gives
		/// "original_black_b" and get_b("orijinal", "uniform") gives "orijinal_uniform_b".
		/// </summary>
		public static string get_b(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_b", arg0, arg1);
		}
		/// <summary>
		/// Builds the _s form for letter b: "white" gives "original_white_b_s".
		/// </summary>
		public static string get_original_b_s(object arg0)
		{
			return string.Format("original_{0}_b_s", arg0);
		}
		public static string get_original_c(object arg0)
		{
			return string.Format("original_{0}_c", arg0);
		}
		public static string get_c(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_c", arg0, arg1);
		}
		public static string get_original_c_s(object arg0)
		{
			return string.Format("original_{0}_c_s", arg0);
		}
		public static string get_original_d(object arg0)
		{
			return string.Format("original_{0}_d", arg0);
		}
		public static string get_d(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_d", arg0, arg1);
		}
		public static string get_original_d_s(object arg0)
		{
			return string.Format("original_{0}_d_s", arg0);
		}
		public static string get_original_e(object arg0)
		{
			return string.Format("original_{0}_e", arg0);
		}
		public static string get_e(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_e", arg0, arg1);
		}
		public static string get_original_e_s(object arg0)
		{
			return string.Format("original_{0}_e_s", arg0);
		}
		public static string get_original_f(object arg0)
		{
			return string.Format("original_{0}_f", arg0);
		}
		public static string get_f(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_f", arg0, arg1);
		}
		public static string get_original_f_s(object arg0)
		{
			return string.Format("original_{0}_f_s", arg0);
		}
		public static string get_original_g(object arg0)
		{
			return string.Format("original_{0}_g", arg0);
		}
		public static string get_g(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_g", arg0, arg1);
		}
		public static string get_original_g_s(object arg0)
		{
			return string.Format("original_{0}_g_s", arg0);
		}
		public static string get_original_h(object arg0)
		{
			return string.Format("original_{0}_h", arg0);
		}
		public static string get_h(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_h", arg0, arg1);
		}
		public static string get_original_h_s(object arg0)
		{
			return string.Format("original_{0}_h_s", arg0);
		}
		public static string get_original_i(object arg0)
		{
			return string.Format("original_{0}_i", arg0);
		}
		public static string get_i(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_i", arg0, arg1);
		}
		public static string get_original_i_s(object arg0)
		{
			return string.Format("original_{0}_i_s", arg0);
		}
		public static string get_original_j(object arg0)
		{
			return string.Format("original_{0}_j", arg0);
		}
		public static string get_j(object arg0, object arg1)
		{
			return string.Format("{0}_{1}_j", arg0, arg1);
		}
		public static string get_original_j_s(object arg0)
		{
			return string.Format("original_{0}_j_s", arg0);
		}
		/// <summary>
		/// Fixes the letter at k: "white" gives "original_white_k". For letters after k,
		/// get_original and get_original__s take the letter as an argument.
		/// </summary>
		public static string get_original_k(object arg0)
		{
			return string.Format("original_{0}_k", arg0);
		}
		/// <summary>
		/// Holds a literal for every name above, in field order: black before white, and each plain
		/// name directly followed by its _s form. As in the other atlases, this array must be
		/// edited alongside the fields.
		/// </summary>
		private static readonly string[] mList = {"0001","0002","0003","0004","0005","0006","0007","0008","0009","0010","0011","0012","original_black_a","original_black_a_s","original_black_b","original_black_b_s","original_black_c","original_black_c_s","original_black_d","original_black_d_s","original_black_e","original_black_e_s","original_black_f","original_black_f_s","original_black_g","original_black_g_s","original_black_h","original_black_h_s","original_black_i","original_black_i_s","original_black_j","original_black_j_s","original_black_k","original_black_k_s","original_black_l","original_black_l_s","original_black_m","original_black_m_s","original_black_n","original_black_n_s","original_black_o","original_black_o_s","original_black_p","original_black_p_s","original_black_q","original_black_q_s","original_black_r","original_black_r_s","original_black_s","original_black_s_s","original_black_t","original_black_t_s","original_black_u","original_black_u_s","original_black_v","original_black_v_s","original_black_w","original_black_w_s","original_black_x","original_black_x_s","original_black_y","original_black_y_s","original_black_z","original_black_z_s","original_white_a","original_white_a_s","original_white_b","original_white_b_s","original_white_c","original_white_c_s","original_white_d","original_white_d_s","original_white_e","original_white_e_s","original_white_f","original_white_f_s","original_white_g","original_white_g_s","original_white_h","original_white_h_s","original_white_i","original_white_i_s","original_white_j","original_white_j_s","original_white_k","original_white_k_s","original_white_l","original_white_l_s","original_white_m","original_white_m_s","original_white_n","original_white_n_s","original_white_o","original_white_o_s","original_white_p","original_white_p_s","original_white_q","original_white_q_s","original_white_r","original_white_r_s","original_white_s","original_white_s_s","original_white_t","original_white_t_s","original_white_u","original_white_u_s","original_white_v","original_white_v_s","original_white_w","original_white_w_s","original_white_x","original_white_x_s","original_white_y","original_white_y_s","original_white_z","original_white_z_s","orijinal_a","orijinal_b","orijinal_c","orijinal_d","orijinal_e","orijinal_f","orijinal_g","orijinal_h","orijinal_i","orijinal_j","orijinal_k","orijinal_l","orijinal_m","orijinal_n","orijinal_o","orijinal_p","orijinal_uniform_a","orijinal_uniform_b","orijinal_uniform_c","orijinal_uniform_d","orijinal_uniform_e","orijinal_uniform_f","orijinal_uniform_g","orijinal_uniform_h","orijinal_uniform_i","orijinal_uniform_j","orijinal_uniform_k","orijinal_uniform_l","orijinal_uniform_m","orijinal_uniform_n","orijinal_uniform_o","orijinal_uniform_p","platinum_a_01","platinum_b_01","platinum_c_01","platinum_d_01","platinum_e_01","platinum_f_01","platinum_g_01","platinum_h_01","scorpions"};
		/// <summary>
		/// Returns the same fixed-size view of the array as in the other classes. Its Contains
		/// method confirms whether a name built by a helper exists in this atlas, which matters
		/// most for helpers with free arguments such as get_, get_original and get_original__s.
		/// </summary>
		public static ICollection<string> List { get { return mList; } }
	}
}
