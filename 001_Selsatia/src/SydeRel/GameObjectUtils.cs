using System.Linq;
using UnityEngine;

namespace SydeRel
{
	/// <summary>Creating, copying and finding GameObjects.</summary>
	public static class GameObjectUtils
	{
		/// <summary>A new empty object under the parent, at its origin.</summary>
		public static GameObject Create(string name, GameObject parent)
		{
			var go = new GameObject(name);
			if (parent != null)
			{
				go.transform.SetParent(parent.transform, false);
			}
			return go;
		}

		/// <summary>A new object under the parent carrying a T.</summary>
		public static T Create<T>(string name, GameObject parent) where T : Component
		{
			return Create(name, parent).AddComponent<T>();
		}

		/// <summary>A copy (named "... (Clone)") with no parent.</summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			return Object.Instantiate(original);
		}

		/// <summary>A copy that keeps the original's name.</summary>
		public static GameObject InstantiateWithoutClone(GameObject original)
		{
			var copy = Object.Instantiate(original);
			copy.name = original.name;
			return copy;
		}

		/// <summary>A copy beside the original: same parent, same local position, rotation and scale.</summary>
		public static GameObject Clone(GameObject original)
		{
			Transform from = original.transform;
			var copy = Object.Instantiate(original, from.parent);
			copy.transform.localPosition = from.localPosition;
			copy.transform.localRotation = from.localRotation;
			copy.transform.localScale = from.localScale;
			return copy;
		}

		public static T Clone<T>(T original) where T : Component
		{
			return Clone(original.gameObject).GetComponent<T>();
		}

		/// <summary>GameObject.Find, with an error logged when nothing is found.</summary>
		public static GameObject FindWithLog(string name)
		{
			var go = GameObject.Find(name);
			if (go == null)
			{
				Debug.LogError("GameObject not found: " + name);
			}
			return go;
		}

		public static T FindComponentWithLog<T>(string name) where T : Component
		{
			var go = FindWithLog(name);
			return go == null ? null : go.GetComponentWithLog<T>();
		}

		/// <summary>Every object that has no parent.</summary>
		public static GameObject[] GetRootList()
		{
			return Object.FindObjectsOfType<GameObject>().Where(c => c.transform.parent == null).ToArray();
		}
	}
}
