using System;
using UnityEngine;

/// <summary>
/// A string field that holds the name of a sprite in an atlas, shown under the given label.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class AtlasSpriteAttribute : PropertyAttribute
{
	public string label;

	public AtlasSpriteAttribute(string label)
	{
		this.label = label;
	}
}
