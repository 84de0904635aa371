using UnityEngine;

namespace SydeRel
{
	public static class ColorUtils
	{
		/// <summary>An opaque colour from 0-255 channel values.</summary>
		public static Color Create(int r, int g, int b)
		{
			return new Color(r / 255f, g / 255f, b / 255f, 1f);
		}

		/// <summary>An opaque colour from a 0xRRGGBB number.</summary>
		public static Color ToRGB(int rgb)
		{
			return Create((rgb >> 16) & 0xff, (rgb >> 8) & 0xff, rgb & 0xff);
		}
	}
}
