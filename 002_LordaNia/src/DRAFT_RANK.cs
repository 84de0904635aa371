/*----------------------------------------------------------------------------------------
	DRAFT_RANK: members in the order CEnumDraftRank.cs lists them
----------------------------------------------------------------------------------------*/
public enum DRAFT_RANK
{
	/// <summary>
	/// NONE is 0, then GOLD is 1, SILVER 2 and BRONZE 3.
	/// </summary>
	NONE,
	GOLD,
	SILVER,
	BRONZE,
}
