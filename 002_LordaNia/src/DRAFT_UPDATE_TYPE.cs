/*----------------------------------------------------------------------------------------
	DRAFT_UPDATE_TYPE: members in the order CEnumDraftUpdateType.cs lists them
----------------------------------------------------------------------------------------*/
public enum DRAFT_UPDATE_TYPE
{
	/// <summary>
	/// NONE is 0, then APPEND is 1, JOIN 2 and CHANGE 3, in the order listed.
	/// </summary>
	NONE,
	APPEND,
	JOIN,
	CHANGE,
}
