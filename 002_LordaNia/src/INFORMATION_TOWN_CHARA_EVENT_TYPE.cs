/*----------------------------------------------------------------------------------------
	INFORMATION_TOWN_CHARA_EVENT_TYPE: members in the order ClInformationCharaEventTable.cs (parsed from the master CSV) lists them
----------------------------------------------------------------------------------------*/
public enum INFORMATION_TOWN_CHARA_EVENT_TYPE
{
	/// <summary>
	/// NONE, at 0, is the only member, so any other integer cast to this type has no named value.
	/// </summary>
	NONE,
}
