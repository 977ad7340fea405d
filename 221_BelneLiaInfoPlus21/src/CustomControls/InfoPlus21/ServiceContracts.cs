namespace BelneLia.InfoPlus21.CustomControls.InfoPlus21 {
    // The generated clients in Reference.cs name their contracts in this namespace; the contracts
    // themselves were generated into the global namespace (Management.cs, Access/Contracts).
    [System.ServiceModel.ServiceContractAttribute(Namespace="BelneLia.InfoPlus21.Access.Contracts", Name="Management", ConfigurationName="Management", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface Management : global::Management {
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="BelneLia.InfoPlus21.Access.Contracts", Name="DataAccess", ConfigurationName="DataAccess", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface DataAccess : global::DataAccess {
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="BelneLia.InfoPlus21.Access.Contracts", Name="ServerManagement", ConfigurationName="ServerManagement", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface ServerManagement : global::ServerManagement {
    }
}
