using UnityEngine;
using Selsatia.Common;

namespace SydeRel
{
	/// <summary>Shortcuts on objects, components, names and numbers that the start scenes and their widgets call.</summary>
	public static class StartPathExtensions
	{
		public static void DestroyImmediate(this UnityEngine.Object self)
		{
			if (self != null) UnityEngine.Object.DestroyImmediate(self);
		}

		/// <summary>Destroys the component's whole GameObject; a null component is left alone.</summary>
		public static void DestroyGameObjectIfNotNull(this Component self)
		{
			if (self != null) UnityEngine.Object.Destroy(self.gameObject);
		}

		public static T SafeGetComponent<T>(this Component self)
		{
			return self == null ? default(T) : self.gameObject.SafeGetComponent<T>();
		}

		public static float GetLocalPositionX(this Component self)
		{
			return self.transform.localPosition.x;
		}

		public static void AddLocalPositionX(this UIBase self, float x)
		{
			self.SetLocalPositionX(self.LocalPosition.x + x);
		}

		/// <summary>True when a GameObject of this name is in the scene.</summary>
		public static bool Exists(this string name)
		{
			return GameObject.Find(name) != null;
		}

		/// <summary>Destroys the GameObject of this name, if there is one.</summary>
		public static void DestoryIfExist(this string name)
		{
			GameObject.Find(name).Destroy();
		}

		/// <summary>Adds value and wraps the result into 0 .. max-1 (2 + 1 with max 3 gives 0, 0 - 1 gives 2).</summary>
		public static int Repeat(this int self, int value, int max)
		{
			return ((self + value) % max + max) % max;
		}
	}
}
