/*
 * Rewrites the string values of an object's properties between one domain's aliases and
 * definitions loaded from a definition service. The constructor builds two lookups per definition
 * type once. Each public method then resets the error list and hands the instance to
 * Translator<AliasAttribute> with a render callback, which gets a property, its attribute and the
 * owning object. It returns the errors that callback gathered. A found value is replaced in place,
 * while a miss adds a ResolutionError and leaves the value as it was.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BelneLia.Enterprise.Integration.Attributes;
using BelneLia.Enterprise.Integration.MasterData.Contracts;
using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Translator;
using BelneLia.Enterprise.Integration.Extensions;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.Enterprise.Integration.MasterData.Tools
{
    public sealed class AliasResolver : IDisposable
    {
        #region Private members

            /// <summary>
            /// Empty index list passed to every GetValue and SetValue call, which suits non-indexed
            /// properties only.
            /// </summary>
            static object[] emptyObjectArray = new object[0];
            
            /// <summary>
            /// Holds the misses of the current public call only; each public method assigns a new
            /// list before translating, so a list already returned is not changed by later calls.
            /// </summary>
            private List<ResolutionError> errors;

            // Definition Lookup
            private Dictionary<string, Dictionary<string, string>> definitionIdToAliasNameMap = new Dictionary<string, Dictionary<string, string>>();
            /// <summary>
            /// Keyed by definition type name, then by alias in the constructor's domain, and the
            /// first definition seen for an alias keeps it. The map above is keyed by type name,
            /// then by Id string, and holds that definition's first non-empty alias.
            /// </summary>
            private Dictionary<string, Dictionary<string, Definition>> aliasNameToDefinitionMap = new Dictionary<string, Dictionary<string, Definition>>();
            /// <summary>
            /// Target domain read by renderToDomain; ResolveToDomain sets it, and it stays set
            /// after the call returns.
            /// </summary>
            private string toDomainName = string.Empty;

        #endregion


        /// <summary>
        /// All lookups are built here from the service's results at this moment, so definitions the
        /// service gains later are not in this instance's maps.
        /// </summary>
        public AliasResolver(IDefinitionService definitionService, string domainName)
        {
            init(definitionService, domainName);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Maps each alias value to its definition's Id string; an unknown alias is reported as
        /// "Definition not found".
        /// </summary>
        public IEnumerable<ResolutionError> ResolveToCanonical<T>(T instance) where T: class
        {
            errors = new List<ResolutionError>();
                        
            Translator<AliasAttribute>.Translate(instance, this.renderToCanonical<AliasAttribute>);

            return errors;
        }

        /// <summary>
        /// Same lookup as ResolveToCanonical, but writes the definition's Name instead of its Id.
        /// </summary>
        public IEnumerable<ResolutionError> ResolveToCanonicalName<T>(T instance) where T : class
        {
            errors = new List<ResolutionError>();

            Translator<AliasAttribute>.Translate(instance, this.renderToCanonicalName<AliasAttribute>);

            return errors;
        }

        /// <summary>
        /// Reads Id strings and writes the alias recorded for that Id in the constructor's domain.
        /// </summary>
        public IEnumerable<ResolutionError> ResolveToAlias<T>(T instance) where T: class
        {
            errors = new List<ResolutionError>();

            Translator<AliasAttribute>.Translate(instance, this.renderToAlias<AliasAttribute>);

            return errors;
        }

        public IEnumerable<ResolutionError> ResolveToDomain<T>(T instance, string toDomainName) where T : class
        {
            errors = new List<ResolutionError>();

            // Checked before the field is assigned, so a rejected name leaves the previous target
            // domain in place.
            if (toDomainName.IsNullOrEmpty())
            {
                throw new ArgumentNullException("Invalid Domain");
            }
            this.toDomainName = toDomainName;

            Translator<AliasAttribute>.Translate(instance, this.renderToDomain<AliasAttribute>);

            return errors;
        }

        #region Private Implementation

            /// <summary>
            /// Runs once per instance. For every DefinitionTypeEnum value it creates empty inner
            /// maps even when the service returns no definitions, so a type with no aliases still
            /// counts as known and its values are reported as misses rather than skipped.
            /// </summary>
            private void init(IDefinitionService definitionService, string domainName)
            {
                foreach (DefinitionTypeEnum type in Enum.GetValues(typeof(DefinitionTypeEnum)))
                {
                    string typeName = type.ToString();

                    if (!definitionIdToAliasNameMap.ContainsKey(typeName))
                    {
                        definitionIdToAliasNameMap.Add(typeName, new Dictionary<string, string>());
                    }
                    if (!aliasNameToDefinitionMap.ContainsKey(typeName))
                    {
                        aliasNameToDefinitionMap.Add(typeName, new Dictionary<string, Definition>());
                    }
                    Dictionary<string, string> idAliasMap = definitionIdToAliasNameMap[typeName];
                    Dictionary<string, Definition> aliasDefMap = aliasNameToDefinitionMap[typeName];

                    var definitions = definitionService.GetDefinitions(type);

                    foreach (Definition definition in definitions)
                    {
                        if (definition.Aliases != null)
                        {
                            // Definitions without aliases in this domain add nothing, so their Ids
                            // give "Alias not found" in ResolveToAlias.
                            if (definition.Aliases.ContainsKey(domainName))
                            {
                                foreach (string alias in definition.Aliases[domainName])
                                {
                                    // Empty aliases are skipped. Example: Id 7 with aliases "",
                                    // "A1", "A2" gives "7" -> "A1", and both "A1" and "A2" -> that
                                    // definition.
                                    if (!alias.IsNullOrEmpty())
                                    {
                                        if (!idAliasMap.ContainsKey(definition.Id.ToString()))
                                        {
                                            idAliasMap.Add(definition.Id.ToString(), alias);
                                        }

                                        // When two definitions share an alias, the one the service
                                        // returned first keeps it, and the later one is not found
                                        // by that alias.
                                        if (!aliasDefMap.ContainsKey(alias))
                                        {
                                            aliasDefMap.Add(alias, definition);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            
            }
            
            /// <summary>
            /// The generic T is unused. The cast through object throws InvalidCastException if the
            /// attribute is not a TypeAttribute. A defType that is no DefinitionTypeEnum name has
            /// no map entry, so the value is skipped with no error; the same holds in the other
            /// render methods.
            /// </summary>
            private void renderToCanonical<T>(PropertyInfo propertyInfo, Attribute attribute, object instance)
            where T : TypeAttribute
            {
                string defType = ((TypeAttribute)(object)attribute).Type;
                // A null property value is an unset reference: it is left as it is, with no error.
                object value = propertyInfo.GetValue(instance, emptyObjectArray);
                if (value == null) return;
                // Lookups compare ToString text, so a non-string property is matched by its text
                // form.
                string fromValue = value.ToString();

                if (aliasNameToDefinitionMap.ContainsKey(defType))
                {
                    if (aliasNameToDefinitionMap[defType].ContainsKey(fromValue))
                    {
                        // A string is written back, so the property must accept one; reflection
                        // throws if it cannot.
                        propertyInfo.SetValue(instance, aliasNameToDefinitionMap[defType][fromValue].Id.ToString(), emptyObjectArray);
                    }
                    else
                    {
                        errors.Add(new ResolutionError { DefinitionType = defType, ItemName = fromValue, ErrorCode = "Definition not found" });
                    }
                }
                
            }

            private void renderToCanonicalName<T>(PropertyInfo propertyInfo, Attribute attribute, object instance)
            where T : TypeAttribute
            {
                string defType = ((TypeAttribute)(object)attribute).Type;
                object value = propertyInfo.GetValue(instance, emptyObjectArray);
                if (value == null) return;
                string fromValue = value.ToString();

                if (aliasNameToDefinitionMap.ContainsKey(defType))
                {
                    if (aliasNameToDefinitionMap[defType].ContainsKey(fromValue))
                    {
                        propertyInfo.SetValue(instance, aliasNameToDefinitionMap[defType][fromValue].Name.ToString(), emptyObjectArray);
                    }
                    else
                    {
                        errors.Add(new ResolutionError { DefinitionType = defType, ItemName = fromValue, ErrorCode = "Definition not found" });
                    }
                }

            }

            /// <summary>
            /// A miss here means the Id is unknown or its definition has no non-empty alias in the
            /// constructor's domain.
            /// </summary>
            private void renderToAlias<T>(PropertyInfo propertyInfo, Attribute attribute, object instance)
            where T : TypeAttribute
            {
                string defType = ((TypeAttribute)(object)attribute).Type;
                object value = propertyInfo.GetValue(instance, emptyObjectArray);
                if (value == null) return;
                string fromValue = value.ToString();
                if (definitionIdToAliasNameMap.ContainsKey(defType))
                {
                    if (definitionIdToAliasNameMap[defType].ContainsKey(fromValue))
                    {
                        propertyInfo.SetValue(instance, definitionIdToAliasNameMap[defType][fromValue].ToString(), emptyObjectArray);
                    }
                    else
                    {
                        errors.Add(new ResolutionError { DefinitionType = defType, ItemName = fromValue, ErrorCode = "Alias not found" });
                    }
                }
            }

            private void renderToDomain<T>(PropertyInfo propertyInfo, Attribute attribute, object instance)
           where T : TypeAttribute
            {
                string defType = ((TypeAttribute)(object)attribute).Type;
                object value = propertyInfo.GetValue(instance, emptyObjectArray);
                if (value == null) return;
                string fromValue = value.ToString();

                if (aliasNameToDefinitionMap.ContainsKey(defType))
                {
                    if (aliasNameToDefinitionMap[defType].ContainsKey(fromValue))
                    {
                        if (aliasNameToDefinitionMap[defType][fromValue].Aliases != null &&
                            aliasNameToDefinitionMap[defType][fromValue].Aliases.ContainsKey(toDomainName))
                        {
                            // Empty entries are skipped. Example: target aliases "", "B1" give
                            // "B1", while an all-empty list gives null and falls through to "Alias
                            // not found".
                            string toAlias = aliasNameToDefinitionMap[defType][fromValue].Aliases[toDomainName].FirstOrDefault(_a => !_a.IsNullOrEmpty());
                            if (toAlias != null)
                            {
                                propertyInfo.SetValue(instance, toAlias, emptyObjectArray);
                                return;
                            }
                        }
                        // Reached when the definition has no aliases for the target domain or none
                        // that are non-empty; the value stays as it was.
                        errors.Add(new ResolutionError { DefinitionType = defType, ItemName = fromValue, ErrorCode = "Alias not found" });
                    }
                    else
                    {
                        errors.Add(new ResolutionError { DefinitionType = defType, ItemName = fromValue, ErrorCode = "Definition not found" });
                    }
                }
            }

        #endregion

    }
}
