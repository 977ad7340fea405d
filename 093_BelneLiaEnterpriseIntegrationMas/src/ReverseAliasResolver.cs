/*
 * Replaces property values through a caller-supplied map from definition type name to
 * value-and-replacement pairs, passing a callback to Translator<AliasAttribute>. Values missing
 * from the map, or whose type has no map, are left unchanged, and no errors are collected.
 */
using System;
using System.Reflection;
using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Translator;
using System.Collections.Generic;
using BelneLia.Enterprise.Integration.Attributes;

namespace BelneLia.Enterprise.Integration.MasterData.Tools
{
    //Resolve back to Canonical
    public class ReverseAliasResolver : IDisposable
    {
        readonly IDictionary<string, IDictionary<string, string>> map;

        public ReverseAliasResolver(IDictionary<string, IDictionary<string, string>> definitionNameMap)
        {
            // The caller's dictionary is kept by reference, so changes made to it later are seen
            // by later Resolve calls.
            map = definitionNameMap;
        }
        
        public ReverseAliasResolver(IDictionary<string, string> definitionNameMap, string typeName)
        {
            // Wraps one value map under a single type name; properties of any other type are left
            // alone.
            map = new Dictionary<string, IDictionary<string, string>>{{typeName, definitionNameMap}};
        }

        public void Dispose()
        {

        }

        public void Resolve<T>(T instance) where T : class
        {
            Translator<AliasAttribute>.Translate(instance, this.resolve<AliasAttribute>);
        }
    
        #region Private members

            private static object[] emptyObjectArray = new object[0];

            void resolve<T>(PropertyInfo propertyInfo, Attribute attribute, object instance)
                where T : TypeAttribute
            {
                var defType = ((TypeAttribute)(object)attribute).Type;

                if (map.ContainsKey(defType))
                {
                    // Read only for mapped types; a null value is an unset reference and is left
                    // as it is.
                    var value = propertyInfo.GetValue(instance, emptyObjectArray);
                    if (value == null) return;
                    var toValue = value.ToString();
                    // Matching uses the value's ToString text, and the replacement is written as
                    // it is stored in the map.
                    if (map[defType].ContainsKey(toValue))
                    {
                        propertyInfo.SetValue(instance, map[defType][toValue], emptyObjectArray);
                    }
                }
            }

        #endregion

    }
}
