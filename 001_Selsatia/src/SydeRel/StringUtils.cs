/*
 * Forwards to string.Join, which throws when values is null.
 */
using System.Collections.Generic;

namespace SydeRel
{
	public static class StringUtils
	{
		public static string Join(string separator, IEnumerable<string> values)
		{
			return string.Join(separator, values);
		}
	}
}
