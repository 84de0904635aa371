/*
 * Attribute that stores its constructor arguments, of any types, in order as an object array.
 */
using UnityEngine;

public class PopupAttribute : PropertyAttribute
{
	public object[] list;

	public
	PopupAttribute (params object[] list)
	{
		this.list = list;
	}
}
