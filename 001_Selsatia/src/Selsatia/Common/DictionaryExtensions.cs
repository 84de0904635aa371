using System.Collections.Generic;
using SydeRel;
using UnityEngine;
using Selsatia.Manager;

namespace Selsatia.Common
{
	/// <summary>
	/// 辞書のExtensions
	/// </summary>
	public static class DictionaryExtensions
	{
		/// <summary>
		/// 値に置き換わったセレクター
		/// </summary>
		/// <param name="self"></param>
		/// <param name="key"></param>
		public static void SetActive<T>(this Dictionary<T, IActivable> self, Selectable<T> key)
		{
			// Forwards the selector's current Value to the key overload.
			self.SetActive(key.Value);
		}

		/// <summary>
		/// 値で活性化/非活性化のセレクター
		/// </summary>
		/// <param name="self"></param>
		/// <param name="key"></param>
		public static void SetActive<T>(this Dictionary<T, IActivable> self, T key) 
		{
			// Everything is switched off first so that only the chosen entry ends up active. A
			// missing key throws only after all entries are already off.
			self.ForEach(c => c.Value.SetActive(false));
			self[key].SetActive(true);
		}
		
		/// <summary>
		/// 値で活性化/非活性化のセレクター
		/// </summary>
		/// <param name="self"></param>
		/// <param name="key"></param>
		public static void SetActive<T>(this Dictionary<T, IResettablePosition> self, T key) 
		{
			// Same order as above: clear all, then enable one.
			self.ForEach(c => c.Value.SetActive(false));
			self[key].SetActive(true);
		}

		/// <summary>
		/// 値で活性化/非活性化のセレクター
		/// </summary>
		/// <param name="self"></param>
		/// <param name="key"></param>
		public static void SetActive<T>(this Dictionary<T, Component> self, T key) 
		{
			// Same order as above: clear all, then enable one.
			self.ForEach(c => c.Value.SetActive(false));
			self[key].SetActive(true);
		}
		
		/// <summary>
		/// 値で活性化/非活性化のセレクター
		/// </summary>
		/// <param name="self"></param>
		/// <param name="key"></param>
		public static void SetActive<T>(this Dictionary<T, GameObject> self, T key)
		{
			// Same order as above: clear all, then enable one.
			self.ForEach(c => c.Value.SetActive(false));
			self[key].SetActive(true);
		}
	}
}
