/*
 * Inner dictionary levels of UomResponse, plus the DefinitionNames list that AliasRequest uses as
 * its value.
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
    // UNITS OF MEASURE
    //
    //*********************************************************************
    //
    // KEY/VALUE
    //
    // Target Key: Target Id
    // Value:      UomResponseItem
    //
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class UomResponseTarget : Dictionary<Int32,UomResponseItem>
    {
        /// <summary>
        /// Each integer target id holds one UomResponseItem; Add with an id already present throws,
        /// while the indexer replaces the earlier item.
        /// </summary>
        public UomResponseTarget()
        {
        }
    }
    //*********************************************************************
    //
    // KEY/VALUE
    //
    // Key:   Source Name
    // Value: Target
    //
    //*********************************************************************
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class UomResponseSource : Dictionary<String,UomResponseTarget>
    {
        /// <summary>
        /// Source names are compared ordinally and case-sensitively, so unit names that differ only
        /// in case fall into separate entries.
        /// </summary>
        public UomResponseSource()
        {
        }
    }
    //*********************************************************************
    //
    // LISTS
    //
    //*********************************************************************
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class DefinitionNames : List<String>
    {
        /// <summary>
        /// Unlike the dictionary types, this list accepts duplicate and null names and keeps their
        /// order.
        /// </summary>
        public DefinitionNames()
        {
        }
    }
}

#pragma warning restore 1591
