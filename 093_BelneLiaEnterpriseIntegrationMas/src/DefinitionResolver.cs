/*
 * Converts or checks definition names and Ids held in an object's properties, using per-type name
 * and Id lookups built once from a definition service. Each public method resets the shared error
 * list, passes the instance to Translator<AliasAttribute> with one callback, and returns what that
 * pass collected. ResolveToId and ResolveToName rewrite values in place. ValidateIds and
 * ValidateNames only report values that are not found and leave the object unchanged. No domain is
 * involved: lookups use the definitions' own names and Ids.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BelneLia.Enterprise.Integration.Attributes;
using BelneLia.Enterprise.Integration.MasterData.Contracts;
using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Translator;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.Enterprise.Integration.MasterData.Tools
{
    public sealed class DefinitionResolver : IDisposable
    {
        #region Private members

            static object[] emptyObjectArray = new object[0];

            /// <summary>
            /// Replaced by each public method, so it holds the misses of the latest pass only.
            /// </summary>
            List<ResolutionError> errors;
            
            // Definition Lookup
            private Dictionary<string, DefinitionsByName> nameToDefinitionMap = new Dictionary<string, DefinitionsByName>();
            /// <summary>
            /// Derived from nameToDefinitionMap in init, and maps each type name to Id strings and
            /// their definitions.
            /// </summary>
            private Dictionary<string, Dictionary<string, Definition>> idToDefinitionMap = new Dictionary<string, Dictionary<string, Definition>>();
        
        #endregion

        /// <summary>
        /// Reads every definition type from the service once; if two definitions of one type share
        /// an Id, construction throws (see init).
        /// </summary>
        public DefinitionResolver(IDefinitionService definitionService)
        {
            init(definitionService);
        }

        public void Dispose()
        {
        }

        public IEnumerable<ResolutionError> ResolveToId<T>(T instance) where T : class
        {
            errors = new List<ResolutionError>();
            
            Translator<AliasAttribute>.Translate(instance, this.renderToId<AliasAttribute>);

            return errors;
        }

        public IEnumerable<ResolutionError> ResolveToName<T>(T instance) where T : class
        {
            errors = new List<ResolutionError>();

            Translator<AliasAttribute>.Translate(instance, this.renderToName<AliasAttribute>);

            return errors;
        }

        /// <summary>
        /// Reports Id values with no definition of their type; nothing is rewritten.
        /// </summary>
        public IEnumerable<ResolutionError> ValidateIds<T>(T instance) where T : class
        {
            errors = new List<ResolutionError>();

            Translator<AliasAttribute>.Translate(instance, this.validateIds<AliasAttribute>);

            return errors;
        }

        /// <summary>
        /// Reports name values with no definition of their type; nothing is rewritten.
        /// </summary>
        public IEnumerable<ResolutionError> ValidateNames<T>(T instance) where T : class
        {
            errors = new List<ResolutionError>();

            Translator<AliasAttribute>.Translate(instance, this.validateNames<AliasAttribute>);

            return errors;
        }

        #region Private Implementation

            /// <summary>
            /// The name map for each type is replaced by the service's result, and the Id map is
            /// rebuilt from its values, so both always describe the same definitions.
            /// </summary>
            private void init(IDefinitionService definitionService)
            {
                foreach (DefinitionTypeEnum type in Enum.GetValues(typeof(DefinitionTypeEnum)))
                {
                    string typeName = type.ToString();

                    if (!nameToDefinitionMap.ContainsKey(typeName))
                    {
                        nameToDefinitionMap.Add(typeName, new DefinitionsByName());
                    }
                    if (!idToDefinitionMap.ContainsKey(typeName))
                    {
                        idToDefinitionMap.Add(typeName, new Dictionary<string, Definition>());
                    }

                    nameToDefinitionMap[typeName] = definitionService.GetDefinitionsByName(type);
                    // ToDictionary keys on Id text and throws ArgumentException if two definitions
                    // of one type share an Id. Example: definitions with Ids 5 and 6 give keys "5"
                    // and "6".
                    idToDefinitionMap[typeName] = nameToDefinitionMap[typeName].Values.ToDictionary(_d => _d.Id.ToString());
                }            
            }
            
            /// <summary>
            /// Looks the value up as a definition name and writes back that definition's Id as a
            /// string; a miss is reported as "Definition Name not found". A defType that is no
            /// DefinitionTypeEnum name is skipped with no error.
            /// </summary>
            private void renderToId<T>(PropertyInfo propertyInfo, Attribute attribute, object instance)
            where T : TypeAttribute
            {
                string defType = ((TypeAttribute)(object)attribute).Type;
                // A null property value is an unset reference: it is left as it is, with no error.
                object value = propertyInfo.GetValue(instance, emptyObjectArray);
                if (value == null) return;
                string fromValue = value.ToString();

                if (nameToDefinitionMap.ContainsKey(defType))
                {
                    if (nameToDefinitionMap[defType].ContainsKey(fromValue))
                    {
                        propertyInfo.SetValue(instance, nameToDefinitionMap[defType][fromValue].Id.ToString(), emptyObjectArray);
                    }
                    else
                    {
                        errors.Add(new ResolutionError { DefinitionType = defType, ItemName = fromValue, ErrorCode = "Definition Name not found" });
                    }
                }
            }

            /// <summary>
            /// Inverse of renderToId: reads an Id string and writes the Name, and a miss gives
            /// "Definition Id not found".
            /// </summary>
            private void renderToName<T>(PropertyInfo propertyInfo, Attribute attribute, object instance)
            where T : TypeAttribute
            {
                string defType = ((TypeAttribute)(object)attribute).Type;
                object value = propertyInfo.GetValue(instance, emptyObjectArray);
                if (value == null) return;
                string fromValue = value.ToString();
                if (idToDefinitionMap.ContainsKey(defType))
                {
                    if (idToDefinitionMap[defType].ContainsKey(fromValue))
                    {
                        propertyInfo.SetValue(instance, idToDefinitionMap[defType][fromValue].Name.ToString(), emptyObjectArray);
                    }
                    else
                    {
                        errors.Add(new ResolutionError { DefinitionType = defType, ItemName = fromValue, ErrorCode = "Definition Id not found" });
                    }
                }
            }

            /// <summary>
            /// Same lookup as renderToId without the write, so the instance is never changed.
            /// </summary>
            private void validateNames<T>(PropertyInfo propertyInfo, Attribute attribute, object instance)
            where T : TypeAttribute
            {
                string defType = ((TypeAttribute)(object)attribute).Type;
                object value = propertyInfo.GetValue(instance, emptyObjectArray);
                if (value == null) return;
                string fromValue = value.ToString();

                if (nameToDefinitionMap.ContainsKey(defType))
                {
                    if (!nameToDefinitionMap[defType].ContainsKey(fromValue))
                    {
                        errors.Add(new ResolutionError { DefinitionType = defType, ItemName = fromValue, ErrorCode = "Definition Name not found" });
                    }
                }
            }

            /// <summary>
            /// Same lookup as renderToName without the write.
            /// </summary>
            private void validateIds<T>(PropertyInfo propertyInfo, Attribute attribute, object instance)
            where T : TypeAttribute
            {
                string defType = ((TypeAttribute)(object)attribute).Type;
                object value = propertyInfo.GetValue(instance, emptyObjectArray);
                if (value == null) return;
                string fromValue = value.ToString();

                if (idToDefinitionMap.ContainsKey(defType))
                {
                    if (!idToDefinitionMap[defType].ContainsKey(fromValue))
                    {
                        errors.Add(new ResolutionError { DefinitionType = defType, ItemName = fromValue, ErrorCode = "Definition Id not found" });
                    }
                }
            }

        #endregion
    }
}
