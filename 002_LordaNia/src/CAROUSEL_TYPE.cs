/*----------------------------------------------------------------------------------------
	CAROUSEL_TYPE: members in the order CEnumCarouselType.cs lists them
----------------------------------------------------------------------------------------*/
public enum CAROUSEL_TYPE
{
	/// <summary>
	/// There is no NONE member: PICTURE is 0 and so the default value.
	/// </summary>
	PICTURE,
	NEXT_GAME_INFO,
	DRAFT_INFO,
}
