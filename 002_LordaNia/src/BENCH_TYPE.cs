/*----------------------------------------------------------------------------------------
	BENCH_TYPE: members in the order EnumDef.cs lists them, then the bench roles the WBC dummy
	order hands its pitchers (RIGHT, LEFT, MIDDLE)
----------------------------------------------------------------------------------------*/
public enum BENCH_TYPE
{
	NONE,
	PINCH_HITTER,
	SUBSTITUTE_RUNNER,
	DEFENSE_PERSONNEL,
	/// <summary>
	/// RIGHT, LEFT and MIDDLE come after the first four and take 4, 5 and 6, so adding a member
	/// before them shifts their values.
	/// </summary>
	RIGHT,
	LEFT,
	MIDDLE,
}
