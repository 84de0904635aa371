/*
 * LINQ-style filtering for the non-generic XmlNodeList. The Where variants yield matching nodes
 * lazily, and First and FirstOrDefault return the first match in list order. When nothing matches,
 * First throws InvalidOperationException and FirstOrDefault returns null.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace SydeRel
{
	public static class XmlNodeListExtensions
	{
		public static IEnumerable<XmlNode> Where( this XmlNodeList self, Func<XmlNode, bool> predicate )
		{
			foreach( XmlNode n in self )
			{
				if( predicate( n ) )
				{
					yield return n;
				}
			}
		}

		public static IEnumerable<XmlNode> Where( this XmlNodeList self, Func<XmlNode, int, bool> predicate )
		{
			// The index is each node's zero-based position in the whole list and counts rejected
			// nodes too, so index % 2 == 0 keeps the 1st, 3rd and 5th nodes.
			int index = 0;
			foreach( XmlNode n in self )
			{
				if( predicate( n, index ++ ) )
				{
					yield return n;
				}
			}
		}

		public static XmlNode First( this XmlNodeList self, Func<XmlNode, bool> predicate )
		{
			foreach( XmlNode node in self )
			{
				if( predicate( node ) )
				{
					return node;
				}
			}
			throw new InvalidOperationException();
		}

		public static XmlNode FirstOrDefault( this XmlNodeList self, Func<XmlNode, bool> predicate )
		{
			foreach( XmlNode node in self )
			{
				if( predicate( node ) )
				{
					return node;
				}
			}
			return null;
		}
	}
}
