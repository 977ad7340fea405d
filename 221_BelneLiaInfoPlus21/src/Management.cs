/// <summary>
/// Provides members to manage administrative functions of an InfoPlus.21 server.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="BelneLia.InfoPlus21.Access.Contracts", ConfigurationName="Management", SessionMode=System.ServiceModel.SessionMode.Required)]
public interface Management {
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinedFields", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinedFieldsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinedFieldsServiceExceptionFault" +
        "", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.Fields GetDefinedFields();
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinedFields", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinedFieldsResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.Fields> GetDefinedFieldsAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldDefinitionsByTagName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldDefinitionsByTagNameResponse" +
        "")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldDefinitionsByTagNameServi" +
        "ceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.FieldDefinitionsByTagName GetFieldDefinitionsByTagName(BelneLia.InfoPlus21.Access.Contracts.TagNames definitionTags);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldDefinitionsByTagName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldDefinitionsByTagNameResponse" +
        "")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.FieldDefinitionsByTagName> GetFieldDefinitionsByTagNameAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames definitionTags);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagID", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIDResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIDServiceExceptionFault" +
        "", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    int GetTagID(string tagName);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagID", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIDResponse")]
    System.Threading.Tasks.Task<int> GetTagIDAsync(string tagName);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldID", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldIDResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldIDServiceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    int GetFieldID(string fieldName);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldID", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldIDResponse")]
    System.Threading.Tasks.Task<int> GetFieldIDAsync(string fieldName);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagNameResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagNameServiceExceptio" +
        "nFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    string GetTagName(int tagId);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagNameResponse")]
    System.Threading.Tasks.Task<string> GetTagNameAsync(int tagId);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldNameResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldNameServiceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    string GetFieldName(int tagId, int fieldId);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetFieldNameResponse")]
    System.Threading.Tasks.Task<string> GetFieldNameAsync(int tagId, int fieldId);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferences", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferencesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferencesServiceExceptio" +
        "nFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagReferences FindReferences(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferences", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferencesResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagReferences> FindReferencesAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferencesBySource", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferencesBySourceRespon" +
        "se")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferencesBySourceService" +
        "ExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagReferences FindReferencesBySource(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames, BelneLia.InfoPlus21.Access.Contracts.ReferenceSourceTypeEnum source);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferencesBySource", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/FindReferencesBySourceRespon" +
        "se")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagReferences> FindReferencesBySourceAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames, BelneLia.InfoPlus21.Access.Contracts.ReferenceSourceTypeEnum source);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/FindNonexistingTags", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/FindNonexistingTagsResponse" +
        "")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/FindNonexistingTagsServiceExcept" +
        "ionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagNames FindNonexistingTags(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/FindNonexistingTags", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/FindNonexistingTagsResp" +
        "onse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNames> FindNonexistingTagsAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetAllDefinitionTags", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetAllDefinitionTagsRespon" +
        "se")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetAllDefinitionTagsServiceEx" +
        "ceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagNames GetAllDefinitionTags();
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetAllDefinitionTags", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetAllDefinitionTagsRespon" +
        "se")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNames> GetAllDefinitionTagsAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagNamesByDefinition", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagNamesByDefinitionRes" +
        "ponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagNamesByDefinitionServic" +
        "eExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag GetTagNamesByDefinition(BelneLia.InfoPlus21.Access.Contracts.TagNames definitonTags);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagNamesByDefinition", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagNamesByDefinitionRes" +
        "ponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag> GetTagNamesByDefinitionAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames definitonTags);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/MakeTagsUsable", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/MakeTagsUsableResponse" +
        "")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/MakeTagsUsableServiceException" +
        "Fault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    void MakeTagsUsable(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames, bool usable);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/MakeTagsUsable", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/MakeTagsUsableResponse" +
        "")]
    System.Threading.Tasks.Task MakeTagsUsableAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames, bool usable);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/CreateTags", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/CreateTagsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/CreateTagsServiceException" +
        "Fault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagNames CreateTags(BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag tagsByDefinition);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/CreateTags", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/CreateTagsResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNames> CreateTagsAsync(BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag tagsByDefinition);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagTypeByName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagTypeByNameRespons" +
        "e")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagTypeByNameServiceExce" +
        "ptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagTypeEnum GetTagTypeByName(string name);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagTypeByName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagTypeByNameRespons" +
        "e")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagTypeEnum> GetTagTypeByNameAsync(string name);

    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersByDefinition", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersByDefinitio" +
        "nResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersByDefinition" +
        "ServiceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagIdentifiersByDefinitionTag GetTagIdentifiersByDefinition(BelneLia.InfoPlus21.Access.Contracts.TagNames definitonTags);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersByDefinition", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersByDefinitio" +
        "nResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagIdentifiersByDefinitionTag> GetTagIdentifiersByDefinitionAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames definitonTags);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetServerVersion", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetServerVersionRespo" +
        "nse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetServerVersionServiceExcept" +
        "ionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    System.Version GetServerVersion();
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetServerVersion", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetServerVersionRespo" +
        "nse")]
    System.Threading.Tasks.Task<System.Version> GetServerVersionAsync();

    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetProcessTagDefinitions", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetProcessTagDefinitionsRe" +
        "sponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetProcessTagDefinitionsSer" +
        "viceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagIdentifiers GetProcessTagDefinitions();
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetProcessTagDefinitions", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetProcessTagDefinitionsRe" +
        "sponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagIdentifiers> GetProcessTagDefinitionsAsync();

    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersWithSameDefinition", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersWith" +
        "SameDefinitionResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersWithSame" +
        "DefinitionServiceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagIdentifiers GetTagIdentifiersWithSameDefinition(int startingRecordID, int maxReturn);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersWithSameDefinition", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetTagIdentifiersWith" +
        "SameDefinitionResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagIdentifiers> GetTagIdentifiersWithSameDefinitionAsync(int startingRecordID, int maxReturn);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetMapRecordsByDefinitionTags", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetMapRecordsByDefinitio" +
        "nTagsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetMapRecordsByDefinition" +
        "TagsServiceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag GetMapRecordsByDefinitionTags(BelneLia.InfoPlus21.Access.Contracts.TagNames definitionRecords, bool defaultOrFirst);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetMapRecordsByDefinitionTags", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetMapRecordsByDefinitio" +
        "nTagsResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag> GetMapRecordsByDefinitionTagsAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames definitionRecords, bool defaultOrFirst);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIdentifierByTagName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIdentifierBy" +
        "TagNameResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIdentifier" +
        "ByTagNameServiceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.DefinitionIdentifierByTagName GetDefinitionIdentifierByTagName(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIdentifierByTagName", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIdentifierBy" +
        "TagNameResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.DefinitionIdentifierByTagName> GetDefinitionIdentifierByTagNameAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetSelectors", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetSelectorsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetSelectorsServiceExcepti" +
        "onFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.SelectorsByIds> GetSelectors(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetSelectors", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetSelectorsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.SelectorsByIds>> GetSelectorsAsync(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/AreTagsUsable", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/AreTagsUsableResponse" +
        "")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/AreTagsUsableServiceException" +
        "Fault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    System.Collections.Generic.Dictionary<int, bool> AreTagsUsable(int[] tagIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/AreTagsUsable", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/AreTagsUsableResponse" +
        "")]
    System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, bool>> AreTagsUsableAsync(int[] tagIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/AreFieldsReadOnly", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/AreFieldsReadOnlyResponse" +
        "")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/AreFieldsReadOnlyServiceExceptio" +
        "nFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldAccessRights>> AreFieldsReadOnly(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds, bool ignoreOperatorChangeability);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/AreFieldsReadOnly", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/AreFieldsReadOnlyResponse" +
        "")]
    System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldAccessRights>>> AreFieldsReadOnlyAsync(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds, bool ignoreOperatorChangeability);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetHistoryInfo", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetHistoryInfoResponse" +
        "")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetHistoryInfoServiceExceptio" +
        "nFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.TagHistoryInfo>> GetHistoryInfo(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetHistoryInfo", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetHistoryInfoResponse" +
        "")]
    System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.TagHistoryInfo>>> GetHistoryInfoAsync(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIDs", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIDsResponse" +
        "")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIDsServiceExcept" +
        "ionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    System.Collections.Generic.Dictionary<int, int> GetDefinitionIDs(int[] tagIds);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIDs", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/Management/GetDefinitionIDsResponse" +
        "")]
    System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, int>> GetDefinitionIDsAsync(int[] tagIds);
}
