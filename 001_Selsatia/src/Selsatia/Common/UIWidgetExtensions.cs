namespace Selsatia.Common
{
	using UnityEngine;

	public static class UIWidgetExtensions
	{
		/// <summary>
		/// The widget's rectangle in its parent's space: its local corners moved by its local
		/// position.
		/// </summary>
		public static Rect GetLocalRect(this UIWidget self)
		{
			Vector3[] corners = self.localCorners;
			Vector3 position = self.transform.localPosition;
			float xMin = position.x + corners[0].x;
			float yMin = position.y + corners[0].y;
			return new Rect(xMin, yMin, corners[2].x - corners[0].x, corners[2].y - corners[0].y);
		}
	}
}
