/// <summary>
/// Maps atlas names to the project path of each atlas prefab. The table is filled once by the
/// static constructor and read through Find. Town building and town background atlases sit under
/// Atlas/Town/, the rest directly under Atlas/, and every path ends in
/// &lt;name&gt;/&lt;name&gt;.prefab.
/// </summary>
public static class AtlasPathTable {
	/// <summary>
	/// Assigned only in the static constructor and read only by Find. Keys compare with the default
	/// string comparer, so lookups are case-sensitive.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<string,string> mTable;
	/// <summary>
	/// Add throws ArgumentException on a repeated key. That would fail this constructor, and every
	/// later use of AtlasPathTable would then throw TypeInitializationException.
	/// </summary>
	static AtlasPathTable() {
		System.Collections.Generic.Dictionary<string, string> dictionary = new System.Collections.Generic.Dictionary<string, string>();
		dictionary.Add("TownCharaNewComerIcon", "Atlas/TownCharaNewComerIcon/TownCharaNewComerIcon.prefab");
		dictionary.Add("TownCharaLeaveIcon", "Atlas/TownCharaLeaveIcon/TownCharaLeaveIcon.prefab");
		dictionary.Add("AdditiveUI", "Atlas/AdditiveUI/AdditiveUI.prefab");
		dictionary.Add("CommonUI", "Atlas/CommonUI/CommonUI.prefab");
		dictionary.Add("ObjectTexture", "Atlas/ObjectTexture/ObjectTexture.prefab");
		dictionary.Add("Amusement_0001", "Atlas/Town/Amusement_0001/Amusement_0001.prefab");
		dictionary.Add("Town_BG_Summer", "Atlas/Town/Town_BG_Summer/Town_BG_Summer.prefab");
		dictionary.Add("Eat_0001", "Atlas/Town/Eat_0001/Eat_0001.prefab");
		dictionary.Add("Sale_0001", "Atlas/Town/Sale_0001/Sale_0001.prefab");
		dictionary.Add("Public_0001", "Atlas/Town/Public_0001/Public_0001.prefab");
		dictionary.Add("MemberPlateEffectUI", "Atlas/MemberPlateEffectUI/MemberPlateEffectUI.prefab");
		dictionary.Add("PetMark", "Atlas/PetMark/PetMark.prefab");
		dictionary.Add("TeamLogo", "Atlas/TeamLogo/TeamLogo.prefab");
		dictionary.Add("Town_BG_Spring", "Atlas/Town/Town_BG_Spring/Town_BG_Spring.prefab");
		dictionary.Add("Town_Place_0002", "Atlas/Town/Town_Place_0002/Town_Place_0002.prefab");
		dictionary.Add("Service_0001", "Atlas/Town/Service_0001/Service_0001.prefab");
		dictionary.Add("ShadowUI", "Atlas/ShadowUI/ShadowUI.prefab");
		dictionary.Add("Town_Place_0001", "Atlas/Town/Town_Place_0001/Town_Place_0001.prefab");
		dictionary.Add("Town_BG_Autumn", "Atlas/Town/Town_BG_Autumn/Town_BG_Autumn.prefab");
		dictionary.Add("Town_BG_Winter", "Atlas/Town/Town_BG_Winter/Town_BG_Winter.prefab");
		dictionary.Add("Character", "Atlas/Character/Character.prefab");
		dictionary.Add("FrontUI", "Atlas/FrontUI/FrontUI.prefab");
		dictionary.Add("Item", "Atlas/Item/Item.prefab");
		dictionary.Add("Other_0001", "Atlas/Town/Other_0001/Other_0001.prefab");
		dictionary.Add("TownCharaDetailIcon", "Atlas/TownCharaDetailIcon/TownCharaDetailIcon.prefab");
		dictionary.Add("Stadium_0001", "Atlas/Town/Stadium_0001/Stadium_0001.prefab");
		dictionary.Add("EquipUI", "Atlas/EquipUI/EquipUI.prefab");
		AtlasPathTable.mTable = dictionary;
	}
	/// <summary>
	/// Plain indexer lookup with no fallback. Find("Eat_0001") returns
	/// "Atlas/Town/Eat_0001/Eat_0001.prefab", an unknown name throws KeyNotFoundException, and null
	/// throws ArgumentNullException.
	/// </summary>
	public static string Find(string atlasName) {
		return AtlasPathTable.mTable[atlasName];
	}
}
