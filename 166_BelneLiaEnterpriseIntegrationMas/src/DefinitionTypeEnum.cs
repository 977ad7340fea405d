/*
 * Lists the kinds of master-data definition that alias requests and definition queries are keyed
 * by.
 */
#pragma warning disable 1591


using System.Runtime.Serialization;

using System.ServiceModel;

namespace BelneLia.Enterprise.Integration.MasterData.Contracts
{
    //*********************************************************************
    //
    // DEFINITION TYPE
    //
    //*********************************************************************
    [DataContract(Namespace=NameSpaces.SERVICE)]
    public enum DefinitionTypeEnum
    {
        /// <summary>
        /// EnumMember makes each value travel by its name, so renaming a member changes the wire
        /// contract for clients, while reordering members does not.
        /// </summary>
        [EnumMember]
        DomainNamespace,
        [EnumMember]
        Equipment,
        [EnumMember]
        Generic,
        [EnumMember]
        Location,
        [EnumMember]
        Material,
        [EnumMember]
        Property,
        [EnumMember]
        QuantityType,
        [EnumMember]
        UnitOfMeasure
    }
}

#pragma warning restore 1591
