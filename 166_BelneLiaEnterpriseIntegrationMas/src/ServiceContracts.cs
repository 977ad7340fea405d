/*
 * Declares three WCF service contracts: alias resolution between domains, retrieval of definitions
 * in several keyed shapes, and unit-of-measure validation and conversion. Each operation may
 * return ServiceFaults as a typed fault detail, and the ServiceKnownType attributes list the
 * collection types the serializer must accept. Overloads that share a C# method name get distinct
 * wire names through OperationContract Name, since a WCF contract needs unique operation names;
 * clients bind to those names, so renaming one breaks existing callers.
 */
#pragma warning disable 1591

using System;


using System.ServiceModel;

namespace BelneLia.Enterprise.Integration.MasterData.Contracts
{
    //*********************************************************************
    //
    // ALIAS SERVICE
    //
    //*********************************************************************
    [ServiceContract(Namespace=NameSpaces.SERVICE,SessionMode=SessionMode.Allowed)]
    [ServiceKnownType(typeof(DefinitionTypeEnum))]
    [ServiceKnownType(typeof(AliasRequest))]
    [ServiceKnownType(typeof(AliasResponse))]
    public interface IAliasingService : IDisposable
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        Boolean IsValidDomainName(String domainName);
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        AliasResponse ResolveAliases(String fromDomainName, AliasRequest aliasRequest);
        /// <summary>
        /// Same C# name as the operation above plus a target domain, so it is exposed as
        /// ResolveAliasesToDomain; the two-argument form takes no target domain.
        /// </summary>
        [OperationContract(Name = "ResolveAliasesToDomain")]
        [FaultContract(typeof(ServiceFaults))]
        AliasResponse ResolveAliases(String fromDomainName, String toDomainName, AliasRequest aliasRequest);
    }
    //*********************************************************************
    //
    // DEFINITION SERVICE
    //
    //*********************************************************************
    [ServiceContract(Namespace=NameSpaces.SERVICE,SessionMode=SessionMode.Allowed)]
    [ServiceKnownType(typeof(DefinitionTypeEnum))]
    [ServiceKnownType(typeof(Definitions))]
    [ServiceKnownType(typeof(DefinitionsByName))]
    [ServiceKnownType(typeof(DefinitionsByGuid))]
    public interface IDefinitionService : IDisposable
    {
        /// <summary>
        /// Returns a flat list for one DefinitionTypeEnum value; the ByGuid, ByName and ById
        /// variants return Definition objects keyed for direct lookup instead.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        Definitions GetDefinitions(DefinitionTypeEnum definitionType);
        /// <summary>
        /// Each UsingHierarchy overload adds a hierarchy name as a second argument and has its own
        /// wire name, one per lookup shape.
        /// </summary>
        [OperationContract(Name = "GetDefinitionsUsingHierarchy")]
        [FaultContract(typeof(ServiceFaults))]
        Definitions GetDefinitions(DefinitionTypeEnum definitionType, String hierarchyName);
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        DefinitionsByGuid GetDefinitionsByGuid(DefinitionTypeEnum definitionType);
        [OperationContract(Name = "GetDefinitionsByGuidUsingHierarchy")]
        [FaultContract(typeof(ServiceFaults))]
        DefinitionsByGuid GetDefinitionsByGuid(DefinitionTypeEnum definitionType, String hierarchyName);
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        DefinitionsByName GetDefinitionsByName(DefinitionTypeEnum definitionType);
        [OperationContract(Name = "GetDefinitionsByNameUsingHierarchy")]
        [FaultContract(typeof(ServiceFaults))]
        DefinitionsByName GetDefinitionsByName(DefinitionTypeEnum definitionType, String hierarchyName);
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        DefinitionsById GetDefinitionsById(DefinitionTypeEnum definitionType);
        [OperationContract(Name = "GetDefinitionsByIdUsingHierarchy")]
        [FaultContract(typeof(ServiceFaults))]
        DefinitionsById GetDefinitionsById(DefinitionTypeEnum definitionType, String hierarchyName);
        /// <summary>
        /// Takes no argument and returns Definition lists grouped by DefinitionTypeEnum.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        DefinitionsByType GetHierarchyDefinitionsByType();
    }
    //*********************************************************************
    //
    // UNITS OF MEASURE CONVERSION SERVICE
    //
    //*********************************************************************
    [ServiceContract(Namespace=NameSpaces.SERVICE,SessionMode=SessionMode.Allowed)]
    [ServiceKnownType(typeof(UomRequest))]
    [ServiceKnownType(typeof(UomResponse))]
    public interface IUomConversionService : IDisposable
    {
        //
        // VALIDATE ONE
        //
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        Boolean IsValidUomName(String uomName);
        /// <summary>
        /// Domain-qualified counterpart of IsValidUomName; the FromDomain suffix keeps its wire
        /// name distinct, as with the conversion overloads below.
        /// </summary>
        [OperationContract(Name = "IsValidUomNameFromDomain")]
        [FaultContract(typeof(ServiceFaults))]
        Boolean IsValidUomName(String fromDomainName, String uomName);
        //
        // CONVERT ONE
        //
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        UomResponseItem ConvertUomItem(UomRequestItem uomRequestItem);
        [OperationContract(Name = "ConvertUomItemFromDomain")]
        [FaultContract(typeof(ServiceFaults))]
        UomResponseItem ConvertUomItem(String fromDomainName, UomRequestItem uomRequestItem);
        //
        // CONVERT MANY
        //
        [OperationContract]
        [FaultContract(typeof(ServiceFaults))]
        UomResponse ConvertUoms(UomRequest uomRequest);
        /// <summary>
        /// Batch form: takes a list of UomRequestItem and returns nested dictionaries whose
        /// innermost values are UomResponseItem entries holding the converted TargetValue.
        /// </summary>
        [OperationContract(Name = "ConvertUomsFromDomain")]
        [FaultContract(typeof(ServiceFaults))]
        UomResponse ConvertUoms(String fromDomainName, UomRequest uomRequest);
    }
}

#pragma warning restore 1591
