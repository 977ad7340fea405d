using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace www.belnelia.com.Enterprise.Integration.Logging
{
#pragma warning disable

    /// <summary>
    /// Log entry details object used for getting or recording full details for a log entry.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name = "LogEntryDetails", Namespace = "http://www.belnelia.com/Enterprise/Integration/Logging")]
    public partial class LogEntryDetails : LogEntry
    {
        private DateTime LogTimePersistedField;

        private string LanguageField;

        private string MessageCategoryField;

        private string MessageCodeField;

        private string MessageDescriptionField;

        private string MessageTextField;

        private string ComponentField;

        private string OperationField;

        private string ErrorMessageField;

        private string ErrorStackTraceField;

        private string SupplementalErrorInformationField;

        [DataMemberAttribute()]
        public DateTime LogTimePersisted
        {
            get
            {
                return LogTimePersistedField;
            }
            set
            {
                LogTimePersistedField = value;
            }
        }

        [DataMemberAttribute(Order = 1)]
        public string Language
        {
            get
            {
                return LanguageField;
            }
            set
            {
                LanguageField = value;
            }
        }

        [DataMemberAttribute(Order = 2)]
        public string MessageCategory
        {
            get
            {
                return MessageCategoryField;
            }
            set
            {
                MessageCategoryField = value;
            }
        }

        [DataMemberAttribute(Order = 3)]
        public string MessageCode
        {
            get
            {
                return MessageCodeField;
            }
            set
            {
                MessageCodeField = value;
            }
        }

        [DataMemberAttribute(Order = 4)]
        public string MessageDescription
        {
            get
            {
                return MessageDescriptionField;
            }
            set
            {
                MessageDescriptionField = value;
            }
        }

        [DataMemberAttribute(Order = 5)]
        public string MessageText
        {
            get
            {
                return MessageTextField;
            }
            set
            {
                MessageTextField = value;
            }
        }

        [DataMemberAttribute(Order = 6)]
        public string Component
        {
            get
            {
                return ComponentField;
            }
            set
            {
                ComponentField = value;
            }
        }

        [DataMemberAttribute(Order = 7)]
        public string Operation
        {
            get
            {
                return OperationField;
            }
            set
            {
                OperationField = value;
            }
        }

        [DataMemberAttribute(Order = 8)]
        public string ErrorMessage
        {
            get
            {
                return ErrorMessageField;
            }
            set
            {
                ErrorMessageField = value;
            }
        }

        [DataMemberAttribute(Order = 9)]
        public string ErrorStackTrace
        {
            get
            {
                return ErrorStackTraceField;
            }
            set
            {
                ErrorStackTraceField = value;
            }
        }

        [DataMemberAttribute(Order = 10)]
        public string SupplementalErrorInformation
        {
            get
            {
                return SupplementalErrorInformationField;
            }
            set
            {
                SupplementalErrorInformationField = value;
            }
        }

    }
}
