/*
 * Attribute that holds a message and a HelpBoxType for a field, and can be stacked several times
 * on one field.
 */
using System;
using UnityEngine;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
public sealed class HelpBoxAttribute : PropertyAttribute
{
	public string Message;

	public HelpBoxType Type;


	public HelpBoxAttribute(string message, HelpBoxType type = HelpBoxType.None, int order = 0)
	{
		Message = message;
		Type = type;
		// Sets the order field inherited from PropertyAttribute.
		this.order = order;
	}
}
