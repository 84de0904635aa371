/*----------------------------------------------------------------------------------------
	DIGEST_BASE_TYPE: members in the order CEnumDigestBaseType.cs lists them
----------------------------------------------------------------------------------------*/
public enum DIGEST_BASE_TYPE
{
	/// <summary>
	/// NONE is 0, so FIRST through HOME take 1 to 4 in base order.
	/// </summary>
	NONE,
	FIRST,
	SECOND,
	THIRD,
	HOME,
}
