using System;
using UnityEngine;

/// <summary>
/// An array field with one entry per value of an enum, each shown under that value's name.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class EnumArrayAttribute : PropertyAttribute
{
	public Type EnumType;

	public EnumArrayAttribute(Type enumType)
	{
		EnumType = enumType;
	}
}
