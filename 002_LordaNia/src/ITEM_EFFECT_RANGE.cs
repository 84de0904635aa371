/*----------------------------------------------------------------------------------------
	ITEM_EFFECT_RANGE: members in the order CEnumItemEffectRange.cs lists them
----------------------------------------------------------------------------------------*/
public enum ITEM_EFFECT_RANGE
{
	/// <summary>
	/// NONE is 0, PLAYER is 1 and ALL is 2. AROUND is 3, and RIGHT, LEFT, UP and DOWN take 4 to 7.
	/// </summary>
	NONE,
	PLAYER,
	ALL,
	AROUND,
	RIGHT,
	LEFT,
	UP,
	DOWN,
}
