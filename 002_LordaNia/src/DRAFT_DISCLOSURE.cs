/*----------------------------------------------------------------------------------------
	DRAFT_DISCLOSURE: members in the order CEnumDraftDisclosure.cs lists them
----------------------------------------------------------------------------------------*/
public enum DRAFT_DISCLOSURE
{
	/// <summary>
	/// NONE is 0, and POSITION through GET_TEAM_ID take 1 to 5 in the order listed.
	/// </summary>
	NONE,
	POSITION,
	RARE,
	PARAM,
	PERSONAL,
	GET_TEAM_ID,
}
