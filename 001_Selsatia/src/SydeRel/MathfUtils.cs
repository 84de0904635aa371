using UnityEngine;

namespace SydeRel
{
	public static class MathfUtils
	{
		/// <summary>From a to b by t, t not clamped.</summary>
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * t;
		}

		/// <summary>The point at t (0 to 1) on the cubic Bezier curve p1 (start), p2, p3 (controls), p4 (end).</summary>
		public static Vector2 BezierCurve(Vector2 p1, Vector2 p2, Vector2 p3, Vector2 p4, float t)
		{
			float u = 1f - t;
			return u * u * u * p1 + 3f * u * u * t * p2 + 3f * u * t * t * p3 + t * t * t * p4;
		}
	}
}
