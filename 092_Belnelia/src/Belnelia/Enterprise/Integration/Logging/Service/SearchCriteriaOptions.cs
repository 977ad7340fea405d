namespace belnelia.Enterprise.Integration.Logging.Service {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchCriteriaOptions", Namespace="http://Belnelia/Enterprise/Integration/Logging/Service")]
    public class SearchCriteriaOptions : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private ApplicationGroupList ApplicationGroupsField;

        private ApplicationNameList ApplicationNamesField;

        private ApplicationTypeList ApplicationTypesField;

        private LanguageList LanguagesField;

        private MachineNameList MachineNamesField;

        private MessageCategoryList MessageCategoriesField;

        private MessageCodeList MessageCodesField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ApplicationGroupList ApplicationGroups {
            get {
                return this.ApplicationGroupsField;
            }
            set {
                this.ApplicationGroupsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ApplicationNameList ApplicationNames {
            get {
                return this.ApplicationNamesField;
            }
            set {
                this.ApplicationNamesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ApplicationTypeList ApplicationTypes {
            get {
                return this.ApplicationTypesField;
            }
            set {
                this.ApplicationTypesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public LanguageList Languages {
            get {
                return this.LanguagesField;
            }
            set {
                this.LanguagesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MachineNameList MachineNames {
            get {
                return this.MachineNamesField;
            }
            set {
                this.MachineNamesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessageCategoryList MessageCategories {
            get {
                return this.MessageCategoriesField;
            }
            set {
                this.MessageCategoriesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessageCodeList MessageCodes {
            get {
                return this.MessageCodesField;
            }
            set {
                this.MessageCodesField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ApplicationGroupList", Namespace="http://Belnelia/Enterprise/Integration/Logging/Service", ItemName="string")]
    public class ApplicationGroupList : System.Collections.Generic.List<string> {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ApplicationNameList", Namespace="http://Belnelia/Enterprise/Integration/Logging/Service", ItemName="string")]
    public class ApplicationNameList : System.Collections.Generic.List<string> {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ApplicationTypeList", Namespace="http://Belnelia/Enterprise/Integration/Logging/Service", ItemName="string")]
    public class ApplicationTypeList : System.Collections.Generic.List<string> {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="LanguageList", Namespace="http://Belnelia/Enterprise/Integration/Logging/Service", ItemName="string")]
    public class LanguageList : System.Collections.Generic.List<string> {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MachineNameList", Namespace="http://Belnelia/Enterprise/Integration/Logging/Service", ItemName="string")]
    public class MachineNameList : System.Collections.Generic.List<string> {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MessageCategoryList", Namespace="http://Belnelia/Enterprise/Integration/Logging/Service", ItemName="string")]
    public class MessageCategoryList : System.Collections.Generic.List<string> {   
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MessageCodeList", Namespace="http://Belnelia/Enterprise/Integration/Logging/Service", ItemName="string")]
    public class MessageCodeList : System.Collections.Generic.List<string> {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceFaults", Namespace="http://Belnelia/Enterprise/Integration/Logging/Service")]
    public class ServiceFaults : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string MessageField;

        private string InnerExceptionField;

        private string SourceField;

        private string StackTraceField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string InnerException {
            get {
                return this.InnerExceptionField;
            }
            set {
                this.InnerExceptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string Source {
            get {
                return this.SourceField;
            }
            set {
                this.SourceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string StackTrace {
            get {
                return this.StackTraceField;
            }
            set {
                this.StackTraceField = value;
            }
        }
    }

}
