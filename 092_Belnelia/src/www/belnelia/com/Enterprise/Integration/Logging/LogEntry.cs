using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace www.belnelia.com.Enterprise.Integration.Logging
{
#pragma warning disable

    /// <summary>
    /// Log entry object used for the passing errors to the Enterprise Logging Server and for read access 
    /// to error messages on the Enterprise Logging Server.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name = "LogEntry", Namespace = "http://www.belnelia.com/Enterprise/Integration/Logging")]
    [KnownTypeAttribute(typeof(LogEntryDetails))]
    public partial class LogEntry : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.Guid EntryIdentifierField;

        private System.DateTime LogTimeField;

        private string ApplicationGroupField;

        private string ApplicationTypeField;

        private string ApplicationNameField;

        private string ApplicationInstanceField;

        private string ApplicationMachineNameField;

        private string HeadlineField;

        private Belnelia.Enterprise.Integration.Logging.SeverityLevel SeverityLevelField;

        private string LogServerMachineNameField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public System.Guid EntryIdentifier
        {
            get
            {
                return this.EntryIdentifierField;
            }
            set
            {
                this.EntryIdentifierField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public System.DateTime LogTime
        {
            get
            {
                return this.LogTimeField;
            }
            set
            {
                this.LogTimeField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public string ApplicationGroup
        {
            get
            {
                return this.ApplicationGroupField;
            }
            set
            {
                this.ApplicationGroupField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true, Order = 3)]
        public string ApplicationType
        {
            get
            {
                return this.ApplicationTypeField;
            }
            set
            {
                this.ApplicationTypeField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true, Order = 4)]
        public string ApplicationName
        {
            get
            {
                return this.ApplicationNameField;
            }
            set
            {
                this.ApplicationNameField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true, Order = 5)]
        public string ApplicationInstance
        {
            get
            {
                return this.ApplicationInstanceField;
            }
            set
            {
                this.ApplicationInstanceField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true, Order = 6)]
        public string ApplicationMachineName
        {
            get
            {
                return this.ApplicationMachineNameField;
            }
            set
            {
                this.ApplicationMachineNameField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true, Order = 7)]
        public string Headline
        {
            get
            {
                return this.HeadlineField;
            }
            set
            {
                this.HeadlineField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true, Order = 8)]
        public Belnelia.Enterprise.Integration.Logging.SeverityLevel SeverityLevel
        {
            get
            {
                return this.SeverityLevelField;
            }
            set
            {
                this.SeverityLevelField = value;
            }
        }

        [DataMemberAttribute(Order = 9)]
        public string LogServerMachineName
        {
            get
            {
                return this.LogServerMachineNameField;
            }
            set
            {
                this.LogServerMachineNameField = value;
            }
        }
    }
}
