using System;
using UnityEngine;

/// <summary>
/// The name a serialized field shows under in the inspector.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class LabelAttribute : PropertyAttribute
{
	public string label;

	public LabelAttribute(string label)
	{
		this.label = label;
	}
}
