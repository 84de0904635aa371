/*----------------------------------------------------------------------------------------
	ADV_TARGET_TYPE: members in the order CEnumAdvTargetType.cs lists them
----------------------------------------------------------------------------------------*/
public enum ADV_TARGET_TYPE
{
	/// <summary>
	/// NONE is the default 0 and the values follow the listed order, so SCENE is 1 and KPI_LOG 17;
	/// inserting a member shifts every later value.
	/// </summary>
	NONE,
	SCENE,
	BACKGROUND,
	MONITOR,
	HEADER,
	LEFT_CHARA,
	RIGHT_CHARA,
	LEFT_AND_RIGHT_CHARA,
	ARROW,
	LWF,
	MATCHING_INFO,
	WEBVIEW,
	FOCUS,
	CUT_IN_NEWS,
	CUT_IN_FRONT,
	EVENT,
	TOWN,
	KPI_LOG,
}
