/*----------------------------------------------------------------------------------------
	ADV_FACE_TYPE: members in the order AdvFaceTypeExtensions.cs lists them
----------------------------------------------------------------------------------------*/
public enum ADV_FACE_TYPE
{
	/// <summary>
	/// There is no NONE member: normal is 0 and so the default, bad 1, good 2.
	/// </summary>
	normal,
	bad,
	good,
}
