using UnityEngine;

namespace SydeRel
{
	/// <summary>The GameObject shortcuts on a component (its object).</summary>
	public static class ComponentExtensions
	{
		public static void SetActive(this Component self, bool isActive)
		{
			self.gameObject.SetActive(isActive);
		}

		public static Vector3 GetLocalPosition(this Component self)
		{
			return self.transform.localPosition;
		}

		public static float GetLocalPositionY(this Component self)
		{
			return self.transform.localPosition.y;
		}

		public static void SetLocalPosition(this Component self, Vector3 position)
		{
			self.transform.localPosition = position;
		}

		public static void SetLocalScale(this Component self, Vector3 scale)
		{
			self.transform.localScale = scale;
		}
	}
}
