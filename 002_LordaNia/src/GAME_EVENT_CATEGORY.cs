/*----------------------------------------------------------------------------------------
	GAME_EVENT_CATEGORY: members in the order CEnumGameEventCategory.cs lists them
----------------------------------------------------------------------------------------*/
public enum GAME_EVENT_CATEGORY
{
	/// <summary>
	/// NONE is 0, the default, STORY is 1 and DREAM_MATCH is 2.
	/// </summary>
	NONE,
	STORY,
	DREAM_MATCH,
}
