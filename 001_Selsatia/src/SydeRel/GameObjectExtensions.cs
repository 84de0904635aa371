using System.Linq;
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

		/// <summary>Puts the object under the parent (if there is one), keeping its local position, rotation and scale.</summary>
		public static void SafeSetParent(this GameObject self, GameObject parent)
		{
			if (self != null && parent != null)
			{
				self.transform.SetParent(parent.transform, false);
			}
		}

		public static void SafeSetParent(this GameObject self, Component parent)
		{
			if (parent != null)
			{
				self.SafeSetParent(parent.gameObject);
			}
		}

		public static void ToggleActive(this GameObject self, bool isActive)
		{
			self.SetActive(isActive);
		}

		public static void ToggleActiveIfNotNull(this GameObject self, bool isActive)
		{
			if (self != null)
			{
				self.SetActive(isActive);
			}
		}

		/// <summary>The child at the path below the object, with an error logged when there is none.</summary>
		public static GameObject FindGameObjectWithLog(this GameObject self, string path)
		{
			Transform child = self.transform.Find(path);
			if (child == null)
			{
				Debug.LogError(path + " not found under " + self.name);
				return null;
			}
			return child.gameObject;
		}

		/// <summary>The child at the path below the object; null when there is none.</summary>
		public static GameObject FindGameObject(this GameObject self, string path)
		{
			Transform child = self.transform.Find(path);
			return child == null ? null : child.gameObject;
		}

		/// <summary>FindGameObject on an object that may be null (null then).</summary>
		public static GameObject SafeFindGameObject(this GameObject self, string path)
		{
			return self == null ? null : self.FindGameObject(path);
		}

		/// <summary>The object's T, added when it has none (null on a null object).</summary>
		public static T SafeGetComponent<T>(this GameObject self)
		{
			if (self == null) return default(T);
			T component = self.GetComponent<T>();
			return component != null ? component : (T)(object)self.AddComponent(typeof(T));
		}

		/// <summary>A copy beside the object (see GameObjectUtils.Clone).</summary>
		public static GameObject Clone(this GameObject self)
		{
			return GameObjectUtils.Clone(self);
		}

		public static Transform GetParent(this GameObject self)
		{
			return self.transform.parent;
		}

		/// <summary>The child at the path below the object, with an error logged when there is none.</summary>
		public static Transform FindWithLog(this GameObject self, string path)
		{
			GameObject child = self.FindGameObjectWithLog(path);
			return child == null ? null : child.transform;
		}

		public static Vector3 GetPosition(this GameObject self)
		{
			return self.transform.position;
		}

		public static float GetPositionX(this GameObject self)
		{
			return self.transform.position.x;
		}

		public static float GetPositionY(this GameObject self)
		{
			return self.transform.position.y;
		}

		public static float GetPositionZ(this GameObject self)
		{
			return self.transform.position.z;
		}

		public static void SetPosition(this GameObject self, Vector3 position)
		{
			self.transform.position = position;
		}

		public static void SetPositionX(this GameObject self, float x)
		{
			Vector3 p = self.transform.position;
			self.transform.position = new Vector3(x, p.y, p.z);
		}

		public static void SetPositionY(this GameObject self, float y)
		{
			Vector3 p = self.transform.position;
			self.transform.position = new Vector3(p.x, y, p.z);
		}

		public static void SetLocalEulerAngle(this GameObject self, Vector3 angles)
		{
			self.transform.localEulerAngles = angles;
		}

		public static void SetLocalEulerAngleZ(this GameObject self, float z)
		{
			Vector3 a = self.transform.localEulerAngles;
			self.transform.localEulerAngles = new Vector3(a.x, a.y, z);
		}

		public static void SetLocalEulerAngleY(this GameObject self, float y)
		{
			Vector3 a = self.transform.localEulerAngles;
			self.transform.localEulerAngles = new Vector3(a.x, y, a.z);
		}

		public static void SetEulerAngleX(this GameObject self, float x)
		{
			Vector3 a = self.transform.eulerAngles;
			self.transform.eulerAngles = new Vector3(x, a.y, a.z);
		}

		public static void SetEulerAngleY(this GameObject self, float y)
		{
			Vector3 a = self.transform.eulerAngles;
			self.transform.eulerAngles = new Vector3(a.x, y, a.z);
		}

		public static void SetEulerAngleZ(this GameObject self, float z)
		{
			Vector3 a = self.transform.eulerAngles;
			self.transform.eulerAngles = new Vector3(a.x, a.y, z);
		}

		public static float GetEulerAngleY(this GameObject self)
		{
			return self.transform.eulerAngles.y;
		}

		public static void AddEulerAngleY(this GameObject self, float y)
		{
			self.SetEulerAngleY(self.GetEulerAngleY() + y);
		}

		/// <summary>Turns the object to face the world position.</summary>
		public static void LookAt(this GameObject self, Vector3 worldPosition)
		{
			self.transform.LookAt(worldPosition);
		}

		/// <summary>FindDeep, with an error logged when nothing has the name.</summary>
		public static GameObject FindDeepWithLog(this GameObject self, string name)
		{
			GameObject found = self.FindDeep(name);
			if (found == null)
			{
				Debug.LogError(name + " not found under " + self.name);
			}
			return found;
		}

		/// <summary>GetComponentInChildren (inactive ones too), with an error logged when there is none.</summary>
		public static T GetComponentInChildrenWithLog<T>(this GameObject self)
		{
			T component = self.GetComponentInChildren<T>(true);
			if (component == null)
			{
				Debug.LogError(typeof(T).Name + " not found under " + self.name);
			}
			return component;
		}

		/// <summary>GetComponentsInChildren (inactive ones too), with an error logged when there are none.</summary>
		public static T[] GetComponentsInChildrenWithLog<T>(this GameObject self)
		{
			T[] components = self.GetComponentsInChildren<T>(true);
			if (components.Length == 0)
			{
				Debug.LogError(typeof(T).Name + " not found under " + self.name);
			}
			return components;
		}

		/// <summary>The first object named so anywhere below this one (inactive ones too); null when there is none.</summary>
		public static GameObject FindDeep(this GameObject self, string name)
		{
			var found = self.GetComponentsInChildren<Transform>(true).FirstOrDefault(c => c != self.transform && c.name == name);
			return found == null ? null : found.gameObject;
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

		public static void SetLocalScale(this GameObject self, float x, float y, float z)
		{
			self.transform.localScale = new Vector3(x, y, z);
		}

		public static void SetLocalScaleX(this GameObject self, float x)
		{
			Vector3 s = self.transform.localScale;
			self.transform.localScale = new Vector3(x, s.y, s.z);
		}

		public static void SetLocalScaleY(this GameObject self, float y)
		{
			Vector3 s = self.transform.localScale;
			self.transform.localScale = new Vector3(s.x, y, s.z);
		}

		public static float GetLocalPositionX(this GameObject self)
		{
			return self.transform.localPosition.x;
		}

		public static float GetLocalPositionY(this GameObject self)
		{
			return self.transform.localPosition.y;
		}

		public static float GetLocalPositionZ(this GameObject self)
		{
			return self.transform.localPosition.z;
		}

		public static void SetActiveIfNotNull(this GameObject self, bool isActive)
		{
			if (self != null)
			{
				self.SetActive(isActive);
			}
		}

		/// <summary>Every object below this one (children, their children, ...); inactive ones only if asked.</summary>
		public static GameObject[] GetChildren(this GameObject self, bool includeInactive)
		{
			return self.GetComponentsInChildren<Transform>(includeInactive)
				.Where(c => c != self.transform)
				.Select(c => c.gameObject)
				.ToArray();
		}

		public static void DestroyAllChild(this GameObject self)
		{
			foreach (Transform child in self.transform)
			{
				Object.Destroy(child.gameObject);
			}
		}

		/// <summary>Puts the object and everything below it on the layer.</summary>
		public static void SetLayerRecursively(this GameObject self, int layer)
		{
			self.layer = layer;
			foreach (Transform child in self.transform)
			{
				child.gameObject.SetLayerRecursively(layer);
			}
		}

		public static void ResetLocalScale(this GameObject self)
		{
			self.transform.localScale = Vector3.one;
		}
	}
}
