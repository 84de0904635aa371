/*
 * Attribute that carries a display label string, allowed on enums and fields.
 */
using UnityEngine;
using System;

[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field)]
public class EnumLabelAttribute : PropertyAttribute
{
	public string label;

	public
	EnumLabelAttribute (string label)
	{
		this.label = label;
	}
}
