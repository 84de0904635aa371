/*
 * Returns the first element with the given tag name in document order, or null when none matches,
 * because an out-of-range XmlNodeList index gives null.
 */
using System;
using System.Xml;

namespace SydeRel
{
    public static class XmlDocumentExtensions
    {
        public static XmlNode GetElementByTagName(this XmlDocument self, String name)
        {
            return self.GetElementsByTagName(name)[0];
        }
    }
}
