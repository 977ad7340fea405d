#if INFOPLUS21_CONTRACT_COPIES // copy of the BelneLia.InfoPlus21.Access.Contracts types built in part 155
namespace BelneLia.InfoPlus21.Access.Contracts {

    /// <summary>
    /// History request type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HistoryRequestType", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    public enum HistoryRequestType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeWeighted = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeWeighted2 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BestFit = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actuals = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActualsAndCurrent = 5,

        /// <summary>
        /// Extended time weighted average
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeWeightExtended = 6,

        /// <summary>
        /// Extended time weighted average 2
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeWeightExtended2 = 7,
    }
    
    /// <summary>
    /// The outsiders request type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutsidersRequestType", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    public enum OutsidersRequestType : int {

        /// <summary>
        /// None outsiders requested
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// The before sample requested
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Before = 1,
        
        /// <summary>
        /// The after sample requested
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        After = 2,
        
        /// <summary>
        /// Both samples requested
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Both = 3,
                
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Interpolate = 4,

        /// <summary>
        /// Good before outsider
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GoodBefore = 8,

        /// <summary>
        /// Good after outsider
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GoodAfter = 16,

        /// <summary>
        /// Both good outsiders
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GoodBoth = 24,

        /// <summary>
        /// Suspect before outsider
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SuspectBefore = 32,

        /// <summary>
        /// Suspect after outsider
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SuspectAfter = 64,

        /// <summary>
        /// Suspect both outsiders
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SuspectBoth = 96,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReferenceSourceType", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    public enum ReferenceSourceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AspenCalc = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IP21Tag = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQLplusQuery = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TagType", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    public enum TagType : int {
        
        /// <summary>
        /// Tag type not found or unknown
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefinitionRecord = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FieldDefinition = 2,
        
        /// <summary>
        /// A folder record
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FolderRecord = 3,
        
        /// <summary>
        /// A selector record
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelectorRecord = 4,
        
        /// <summary>
        /// A tag record
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tag = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldReferenceType", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    public enum FieldReferenceType : int {
        
        /// <summary>
        /// Field reference type not found or unknown
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// A record field
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Record = 1,
        
        /// <summary>
        /// A disk history count field
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DiskHistoryCount = 2,
        
        /// <summary>
        /// A scratch pad field
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScratchPad = 3,
        
        /// <summary>
        /// A repeat area counter record or field
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RepeatAreaCounter = 4,
        
        /// <summary>
        /// A selector key record or field
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelectorKey = 5,
    }
}
#endif

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="BelneLia.InfoPlus21.Access.Contracts", ConfigurationName="ServerManagement", SessionMode=System.ServiceModel.SessionMode.Required)]
public interface ServerManagement {
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21Group200FolderPath", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21Group200FolderPathRe" +
        "sponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21Group200FolderPathSer" +
        "viceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    string GetIP21Group200FolderPath();
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21Group200FolderPath", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21Group200FolderPathRe" +
        "sponse")]
    System.Threading.Tasks.Task<string> GetIP21Group200FolderPathAsync();

    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21EnvironmentVariable", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21EnvironmentVariab" +
        "leResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21EnvironmentVariab" +
        "leServiceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    string GetIP21EnvironmentVariable(string variableName);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21EnvironmentVariable", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetIP21EnvironmentVariab" +
        "leResponse")]
    System.Threading.Tasks.Task<string> GetIP21EnvironmentVariableAsync(string variableName);
    
    /// <summary>
    /// Gets the maximum history size per call.
    /// </summary>
    /// <returns>The maximum history size per call.</returns>
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetMaxHistorySizePerCall", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetMaxHistorySizePerCallRe" +
        "sponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetMaxHistorySizePerCallSer" +
        "viceExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    int GetMaxHistorySizePerCall();
    
    /// <summary>
    /// Gets the maximum history size per call.
    /// </summary>
    /// <returns>The maximum history size per call.</returns>
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetMaxHistorySizePerCall", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/GetMaxHistorySizePerCallRe" +
        "sponse")]
    System.Threading.Tasks.Task<int> GetMaxHistorySizePerCallAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/SetTLSData", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/SetTLSDataRespo" +
        "nse")]
    [System.ServiceModel.FaultContractAttribute(typeof(BelneLia.InfoPlus21.Access.Contracts.ServiceException), Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/SetTLSDataServic" +
        "eExceptionFault", Name="ServiceException", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    void SetTLSData(string key, string userContext);
    
    [System.ServiceModel.OperationContractAttribute(Action="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/SetTLSData", ReplyAction="BelneLia.InfoPlus21.Access.Contracts/ServerManagement/SetTLSDataRespo" +
        "nse")]
    System.Threading.Tasks.Task SetTLSDataAsync(string key, string userContext);
}
