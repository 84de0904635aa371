/*
 * Turns a non-generic Hashtable into a Dictionary whose keys and values are both strings.
 */
using System.Collections;
using System.Collections.Generic;

namespace SydeRel
{
	public static class HashtableExtensions
	{
		public static Dictionary<string, string> ToDictionary(this Hashtable table)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			foreach (DictionaryEntry entry in table)
			{
				// A null value becomes an empty string; keys whose text matches, such as 1 and
				// "1", collapse into one entry, and the one enumerated last wins.
				result[entry.Key.ToString()] = entry.Value == null ? string.Empty : entry.Value.ToString();
			}
			return result;
		}
	}
}
