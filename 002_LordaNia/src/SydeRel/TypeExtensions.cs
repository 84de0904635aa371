/*
 * Reflection helpers: they list a type's base classes, find a method by searching the type and
 * then each base type in turn, and read a member's value by name. GetMethodRecursively and
 * GetBaseTypes both climb BaseType until it is null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace SydeRel
{
    public static class TypeExtensions
    {
        public static IEnumerable<Type> GetBaseTypes(this Type self)
        {
            // Yields from the direct base upward and leaves out the type itself; for a class the
            // last item is object, while an interface or object itself yields nothing.
            var baseType = self.BaseType;
            while (baseType != null)
            {
                yield return baseType;
                baseType = baseType.BaseType;
            }
        }

        public static MethodInfo GetMethodRecursively(this Type self, string name,
            BindingFlags bindingAttr = BindingFlags.Public | BindingFlags.Instance)
        {
            // GetMethod on a derived type does not return private methods declared on its bases,
            // so the recursion reaches them when bindingAttr includes NonPublic.
            var methodInfo = self.GetMethod(name, bindingAttr);
            if (methodInfo != null)
            {
                return methodInfo;
            }

            return self.BaseType != null ? self.BaseType.GetMethodRecursively(name, bindingAttr) : null;
        }

        public static object GetFieldOrPropertyValue(this object self, string name,
            BindingFlags bindingAttr = BindingFlags.Public | BindingFlags.Instance)
        {
            // A field is tried before a property with the same name; a null result means either
            // that no such member exists or that the member holds null.
            var fieldInfo = self.GetType().GetField(name, bindingAttr);
            if (fieldInfo != null)
            {
                return fieldInfo.GetValue(self);
            }

            var propInfo = self.GetType().GetProperty(name, bindingAttr);
            if (propInfo != null)
            {
                return propInfo.GetValue(self, null);
            }

            return null;
        }
    }
}
