using UnityEngine;

namespace SydeRel
{
	/// <summary>Shortcuts on a GameObject for its life, its components and its local transform.</summary>
	public static class GameObjectExtensions
	{
		public static void Destroy(this GameObject self)
		{
			Object.Destroy(self);
		}

		public static void DestroyIfNotNull(this GameObject self)
		{
			if (self != null)
			{
				Object.Destroy(self);
			}
		}

		public static void DontDestroyOnLoad(this GameObject self)
		{
			Object.DontDestroyOnLoad(self);
		}

		/// <summary>GetComponent, with an error logged when the object has none.</summary>
		public static T GetComponentWithLog<T>(this GameObject self)
		{
			T component = self.GetComponent<T>();
			if (component == null)
			{
				Debug.LogError(typeof(T).Name + " not found on " + self.name);
			}
			return component;
		}

		public static T GetComponentWithLog<T>(this Component self)
		{
			return self.gameObject.GetComponentWithLog<T>();
		}

		/// <summary>Puts the object under the parent, keeping its local position, rotation and scale.</summary>
		public static void SetParent(this GameObject self, GameObject parent)
		{
			self.transform.SetParent(parent == null ? null : parent.transform, false);
		}

		public static Vector3 GetLocalPosition(this GameObject self)
		{
			return self.transform.localPosition;
		}

		public static void SetLocalPosition(this GameObject self, Vector3 position)
		{
			self.transform.localPosition = position;
		}

		public static void SetLocalPosition(this GameObject self, float x, float y)
		{
			self.transform.localPosition = new Vector3(x, y, self.transform.localPosition.z);
		}

		public static void SetLocalPosition(this GameObject self, float x, float y, float z)
		{
			self.transform.localPosition = new Vector3(x, y, z);
		}

		public static void SetLocalPositionX(this GameObject self, float x)
		{
			Vector3 p = self.transform.localPosition;
			self.transform.localPosition = new Vector3(x, p.y, p.z);
		}

		public static void SetLocalPositionY(this GameObject self, float y)
		{
			Vector3 p = self.transform.localPosition;
			self.transform.localPosition = new Vector3(p.x, y, p.z);
		}

		public static void SetLocalPositionZ(this GameObject self, float z)
		{
			Vector3 p = self.transform.localPosition;
			self.transform.localPosition = new Vector3(p.x, p.y, z);
		}

		public static void ResetLocalPosition(this GameObject self)
		{
			self.transform.localPosition = Vector3.zero;
		}

		public static Vector3 GetLocalScale(this GameObject self)
		{
			return self.transform.localScale;
		}

		public static float GetLocalScaleX(this GameObject self)
		{
			return self.transform.localScale.x;
		}

		public static void SetLocalScale(this GameObject self, Vector3 scale)
		{
			self.transform.localScale = scale;
		}

		public static void SetLocalScale(this GameObject self, float x, float y)
		{
			self.transform.localScale = new Vector3(x, y, self.transform.localScale.z);
		}

		public static void ResetLocalScale(this GameObject self)
		{
			self.transform.localScale = Vector3.one;
		}
	}
}
