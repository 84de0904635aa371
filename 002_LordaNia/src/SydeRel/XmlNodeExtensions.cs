/*
 * Read an attribute by name: ValueAt throws when the attribute is missing, while ValueAtOrDefault
 * returns an empty string instead.
 */
using System;
using System.Xml;

namespace SydeRel
{
	public static class XmlNodeExtensions
	{
		public static string ValueAt( this XmlNode self, string name )
		{
			return self.Attributes[ name ].Value;
		}
		public static string ValueAtOrDefault( this XmlNode self, string name )
		{
			var attribute = self.Attributes[ name ];
			return ( attribute != null ) ? attribute.Value : String.Empty;
		}
	}
}
