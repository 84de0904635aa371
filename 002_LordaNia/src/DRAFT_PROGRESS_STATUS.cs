/*----------------------------------------------------------------------------------------
	DRAFT_PROGRESS_STATUS: members in the order CEnumDraftProgressStatus.cs lists them
----------------------------------------------------------------------------------------*/
public enum DRAFT_PROGRESS_STATUS
{
	/// <summary>
	/// NONE is 0, then DURING is 1, RESULT 2 and OUT 3, in the order listed.
	/// </summary>
	NONE,
	DURING,
	RESULT,
	OUT,
}
