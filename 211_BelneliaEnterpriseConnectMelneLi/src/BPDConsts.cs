/*
 * Holds the namespace URIs and element names used to build and read BPD messages. They are grouped
 * into header tags, body detail tags, and the tags of admin responses, log severity flag requests
 * and log entry events.
 */
namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Namespaces and tag names of BPD messages.
	/// </summary>
	public class BPDConsts
	{
        #region Bpd Namespaces
        /// <summary>
        /// Namespace URIs for the header, common, common-message and log parts of a BPD message;
        /// the constants below are local element names only.
        /// </summary>
        internal const string BPDHDR_NS = "http://www.belnelia.example/namespace/bpd/Header";
        internal const string BPDCMN_NS = "http://www.belnelia.example/namespace/bpd/Common";
        internal const string BPDCMNMSG_NS = "http://www.belnelia.example/namespace/bpd/Cmn";
        internal const string BPDLOG_NS = "http://www.belnelia.example/namespace/bpd/Log";
        #endregion

        #region Header tags
        /// <summary>
        /// Root element of the message header; the indented constants are its child elements,
        /// grouped by header section.
        /// </summary>
        internal const string HDR_ROOT = "BPDHeader";
            internal const string HDR_DOMAIN_NS = "DomainNamespace";
            internal const string HDR_NAME = "Name";
            internal const string HDR_NS_ID = "NamespaceID";
            internal const string HDR_CONFIGVER = "ConfigurationVersion";
            internal const string HDR_IDREFTYPE = "IDReferenceType";
            internal const string HDR_MSGALIASTYPES = "MessageAliasTypes";
            internal const string HDR_MSGALIASTYPE = "MessageAliasType";
            
            /// <summary>
            /// Sender section: the sender, its document ID and its publish date-time.
            /// </summary>
            internal const string HDR_SENDINFO = "SenderInformation";
            internal const string HDR_SENDER = "Sender";
            internal const string HDR_SENDERDOCID = "SenderDocumentID";
            internal const string HDR_SENDERPUB_DATIM = "SenderPublishDateTime";

            /// <summary>
            /// Request section: the requestor, the requesting document's ID and the date-time that
            /// document was sent.
            /// </summary>
            internal const string HDR_REQINFO = "RequestInformation";
            internal const string HDR_REQSTR = "Requestor";
            internal const string HDR_REQUESTDOCID = "RequestingDocumentID";
            internal const string HDR_DOCSENT_DATIM = "RequestingDocumentSentDateTime";

            internal const string HDR_SEC = "Security";
            
            internal const string HDR_ORIGSRC_CONTEXT = "OriginalSourceContext";
            internal const string HDR_SEND_CONTEXT = "PublisherContext";

        #endregion

        #region Body tags

        /// <summary>
        /// Body root and its Details block; the indented constants are field names used inside the
        /// details.
        /// </summary>
        internal const string BPDBODY = "Body";

        internal const string BPDDET = "Details";
            internal const string APP = "Application";
            internal const string CAT = "Category";
            internal const string CLASS = "Class";
            internal const string CODE = "Code";
            internal const string DATA = "Data";
            internal const string FLAG = "Flag";
            internal const string FN = "Function";
            internal const string ID = "ID";
            internal const string INST = "Instance";
            internal const string LOG = "Log";
            internal const string MACH = "Machine";
            internal const string MSG = "Message";
            internal const string MODUL = "Module";
            /// <summary>
            /// NAME has the same value as HDR_NAME, so the local name alone cannot tell a header
            /// field from a body field; the namespace or parent element has to.
            /// </summary>
            internal const string NAME = "Name";
            internal const string SEV = "Severity";
            internal const string TEXT = "Text";
            internal const string VAL = "Value";

        internal const string BPDPROP = "Properties";

        #region AdminResponse

        /// <summary>
        /// Standard admin response: a status block with a status code, error text and severity ID.
        /// </summary>
        internal const string SAR = "StandardAdminResponse";
        internal const string SAR_STATUS = "AdminResponseStatus";
        internal const string SAR_STATUSCODE = "StatusCode";
        internal const string SAR_ERRTEXT = "ErrorText";
        internal const string SAR_SEVID = "SeverityID";
        
        #endregion AdminResponse


        #region LogSeverityFlagsRequest

        /// <summary>
        /// Request for log severity flags, keyed by language name and application instance.
        /// </summary>
        internal const string LSFR = "LogSeverityFlagsRequest";
        internal const string LSFR_LANGNAME = "LanguageName";
        internal const string LSFR_APPL_INST = "ApplicationInstance";

        #endregion LogSeverityFlagsRequest
		
        #region LogEntryEvent

        /// <summary>
        /// Log entry event: its date-time, input, message parameters, and error details with stack
        /// trace, message and full class name.
        /// </summary>
        internal const string LEE = "LogEntryEvent";
        internal const string LEE_LE_DT = "LogEntryDateTime";
        internal const string LEE_INPUT = "LogEntryInput";
        internal const string LEE_MSG_PARAM = "LogMessageParameter";
        internal const string LEE_MSG_PARAMS = "LogMessageParameters";
        internal const string LEE_ERR_DET = "LogEntryErrorDetails";
        internal const string LEE_STACK_TR = "StackTrace";
        internal const string LEE_MSG = "Msg";
        internal const string LEE_FULLCLS = "FullClass";

        #endregion LogEntryEvent

        #endregion Body tags
    }
}
