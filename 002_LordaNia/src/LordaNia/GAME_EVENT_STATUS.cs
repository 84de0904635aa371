/*----------------------------------------------------------------------------------------
	GAME_EVENT_STATUS: members in the order CEnumGameEventStatus.cs lists them
----------------------------------------------------------------------------------------*/
namespace LordaNia
{
	public enum GAME_EVENT_STATUS
	{
		/// <summary>
		/// NONE is 0, the default, so a field of this type that was never set reads as NONE.
		/// </summary>
		NONE,
		BEFORE,
		NOTICE,
		OPEN,
		RESULT,
		END,
	}
}
