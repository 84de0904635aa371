/*
 * Attribute with an enableOnly flag, true by default, and an int selectedValue that starts at
 * zero.
 */
using UnityEngine;

public class SceneNameAttribute : PropertyAttribute
{
	public int selectedValue;

	public bool enableOnly = true;

	public
	SceneNameAttribute (bool enableOnly = true)
	{
		this.enableOnly = enableOnly;
	}
}
