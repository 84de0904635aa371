/*----------------------------------------------------------------------------------------
	CHARACTER_MODEL_TYPE: members in the order CharacterModelTypeExtensions.cs and the model classes lists them
----------------------------------------------------------------------------------------*/
public enum CHARACTER_MODEL_TYPE
{
	/// <summary>
	/// NONE takes the implicit value 0, and each later member counts up by one, so
	/// COMPANY_PRESIDENT_STATUE is 14. Inserting a member shifts every value after it.
	/// </summary>
	NONE,
	BLUE,
	YANKEE,
	ROOKIE_SCOUT,
	TOPRANKING_SCOUT,
	TOPNOTCH_SCOUT,
	NORMAL,
	RED,
	CATCHER,
	FIELDER,
	UMPIRE_01,
	ELEMENT,
	TOWN_SLIME,
	NEWCOMER_MIKO,
	COMPANY_PRESIDENT_STATUE,
}
