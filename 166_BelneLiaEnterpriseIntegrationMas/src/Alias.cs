/*
 * Serializable dictionary types for alias lookups: AliasRequest maps each DefinitionTypeEnum to a
 * DefinitionNames list, and AliasResponse maps each type to an AliasMap of string pairs.
 * AliasTable holds a list of strings per string key and is the type that Definition.Aliases
 * carries.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

using System.ServiceModel;

namespace BelneLia.Enterprise.Integration.MasterData.Contracts
{
    //*********************************************************************
    //
    // ALIAS MAP (INTERNAL)
    //
    //*********************************************************************
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class AliasMap : Dictionary<String,String>
    {
        public AliasMap()
        {
        }
    }
    //*********************************************************************
    //
    // ALIAS TABLE
    //
    //*********************************************************************
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class AliasTable : Dictionary<String,IList<String>>
    {
        public AliasTable()
        {
        }
        /// <summary>
        /// Copies every entry of the given dictionary, but the IList values are references, so a
        /// list edited later shows the change in both dictionaries.
        /// </summary>
        public AliasTable(IDictionary<String,IList<String>> aliasTable) : base(aliasTable)
        {
        }
    }
    //*********************************************************************
    //
    // ALIAS REQUEST
    //
    //*********************************************************************
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class AliasRequest : Dictionary<DefinitionTypeEnum,DefinitionNames>
    {
        /// <summary>
        /// Keys are unique, so a request names each definition type once, and all names for that
        /// type go together in its DefinitionNames list.
        /// </summary>
        public AliasRequest()
        {
        }
    }
    //*********************************************************************
    //
    // ALIAS RESPONSE
    //
    //*********************************************************************
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class AliasResponse : Dictionary<DefinitionTypeEnum,AliasMap>
    {
        public AliasResponse()
        {
        }
    }
}

#pragma warning restore 1591
