// Stand-in for Unity's engine (UnityEngine): the Component lookups by type and into a caller's list
// that the project's null-safe component helpers call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public partial class Component
	{
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
		{
			result.Clear();
			result.AddRange(GetComponentsInChildren<T>(includeInactive));
		}

		public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }

		public Component GetComponentInParent(Type type) { return GetComponentsInParent(type).FirstOrDefault(); }

		public Component[] GetComponentsInParent(Type type, bool includeInactive = false)
		{
			var list = new List<Component>();
			for (Transform t = transform; t != null; t = t.parent)
				if (includeInactive || t.gameObject.activeInHierarchy) list.AddRange(t.gameObject.GetComponents(type));
			return list.ToArray();
		}

		public void GetComponents(Type type, List<Component> results)
		{
			results.Clear();
			results.AddRange(GetComponents(type));
		}

		public void GetComponents<T>(List<T> results)
		{
			results.Clear();
			results.AddRange(GetComponents<T>());
		}
	}
}
