/*----------------------------------------------------------------------------------------
	CHARACTER_MODEL_COLOR_TYPE: members in the order CharacterModelColorTypeExtensions.cs lists them
----------------------------------------------------------------------------------------*/
public enum CHARACTER_MODEL_COLOR_TYPE
{
	NONE,
	c1_yankees,
	c2_dodgers,
	c3_redsox,
	c4_rangers,
	c5_giants,
	c6_braves,
	c7_cardinals,
	c8_cubs,
	c9_royals,
	c10_yakult,
	/// <summary>
	/// c13_yellow comes right after c10_yakult, so its value is 11 and c14_boys is 12; the numbers
	/// in the names are not the values.
	/// </summary>
	c13_yellow,
	c14_boys,
}
