// Stand-in for NGUI (UI toolkit for Unity): NGUITools (children from templates, activation, colours) and
// BetterList, the growable list whose buffer callers write into directly.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class NGUITools
{
	/// <summary>A new empty child of the parent, on the parent's layer.</summary>
	public static GameObject AddChild(GameObject parent)
	{
		var go = new GameObject();
		if (parent != null)
		{
			go.transform.SetParent(parent.transform, false);
			go.layer = parent.layer;
		}
		return go;
	}

	/// <summary>A clone of the template, made a child of the parent with a reset local transform.</summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab);
		if (go != null && parent != null)
		{
			Transform t = go.transform;
			t.SetParent(parent.transform, false);
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	public static void Destroy(Object obj)
	{
		if (obj == null) return;
		if (obj is GameObject go) go.transform.SetParent(null);
		Object.Destroy(obj);
	}

	public static void SetActive(GameObject go, bool state) { SetActive(go, state, true); }

	public static void SetActive(GameObject go, bool state, bool compatibilityMode)
	{
		if (go != null) go.SetActive(state);
	}

	/// <summary>Premultiplies the colour by its alpha.</summary>
	public static Color ApplyPMA(Color c)
	{
		if (c.a != 1f)
		{
			c.r *= c.a;
			c.g *= c.a;
			c.b *= c.a;
		}
		return c;
	}
}

public class BetterList<T> : IEnumerable<T>
{
	public T[] buffer;
	public int size;

	public T this[int i] { get { return buffer[i]; } set { buffer[i] = value; } }

	public void Add(T item)
	{
		if (buffer == null || size == buffer.Length)
		{
			T[] grown = new T[buffer == null ? 32 : buffer.Length * 2];
			if (buffer != null) System.Array.Copy(buffer, grown, size);
			buffer = grown;
		}
		buffer[size++] = item;
	}

	public void Clear() { size = 0; }

	public void Release() { size = 0; buffer = null; }

	public T[] ToArray()
	{
		T[] a = new T[size];
		if (size > 0) System.Array.Copy(buffer, a, size);
		return a;
	}

	public IEnumerator<T> GetEnumerator()
	{
		for (int i = 0; i < size; ++i) yield return buffer[i];
	}

	IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
}
