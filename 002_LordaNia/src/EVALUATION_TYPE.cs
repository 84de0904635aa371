/*----------------------------------------------------------------------------------------
	EVALUATION_TYPE: members in the order CEnumEvaluationType.cs lists them
----------------------------------------------------------------------------------------*/
public enum EVALUATION_TYPE
{
	/// <summary>
	/// NONE is 0, the default for an unset value. GOOD is 1 and BAD is 2.
	/// </summary>
	NONE,
	GOOD,
	BAD,
}
