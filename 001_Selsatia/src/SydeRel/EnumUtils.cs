using System;
using System.Linq;

namespace SydeRel
{
	public static class EnumUtils
	{
		/// <summary>The members of the enum in declaration order.</summary>
		public static T[] GetValues<T>()
		{
			return Enum.GetValues(typeof(T)).Cast<T>().ToArray();
		}

		/// <summary>How many members the enum has.</summary>
		public static int GetLength<T>() where T : struct
		{
			return Enum.GetValues(typeof(T)).Length;
		}
	}
}
