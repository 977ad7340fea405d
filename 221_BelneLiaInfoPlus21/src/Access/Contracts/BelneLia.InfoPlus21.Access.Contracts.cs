#if INFOPLUS21_CONTRACT_COPIES // copy of the BelneLia.InfoPlus21.Access.Contracts types built in part 155
namespace BelneLia.InfoPlus21.Access.Contracts {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TagValue", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts"
        )]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.Fields))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.Field))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagNames))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.FieldDefinitionsByTagName))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.FieldDefinitions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.FieldDefinition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.FieldReferenceType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.Selectors))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagReferences))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagReference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ReferenceInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ReferenceSourceType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagNamesByDefinitionTag))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagIdentifiersByDefinitionTag))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagIdentifiers))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.DefinitionIdentifierByTagName))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.FieldIds))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.SelectorsByIds))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.FieldAccessRights))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagHistoryInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.Tags))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.FieldNames))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagValuesByNames))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagValuesByName))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagsById))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.TagValuesById))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.HistoryRequests))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.HistoryRequestById))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.HistoryQuery))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.OutsidersRequestType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.HistoryRequestType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldIds>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.SelectorsByIds>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(int[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, bool>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldAccessRights>>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.FieldAccessRights>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.TagHistoryInfo>>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, BelneLia.InfoPlus21.Access.Contracts.TagHistoryInfo>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, int>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.TypeCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Version))]
    public class TagValue : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int LevelField;
        
        private int StatusField;
        
        private System.DateTime TimestampField;
        
        private object ValueField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Level {
            get {
                return this.LevelField;
            }
            set {
                this.LevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HistoryQuery", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts"
        )]
    public class HistoryQuery : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime EndTimeField;
        
        private int MaxCountField;
        
        private OutsidersRequestType OusidersTypeField;
        
        private HistoryRequestType RequestTypeField;
        
        private bool ReturnStepField;
        
        private System.TimeSpan SamplingIntervalField;
        
        private System.DateTime StartTimeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxCount {
            get {
                return this.MaxCountField;
            }
            set {
                this.MaxCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OutsidersRequestType OusidersType {
            get {
                return this.OusidersTypeField;
            }
            set {
                this.OusidersTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HistoryRequestType RequestType {
            get {
                return this.RequestTypeField;
            }
            set {
                this.RequestTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReturnStep {
            get {
                return this.ReturnStepField;
            }
            set {
                this.ReturnStepField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan SamplingInterval {
            get {
                return this.SamplingIntervalField;
            }
            set {
                this.SamplingIntervalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
    }
}
#endif

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="BelneLia.InfoPlus21.Access.Contracts", ConfigurationName="DataAccess", SessionMode=System.ServiceModel.SessionMode.Required)]
public interface DataAccess {
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByNames", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByNamesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByNamesServiceExceptionFault" +
        "", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagValuesByNames GetTagValuesByNames(BelneLia.InfoPlus21.Access.Contracts.Tags tagList);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByNames", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByNamesResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagValuesByNames> GetTagValuesByNamesAsync(BelneLia.InfoPlus21.Access.Contracts.Tags tagList);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByNames", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByNamesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByNamesServiceExceptionFault" +
        "", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    void SetTagValuesByNames(BelneLia.InfoPlus21.Access.Contracts.TagValuesByNames tagValueList);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByNames", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByNamesResponse")]
    System.Threading.Tasks.Task SetTagValuesByNamesAsync(BelneLia.InfoPlus21.Access.Contracts.TagValuesByNames tagValueList);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByIds", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByIdsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByIdsServiceExceptionFaul" +
        "t", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds GetTagValuesByIds(BelneLia.InfoPlus21.Access.Contracts.TagsById tagList);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByIds", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetTagValuesByIdsResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds> GetTagValuesByIdsAsync(BelneLia.InfoPlus21.Access.Contracts.TagsById tagList);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByIds", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByIdsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByIdsServiceExceptionFaul" +
        "t", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    void SetTagValuesByIds(BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds tagValueList);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByIds", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/SetTagValuesByIdsResponse")]
    System.Threading.Tasks.Task SetTagValuesByIdsAsync(BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds tagValueList);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetHistoryValuesByIds", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetHistoryValuesByIdsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetHistoryValuesByIdsServiceExceptionFa" +
        "ult", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds GetHistoryValuesByIds(BelneLia.InfoPlus21.Access.Contracts.HistoryRequests requests);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetHistoryValuesByIds", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/DataAccess/GetHistoryValuesByIdsResponse")]
    System.Threading.Tasks.Task<BelneLia.InfoPlus21.Access.Contracts.TagValuesByIds> GetHistoryValuesByIdsAsync(BelneLia.InfoPlus21.Access.Contracts.HistoryRequests requests);
}
