/*
 * Forwards to Array.ForEach, which throws on a null array or action.
 */
using System;

namespace SydeRel
{
	public static class ArrayExtensions
	{
		public static void ForEach<T>(this T[] self, Action<T> action)
		{
			Array.ForEach(self, action);
		}
	}
}
