/*----------------------------------------------------------------------------------------
	DAY_TYPE: members in the order CEnumDayType.cs lists them
----------------------------------------------------------------------------------------*/
public enum DAY_TYPE
{
	/// <summary>
	/// SUNDAY is 0 through SATURDAY at 6, the same numbering System.DayOfWeek uses. NONE comes last
	/// at 7, not at 0.
	/// </summary>
	SUNDAY,
	MONDAY,
	TUESDAY,
	WEDNESDAY,
	THURSDAY,
	FRIDAY,
	SATURDAY,
	NONE,
}
