/*----------------------------------------------------------------------------------------
	ADV_CHARACTER_TYPE: members in the order AdvCharacterTypeExtensions.cs lists them
----------------------------------------------------------------------------------------*/
public enum ADV_CHARACTER_TYPE
{
	/// <summary>
	/// NONE is 0 and the default; the other members follow from 1, so secretary is 1 and socio 7.
	/// </summary>
	NONE,
	secretary,
	owner,
	critic,
	announcer,
	cheerleader,
	scorpions_iga,
	socio,
}
