using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BelneLia.Enterprise.Integration.Extensions
{
    /// <summary>
    /// Assembly and type reflection extensions
    /// </summary>
    public static class ReflectionExtensions
    {
        /// <summary>
        /// Get types of the assembly which have the expected attribute
        /// </summary>
        public static IEnumerable<KeyValuePair<Type, TAttribute>> GetTypeAttribute<TAttribute>(this Assembly assembly) where TAttribute : class
        {
            // Single throws when a type carries more than one TAttribute, so each matching type
            // must have exactly one.
            return assembly
                .GetTypes()
                .Where(_type => _type.IsDefined(typeof(TAttribute), false))
                .Select(_type => new KeyValuePair<Type, TAttribute>(_type, _type.GetCustomAttributes(typeof(TAttribute), false).Single() as TAttribute));
        }


        /// <summary>
        /// Get properties of the type with their expected attribute
        /// </summary>
        public static IEnumerable<KeyValuePair<PropertyInfo, TAttribute>> GetPropertyAttribute<TAttribute>(this Type type) where TAttribute : class
        {
            // Every public property must carry exactly one TAttribute; Single throws on a property
            // with none or with several.
            return type
                .GetProperties()
                .Select(_propertyInfo => new KeyValuePair<PropertyInfo, TAttribute>(_propertyInfo, _propertyInfo
                    .GetCustomAttributes(false)
                    .Where(_attribute => _attribute is TAttribute)
                    .Select(_attribute => _attribute as TAttribute)
                    .Single()));
        }

    }
}
