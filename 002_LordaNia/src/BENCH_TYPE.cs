/*----------------------------------------------------------------------------------------
	BENCH_TYPE: members in the order EnumDef.cs lists them
----------------------------------------------------------------------------------------*/
public enum BENCH_TYPE
{
	NONE,
	PINCH_HITTER,
	SUBSTITUTE_RUNNER,
	DEFENSE_PERSONNEL,
}
