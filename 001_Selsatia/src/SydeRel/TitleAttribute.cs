using System;
using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// A heading drawn above a field in the inspector: its text, its margins (left, right, top, bottom),
	/// font size and colour.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class TitleAttribute : PropertyAttribute
	{
		public string Title;
		public float MarginLeft;
		public float MarginRight;
		public float MarginTop;
		public float MarginBottom;
		public int FontSize;
		public Color FontColor;

		public TitleAttribute(string title)
		{
			Title = title;
		}

		public TitleAttribute(string title, float marginLeft, float marginRight, float marginTop, float marginBottom, int fontSize, float r, float g, float b)
		{
			Title = title;
			MarginLeft = marginLeft;
			MarginRight = marginRight;
			MarginTop = marginTop;
			MarginBottom = marginBottom;
			FontSize = fontSize;
			FontColor = new Color(r, g, b);
		}
	}
}
