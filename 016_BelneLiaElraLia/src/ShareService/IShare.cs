namespace BelneLia.ElraLia.ShareService {
    
    /// <summary>
    /// Status of a shared model on the share service, as GetModelStatus and DeleteModel answer it.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ModelStatus", Namespace="http://schemas.datacontract.org/2004/07/Aspen.ixreRio.Simulation.ShareServiceContract")]
    public enum ModelStatus : int {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NOT_FOUND = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        STARTED = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        PROCESSING = 2,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        COMPLETED = 3,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        INTERRUPTED = 4,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR = 5,
    }
    
    /// <summary>
    /// The share service's operations, as ShareClient forwards them.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="ShareService.IShare")]
    public interface IShare {
        
        [global::System.ServiceModel.OperationContractAttribute()]
        BelneLia.ElraLia.ShareService.ShareUser[] QueryUserName(string term);
        
        [global::System.ServiceModel.OperationContractAttribute()]
        BelneLia.ElraLia.ShareService.ModelDetail GetModelDetail(string owner, string modelFileName);
        
        [global::System.ServiceModel.OperationContractAttribute()]
        BelneLia.ElraLia.ShareService.ModelStatus GetModelStatus(string owner, string modelFileName);
        
        [global::System.ServiceModel.OperationContractAttribute()]
        bool RequestAccess(string account);
        
        [global::System.ServiceModel.OperationContractAttribute()]
        bool PublishModel(bool downloadable, string modelFileName, BelneLia.ElraLia.ShareService.ShareUser owner, System.DateTime createDate, System.DateTime modifiedDate, BelneLia.ElraLia.ShareService.ShareUser[] sharedUser, string mailContent, byte[] content);
        
        [global::System.ServiceModel.OperationContractAttribute()]
        BelneLia.ElraLia.ShareService.ModelStatus DeleteModel(string owner, string modelName);
        
        [global::System.ServiceModel.OperationContractAttribute()]
        BelneLia.ElraLia.ShareService.VersionInfo GetVersion();
        
        [global::System.ServiceModel.OperationContractAttribute()]
        BelneLia.ElraLia.ShareService.UserProfile GetUserProfile(string account);
    }
}
