using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace BelneLia.Enterprise.Integration.Translator
{
    /// <summary>
    /// Walks an object graph (nested objects and collections) and calls the render callback once
    /// for every TAttribute on every property that carries it, with the object owning the property.
    /// The callback reads and replaces the value; properties without the attribute are walked into.
    /// </summary>
    public static class Translator<TAttribute> where TAttribute : Attribute
    {
        private static readonly object[] emptyObjectArray = new object[0];

        public static void Translate(object instance, Action<PropertyInfo, Attribute, object> render)
        {
            translate(instance, render, new HashSet<object>(ReferenceComparer.Instance));
        }

        private static void translate(object instance, Action<PropertyInfo, Attribute, object> render, HashSet<object> visited)
        {
            if (instance == null || instance is string || instance.GetType().IsPrimitive || instance.GetType().IsEnum || !visited.Add(instance))
            {
                return;
            }

            if (instance is IEnumerable items)
            {
                foreach (object item in items)
                {
                    translate(item, render, visited);
                }
                return;
            }

            foreach (PropertyInfo property in instance.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length != 0)
                {
                    continue;
                }

                object[] attributes = property.GetCustomAttributes(typeof(TAttribute), true);
                if (attributes.Length != 0)
                {
                    foreach (Attribute attribute in attributes)
                    {
                        render(property, attribute, instance);
                    }
                }
                else if (!property.PropertyType.IsValueType && property.PropertyType != typeof(string))
                {
                    translate(property.GetValue(instance, emptyObjectArray), render, visited);
                }
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }

            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
