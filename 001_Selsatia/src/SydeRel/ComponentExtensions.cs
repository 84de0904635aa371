/*
 * Gives any component short calls on its transform and game object: position, scale, active state,
 * parent, layer, lookup, clone and destroy. Most forward to GameObject extensions of the same
 * name. Only the Safe and IfNotNull variants allow a null component; the others assume there is
 * one.
 */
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

		public static void SetLocalPosition(this Component self, float x, float y)
		{
			self.gameObject.SetLocalPosition(x, y);
		}

		public static void SetLocalPosition(this Component self, float x, float y, float z)
		{
			self.gameObject.SetLocalPosition(x, y, z);
		}

		public static void SetLocalPositionX(this Component self, float x)
		{
			self.gameObject.SetLocalPositionX(x);
		}

		public static void SetLocalPositionY(this Component self, float y)
		{
			self.gameObject.SetLocalPositionY(y);
		}

		public static void SetLocalPositionZ(this Component self, float z)
		{
			self.gameObject.SetLocalPositionZ(z);
		}

		public static void SetLocalScale(this Component self, float x, float y)
		{
			self.gameObject.SetLocalScale(x, y);
		}

		public static void SetLocalScaleX(this Component self, float x)
		{
			// Copies the current scale so that only x changes; the Vector3 that transform returns
			// cannot be edited in place.
			Vector3 s = self.transform.localScale;
			self.transform.localScale = new Vector3(x, s.y, s.z);
		}

		public static void SetLocalScaleY(this Component self, float y)
		{
			// Same pattern for y.
			Vector3 s = self.transform.localScale;
			self.transform.localScale = new Vector3(s.x, y, s.z);
		}

		public static Vector3 GetPosition(this Component self)
		{
			return self.transform.position;
		}

		/// <summary>The child at the path below the component's object, with an error logged when there is none.</summary>
		public static Transform FindWithLog(this Component self, string path)
		{
			return self.gameObject.FindWithLog(path);
		}

		public static void SetLocalScale(this Component self, Vector3 scale)
		{
			self.transform.localScale = scale;
		}

		/// <summary>Puts the component's object under the parent (if both are there).</summary>
		public static void SafeSetParent(this Component self, GameObject parent)
		{
			// Unity's null test also counts a destroyed component as null, so such a component is
			// skipped; a null parent is passed on to the GameObject overload.
			if (self != null)
			{
				self.gameObject.SafeSetParent(parent);
			}
		}

		public static void SafeSetParent(this Component self, Component parent)
		{
			// Both sides are checked before the parent's object is read, which would fail on a
			// null parent.
			if (self != null && parent != null)
			{
				self.gameObject.SafeSetParent(parent.gameObject);
			}
		}

		public static void ToggleActive(this Component self, bool isActive)
		{
			// Same effect as SetActive.
			self.gameObject.SetActive(isActive);
		}

		public static void ToggleActiveIfNotNull(this Component self, bool isActive)
		{
			// Null or destroyed components are skipped.
			if (self != null)
			{
				self.gameObject.SetActive(isActive);
			}
		}

		public static void SetLayerRecursively(this Component self, int layer)
		{
			self.gameObject.SetLayerRecursively(layer);
		}

		public static float GetLocalScaleX(this Component self)
		{
			return self.transform.localScale.x;
		}

		/// <summary>A copy of the component's object beside it (see GameObjectUtils.Clone).</summary>
		public static T Clone<T>(this T self) where T : Component
		{
			// The return type stays T, so no cast is needed.
			return GameObjectUtils.Clone(self);
		}

		public static GameObject FindGameObjectWithLog(this Component self, string path)
		{
			return self.gameObject.FindGameObjectWithLog(path);
		}

		public static void DestroyGameObject(this Component self)
		{
			// Removes the whole object, not just the component; Unity carries out the destroy at
			// the end of the frame.
			Object.Destroy(self.gameObject);
		}

		public static void AddLocalEulerAngleZ(this Component self, float z)
		{
			// Adds to the current z angle; Unity may report angles in 0 to 360, so -10 can read
			// back as 350.
			Vector3 a = self.transform.localEulerAngles;
			self.transform.localEulerAngles = new Vector3(a.x, a.y, a.z + z);
		}
	}
}
