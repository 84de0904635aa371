/*
 * Wraps Unity's Component lookup, tag and messaging calls so each first checks its receiver
 * against null and, if it is null, returns a default result instead of calling through. The check
 * uses Unity's overloaded equality on Component, so a destroyed component also counts as null. In
 * that case, lookups that return a component or an array give null and CompareTag gives false.
 * Methods that fill a caller's list or send messages do nothing. Otherwise every method passes its
 * arguments unchanged to the matching Component method.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace SydeRel
{
	public static class NullableComponentExtensions
	{
		/// <summary>
		/// Returns null when self is null or destroyed; otherwise it returns whatever
		/// Component.GetComponent gives for the type, so a null result can mean either case.
		/// </summary>
		public static Component GetComponentIfNotNull(this Component self, Type type)
		{
			if (self == null)
				return default(Component);

			return self.GetComponent(type);
		}

		public static T GetComponentIfNotNull<T>(this Component self)
			where T : Component
		{
			if (self == null)
				return default(T);

			return self.GetComponent<T>();
		}

		/// <summary>
		/// This overload looks the component up by type name, and a null return does not tell a
		/// missing receiver apart from an unmatched name.
		/// </summary>
		public static Component GetComponentIfNotNull(this Component self, string type)
		{
			if (self == null)
				return default(Component);

			return self.GetComponent(type);
		}

		/// <summary>
		/// Searches self's GameObject and its children; when self is null, nothing is searched and
		/// null comes back.
		/// </summary>
		public static Component GetComponentInChildrenIfNotNull(this Component self, Type t)
		{
			if (self == null)
				return default(Component);

			return self.GetComponentInChildren(t);
		}

		/// <summary>
		/// 子を含むコンポーネントをnull check付きで取得
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <returns></returns>
		public static T GetComponentInChildrenIfNotNull<T>(this Component self)
			where T : Component
		{
			if (self == null)
				return default(T);

			return self.GetComponentInChildren<T>();
		}

		/// <summary>
		/// Array results are null, not empty, when self is null, so callers that iterate the result
		/// must check for null first.
		/// </summary>
		public static Component[] GetComponentsInChildrenIfNotNull(this Component self, Type t)
		{
			if (self == null)
				return default(UnityEngine.Component[]);

			return self.GetComponentsInChildren(t);
		}

		public static Component[] GetComponentsInChildrenIfNotNull(this Component self, Type t, bool includeInactive)
		{
			if (self == null)
				return default(UnityEngine.Component[]);

			return self.GetComponentsInChildren(t, includeInactive);
		}

		public static T[] GetComponentsInChildrenIfNotNull<T>(this Component self, bool includeInactive)
			where T : Component
		{
			if (self == null)
				return default(T[]);

			return self.GetComponentsInChildren<T>(includeInactive);
		}

		/// <summary>
		/// <see cref="Component.GetComponentsInChildren{T}(bool, List{T})"/>のnull check付きバージョン
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="includeInactive"></param>
		/// <param name="result"></param>
		public static void GetComponentsInChildrenIfNotNull<T>(this Component self, bool includeInactive, List<T> result)
			where T : Component
		{
			// When self is null the result list is left exactly as the caller passed it, so
			// contents left from an earlier call remain.
			if (self == null)
				return;

			self.GetComponentsInChildren<T>(includeInactive, result);
		}

		public static T[] GetComponentsInChildrenIfNotNull<T>(this Component self)
			where T : Component
		{
			if (self == null)
				return default(T[]);

			return self.GetComponentsInChildren<T>();
		}

		public static void GetComponentsInChildrenIfNotNull<T>(this Component self, List<T> results)
			where T : Component
		{
			if (self == null)
				return;

			self.GetComponentsInChildren<T>(results);
		}

		/// <summary>
		/// Searches self and its parents; a null self returns null without walking the hierarchy.
		/// </summary>
		public static Component GetComponentInParentIfNotNull(this Component self, Type t)
		{
			if (self == null)
				return default(Component);

			return self.GetComponentInParent(t);
		}

		public static T GetComponentInParentIfNotNull<T>(this Component self)
			where T : Component
		{
			if (self == null)
				return default(T);

			return self.GetComponentInParent<T>();
		}

		/// <summary>
		/// As with the children variants, a null self gives a null array rather than an empty one.
		/// </summary>
		public static Component[] GetComponentsInParentIfNotNull(this Component self, Type t)
		{
			if (self == null)
				return default(Component[]);

			return self.GetComponentsInParent(t);
		}

		public static Component[] GetComponentsInParentIfNotNull(this Component self, Type t, bool includeInactive)
		{
			if (self == null)
				return default(Component[]);

			return self.GetComponentsInParent(t, includeInactive);
		}

		public static T[] GetComponentsInParentIfNotNull<T>(this Component self, bool includeInactive)
			where T : Component
		{
			if (self == null)
				return default(T[]);

			return self.GetComponentsInParent<T>(includeInactive);
		}

		public static T[] GetComponentsInParentIfNotNull<T>(this Component self)
			where T : Component
		{
			if (self == null)
				return default(T[]);

			return self.GetComponentsInParent<T>();
		}

		public static Component[] GetComponentsIfNotNull(this Component self, Type type)
		{
			if (self == null)
				return default(Component[]);

			return self.GetComponents(type);
		}

		/// <summary>
		/// This list overload also returns without touching results when self is null, so clear the
		/// list yourself if an empty result is expected.
		/// </summary>
		public static void GetComponentsIfNotNull(this Component self, Type type, List<Component> results)
		{
			if (self == null)
				return;

			self.GetComponents(type, results);
		}

		public static void GetComponentsIfNotNull<T>(this Component self, List<T> results)
			where T : Component
		{
			if (self == null)
				return;

			self.GetComponents(results);
		}

		public static T[] GetComponentsIfNotNull<T>(this Component self)
			where T : Component
		{
			if (self == null)
				return default(T[]);

			return self.GetComponents<T>();
		}

		/// <summary>
		/// False comes back both for a null or destroyed self and for a tag that does not match, so
		/// the two cases cannot be told apart here.
		/// </summary>
		public static bool CompareTagIfNotNull(this Component self, string tag)
		{
			if (self == null)
				return false;

			return self.CompareTag(tag);
		}

		/// <summary>
		/// Message sending on a null self is skipped silently, so even
		/// SendMessageOptions.RequireReceiver cannot report a missing receiver in that case.
		/// </summary>
		public static void SendMessageUpwardsIfNotNull(this Component self, string methodName, object value, SendMessageOptions options)
		{
			if (self == null)
				return;

			self.SendMessageUpwards(methodName, value, options);
		}

		public static void SendMessageUpwardsIfNotNull(this Component self, string methodName, object value)
		{
			if (self == null)
				return;

			self.SendMessageUpwards(methodName, value);
		}

		public static void SendMessageUpwardsIfNotNull(this Component self, string methodName)
		{
			if (self == null)
				return;

			self.SendMessageUpwards(methodName);
		}

		public static void SendMessageUpwardsIfNotNull(this Component self, string methodName, SendMessageOptions options)
		{
			if (self == null)
				return;

			self.SendMessageUpwards(methodName, options);
		}


		/// <summary>
		/// Sends to self's GameObject only; the options argument is passed on unchanged when self
		/// is not null.
		/// </summary>
		public static void SendMessageIfNotNull(this Component self, string methodName, object value, SendMessageOptions options)
		{
			if (self == null)
				return;

			self.SendMessage(methodName, value, options);
		}

		public static void SendMessageIfNotNull(this Component self, string methodName, object value)
		{
			if (self == null)
				return;

			self.SendMessage(methodName, value);
		}

		public static void SendMessageIfNotNull(this Component self, string methodName)
		{
			if (self == null)
				return;

			self.SendMessage(methodName);
		}

		public static void SendMessageIfNotNull(this Component self, string methodName, SendMessageOptions options)
		{
			if (self == null)
				return;

			self.SendMessage(methodName, options);
		}

		/// <summary>
		/// Broadcasts to self's GameObject and its children; a null self sends nothing.
		/// </summary>
		public static void BroadcastMessageIfNotNull(this Component self, string methodName, object parameter, SendMessageOptions options)
		{
			if (self == null)
				return;

			self.BroadcastMessage(methodName, parameter, options);
		}

		public static void BroadcastMessageIfNotNull(this Component self, string methodName, object parameter)
		{
			if (self == null)
				return;

			self.BroadcastMessage(methodName, parameter);
		}

		public static void BroadcastMessageIfNotNull(this Component self, string methodName)
		{
			if (self == null)
				return;

			self.BroadcastMessage(methodName);
		}

		/// <summary>
		/// The options-only overload behaves like the others: nothing happens when self is null.
		/// </summary>
		public static void BroadcastMessageIfNotNull(this Component self, string methodName, SendMessageOptions options)
		{
			if (self == null)
				return;

			self.BroadcastMessage(methodName, options);
		}
	}
}
