namespace BelneLia.InfoPlus21.CustomControls.InfoPlus21 {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ManagementClient : System.ServiceModel.ClientBase<BelneLia.InfoPlus21.CustomControls.InfoPlus21.Management>, BelneLia.InfoPlus21.CustomControls.InfoPlus21.Management {
        
        public ManagementClient() {
        }
        
        public ManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.Fields GetDefinedFields() {
            return base.Channel.GetDefinedFields();
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.Fields> GetDefinedFieldsAsync() {
            return base.Channel.GetDefinedFieldsAsync();
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.FieldDefinitionsByTagName GetFieldDefinitionsByTagName(BelneLia.InfoPlus21.Access.Contracts.TagNames definitionTags) {
            return base.Channel.GetFieldDefinitionsByTagName(definitionTags);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.FieldDefinitionsByTagName> GetFieldDefinitionsByTagNameAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames definitionTags) {
            return base.Channel.GetFieldDefinitionsByTagNameAsync(definitionTags);
        }
        
        public int GetTagID(string tagName) {
            return base.Channel.GetTagID(tagName);
        }
        
        public System.Threading.Tasks.Task<int> GetTagIDAsync(string tagName) {
            return base.Channel.GetTagIDAsync(tagName);
        }
        
        public int GetFieldID(string fieldName) {
            return base.Channel.GetFieldID(fieldName);
        }
        
        public System.Threading.Tasks.Task<int> GetFieldIDAsync(string fieldName) {
            return base.Channel.GetFieldIDAsync(fieldName);
        }
        
        public string GetTagName(int tagId) {
            return base.Channel.GetTagName(tagId);
        }
        
        public System.Threading.Tasks.Task<string> GetTagNameAsync(int tagId) {
            return base.Channel.GetTagNameAsync(tagId);
        }
        
        public string GetFieldName(int tagId, int fieldId) {
            return base.Channel.GetFieldName(tagId, fieldId);
        }
        
        public System.Threading.Tasks.Task<string> GetFieldNameAsync(int tagId, int fieldId) {
            return base.Channel.GetFieldNameAsync(tagId, fieldId);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagReferences FindReferences(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames) {
            return base.Channel.FindReferences(tagNames);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagReferences> FindReferencesAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames) {
            return base.Channel.FindReferencesAsync(tagNames);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagReferences FindReferencesBySource(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames, BelneLia.InfoPlus21.Access.Contracts.ReferenceSourceTypeEnum source) {
            return base.Channel.FindReferencesBySource(tagNames, source);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagReferences> FindReferencesBySourceAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames, BelneLia.InfoPlus21.Access.Contracts.ReferenceSourceTypeEnum source) {
            return base.Channel.FindReferencesBySourceAsync(tagNames, source);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagNames FindNonexistingTags(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames) {
            return base.Channel.FindNonexistingTags(tagNames);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNames> FindNonexistingTagsAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames) {
            return base.Channel.FindNonexistingTagsAsync(tagNames);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagNames GetAllDefinitionTags() {
            return base.Channel.GetAllDefinitionTags();
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNames> GetAllDefinitionTagsAsync() {
            return base.Channel.GetAllDefinitionTagsAsync();
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag GetTagNamesByDefinition(BelneLia.InfoPlus21.Access.Contracts.TagNames definitonTags) {
            return base.Channel.GetTagNamesByDefinition(definitonTags);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag> GetTagNamesByDefinitionAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames definitonTags) {
            return base.Channel.GetTagNamesByDefinitionAsync(definitonTags);
        }
        
        public void MakeTagsUsable(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames, bool usable) {
            base.Channel.MakeTagsUsable(tagNames, usable);
        }
        
        public System.Threading.Tasks.Task MakeTagsUsableAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames, bool usable) {
            return base.Channel.MakeTagsUsableAsync(tagNames, usable);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagNames CreateTags(BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag tagsByDefinition) {
            return base.Channel.CreateTags(tagsByDefinition);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNames> CreateTagsAsync(BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag tagsByDefinition) {
            return base.Channel.CreateTagsAsync(tagsByDefinition);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagTypeEnum GetTagTypeByName(string name) {
            return base.Channel.GetTagTypeByName(name);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagTypeEnum> GetTagTypeByNameAsync(string name) {
            return base.Channel.GetTagTypeByNameAsync(name);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagIdentifiersByDefinitionTag GetTagIdentifiersByDefinition(BelneLia.InfoPlus21.Access.Contracts.TagNames definitonTags) {
            return base.Channel.GetTagIdentifiersByDefinition(definitonTags);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagIdentifiersByDefinitionTag> GetTagIdentifiersByDefinitionAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames definitonTags) {
            return base.Channel.GetTagIdentifiersByDefinitionAsync(definitonTags);
        }
        
        public System.Version GetServerVersion() {
            return base.Channel.GetServerVersion();
        }
        
        public System.Threading.Tasks.Task<System.Version> GetServerVersionAsync() {
            return base.Channel.GetServerVersionAsync();
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagIdentifiers GetProcessTagDefinitions() {
            return base.Channel.GetProcessTagDefinitions();
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagIdentifiers> GetProcessTagDefinitionsAsync() {
            return base.Channel.GetProcessTagDefinitionsAsync();
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagIdentifiers GetTagIdentifiersWithSameDefinition(int startingRecordID, int maxReturn) {
            return base.Channel.GetTagIdentifiersWithSameDefinition(startingRecordID, maxReturn);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagIdentifiers> GetTagIdentifiersWithSameDefinitionAsync(int startingRecordID, int maxReturn) {
            return base.Channel.GetTagIdentifiersWithSameDefinitionAsync(startingRecordID, maxReturn);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag GetMapRecordsByDefinitionTags(BelneLia.InfoPlus21.Access.Contracts.TagNames definitionRecords, bool defaultOrFirst) {
            return base.Channel.GetMapRecordsByDefinitionTags(definitionRecords, defaultOrFirst);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag> GetMapRecordsByDefinitionTagsAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames definitionRecords, bool defaultOrFirst) {
            return base.Channel.GetMapRecordsByDefinitionTagsAsync(definitionRecords, defaultOrFirst);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.DefinitionIdentifierByTagName GetDefinitionIdentifierByTagName(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames) {
            return base.Channel.GetDefinitionIdentifierByTagName(tagNames);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.DefinitionIdentifierByTagName> GetDefinitionIdentifierByTagNameAsync(BelneLia.InfoPlus21.Access.Contracts.TagNames tagNames) {
            return base.Channel.GetDefinitionIdentifierByTagNameAsync(tagNames);
        }
        
        public System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.SelectorsByIds> GetSelectors(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds) {
            return base.Channel.GetSelectors(tagsByIds);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.SelectorsByIds>> GetSelectorsAsync(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds) {
            return base.Channel.GetSelectorsAsync(tagsByIds);
        }
        
        public System.Collections.Generic.Dictionary<int, bool> AreTagsUsable(int[] tagIds) {
            return base.Channel.AreTagsUsable(tagIds);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, bool>> AreTagsUsableAsync(int[] tagIds) {
            return base.Channel.AreTagsUsableAsync(tagIds);
        }
        
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldAccessRights>> AreFieldsReadOnly(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds, bool ignoreOperatorChangeability) {
            return base.Channel.AreFieldsReadOnly(tagsByIds, ignoreOperatorChangeability);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldAccessRights>>> AreFieldsReadOnlyAsync(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds, bool ignoreOperatorChangeability) {
            return base.Channel.AreFieldsReadOnlyAsync(tagsByIds, ignoreOperatorChangeability);
        }
        
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.TagHistoryInfo>> GetHistoryInfo(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds) {
            return base.Channel.GetHistoryInfo(tagsByIds);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.TagHistoryInfo>>> GetHistoryInfoAsync(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds> tagsByIds) {
            return base.Channel.GetHistoryInfoAsync(tagsByIds);
        }
        
        public System.Collections.Generic.Dictionary<int, int> GetDefinitionIDs(int[] tagIds) {
            return base.Channel.GetDefinitionIDs(tagIds);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, int>> GetDefinitionIDsAsync(int[] tagIds) {
            return base.Channel.GetDefinitionIDsAsync(tagIds);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataAccessClient : System.ServiceModel.ClientBase<BelneLia.InfoPlus21.CustomControls.InfoPlus21.DataAccess>, BelneLia.InfoPlus21.CustomControls.InfoPlus21.DataAccess {
        
        public DataAccessClient() {
        }
        
        public DataAccessClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataAccessClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataAccessClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataAccessClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagValuesByNames GetTagValuesByNames(BelneLia.InfoPlus21.Access.Contracts.Tags tagList) {
            return base.Channel.GetTagValuesByNames(tagList);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagValuesByNames> GetTagValuesByNamesAsync(BelneLia.InfoPlus21.Access.Contracts.Tags tagList) {
            return base.Channel.GetTagValuesByNamesAsync(tagList);
        }
        
        public void SetTagValuesByNames(BelneLia.InfoPlus21.Access.Contracts.TagValuesByNames tagValueList) {
            base.Channel.SetTagValuesByNames(tagValueList);
        }
        
        public System.Threading.Tasks.Task SetTagValuesByNamesAsync(BelneLia.InfoPlus21.Access.Contracts.TagValuesByNames tagValueList) {
            return base.Channel.SetTagValuesByNamesAsync(tagValueList);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds GetTagValuesByIds(BelneLia.InfoPlus21.Access.Contracts.TagsById tagList) {
            return base.Channel.GetTagValuesByIds(tagList);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds> GetTagValuesByIdsAsync(BelneLia.InfoPlus21.Access.Contracts.TagsById tagList) {
            return base.Channel.GetTagValuesByIdsAsync(tagList);
        }
        
        public void SetTagValuesByIds(BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds tagValueList) {
            base.Channel.SetTagValuesByIds(tagValueList);
        }
        
        public System.Threading.Tasks.Task SetTagValuesByIdsAsync(BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds tagValueList) {
            return base.Channel.SetTagValuesByIdsAsync(tagValueList);
        }
        
        public BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds GetHistoryValuesByIds(BelneLia.InfoPlus21.Access.Contracts.HistoryRequests requests) {
            return base.Channel.GetHistoryValuesByIds(requests);
        }
        
        public System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds> GetHistoryValuesByIdsAsync(BelneLia.InfoPlus21.Access.Contracts.HistoryRequests requests) {
            return base.Channel.GetHistoryValuesByIdsAsync(requests);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServerManagementClient : System.ServiceModel.ClientBase<BelneLia.InfoPlus21.CustomControls.InfoPlus21.ServerManagement>, BelneLia.InfoPlus21.CustomControls.InfoPlus21.ServerManagement {
        
        public ServerManagementClient() {
        }
        
        public ServerManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServerManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServerManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServerManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetIP21Group200FolderPath() {
            return base.Channel.GetIP21Group200FolderPath();
        }
        
        public System.Threading.Tasks.Task<string> GetIP21Group200FolderPathAsync() {
            return base.Channel.GetIP21Group200FolderPathAsync();
        }
        
        public string GetIP21EnvironmentVariable(string variableName) {
            return base.Channel.GetIP21EnvironmentVariable(variableName);
        }
        
        public System.Threading.Tasks.Task<string> GetIP21EnvironmentVariableAsync(string variableName) {
            return base.Channel.GetIP21EnvironmentVariableAsync(variableName);
        }
        
        public int GetMaxHistorySizePerCall() {
            return base.Channel.GetMaxHistorySizePerCall();
        }
        
        public System.Threading.Tasks.Task<int> GetMaxHistorySizePerCallAsync() {
            return base.Channel.GetMaxHistorySizePerCallAsync();
        }
        
        public void SetTLSData(string key, string userContext) {
            base.Channel.SetTLSData(key, userContext);
        }
        
        public System.Threading.Tasks.Task SetTLSDataAsync(string key, string userContext) {
            return base.Channel.SetTLSDataAsync(key, userContext);
        }
    }
}
