/*
 * Holds the constants shared by the Rendezvous transport code: XML element names for the transport
 * and pre-registered listener configuration, keys of the custom configuration sections, default
 * template names, and the message field names that MessageService reads and writes.
 */
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv
{
	public class CfgConsts
	{
		internal const string LICENSETICKETSTR = "LICENSE_TICKET_PLACEHOLDER";

		internal const int TIBRVMSG_XML		= 47;
		/// <summary>
		/// InitMsg stores the XML document of each outgoing message under this field name.
		/// </summary>
		internal const string XMLFLDNAME	= "xml";

		/// <summary>
		/// Namespace and schema values for configuration XML.
		/// </summary>
		internal const string XSI_W3		= "http://www.w3.org/2001/XMLSchema-instance";
		internal const string CFGSCHEMA_SCHEMA_LOCN	= 
			@"http://www.belnelia.example/namespace/LWA/Config file:rv.xsd";
		internal const string CFGSCHEMA_NS	= "http://www.belnelia.example/namespace/LWA/Config";
		internal const string CFGSCHEMA_RES ="Belnelia.EnterpriseConnect.MelneLio.rv.xsd";
		internal const string XMLNS			= "xmlns";
		internal const string XMLNSXSI		= "xmlns:xsi";
		internal const string XSI_SCHEMA_LOCN = "xsi:schemaLocation ";

		/// <summary>
		/// Element names of the custom configuration and transport service structure.
		/// </summary>
		internal const string CUSTSECT		= "CustomSection";
		internal const string CUSTCFG		= "CustomConfiguration";
		internal const string CUSTDATA		= "CustomData";
		internal const string CUSTEDITOR	= "CustomEditor";

		internal const string TRANSSVCS		= "TransportServices";
		internal const string TRANSSVC		= "TransportService";
		internal const string TRANSSVCTMPLS = "TransportServiceTemplates";
		internal const string TRANSSVCTMPL	= "TransportServiceTemplate";
		internal const string SVCCLASS		= "ServiceClass";
		internal const string NAME			= "Name";
		internal const string DESCR			= "Description";
		internal const string VAL			= "Value";
		internal const string EN			= "Enabled";

		/// <summary>
		/// Transport section element names; ImportTransportCfg matches them in its switch, and the
		/// property objects are created with them.
		/// </summary>
		internal const string SERVICE		= "Service";
		internal const string NETWK			= "Network";
		internal const string DAEMON		= "Daemon";
		internal const string CMNAME		= "CmName";
		internal const string LEDGER		= "Ledger";
		internal const string RLYAGENT		= "RelayAgent";
		internal const string SYNCHWRITE	= "SynchronousWrite";
		internal const string TMOUT			= "Timeout";
		internal const string OLDMSG		= "OldMessages";

		/// <summary>
		/// Element names for pre-registered listener entries.
		/// </summary>
		internal const string PREREGLSTNRS	= "PreregisteredListeners";
		internal const string PREREGLSTNR	= "PreregisteredListener";
		internal const string SVCNAME		= "ServiceName";
		internal const string TMPL			= "Template";
		internal const string TMPLNAME		= "TemplateName";
		internal const string SUBJ			= "Subject";
		internal const string RESPSUBJ		= "ResponseSubject";
		internal const string INTVL			= "Interval";

		internal const string SESSNAME		= "SessionName";

		internal const string RTRAN			= "ReliableTransport";
		/// <summary>
		/// Root element of the transport section: SaveTransportCfg opens with it and import stops
		/// at its end tag.
		/// </summary>
		internal const string CMTRAN		= "CertifiedTransport";

		internal const string RTRANTMPL		= "ReliableTransportTemplate";
		internal const string CMTRANTMPL	= "CertifiedTransportTemplate";
		internal const string TRANS			= "Transports";
		internal const string TRANSTMPLS	= "TransportTemplates";
		/// <summary>
		/// SaveTransportCfg writes this element ahead of the properties.
		/// </summary>
		internal const string TRANSNAME		= "TransportName";
		internal const string MSGRCVR		= "MessageReceiver";
		internal const string SEVFLG		= "Severity";
		internal const string SEVFLGS		= "Severities";
		internal const string XSLTEXTNS		= "XsltExtensions";

		internal const string ALLOWDELETE	= "AllowDelete";
		internal const string ALLOWEDIT		= "AllowEdit";
		internal const string ALLOWCOPY		= "AllowCopy";
		internal const string ALLOWSAVE		= "AllowSave";
		internal const string VISIBLE		= "Visible";
		internal const string ALLOWVALIDATION = "AllowValidation";
		internal const string ICONIDX		= "IconIndex";
		internal const string APPCLASS		= "AppClass";
		internal const string CLASS			= "Class";
		internal const string LIB			= "Library";

		/// <summary>
		/// Keys that OnInitializeService and OnSaveService use to fetch the two custom sections.
		/// </summary>
		internal const string RVTRANSCS		= "Transport";
		internal const string RVPREREGCS	= "Pre-registered Listeners";

		/// <summary>
		/// Template adopted when a certified transport has no template name of its own.
		/// </summary>
		internal const string DEFCMTRANTMPL	= "Certified Rv Transport";
		internal const string DEFRTRANTMPL	= "Reliable Rv Transport";
		/// <summary>
		/// UnpackMsg reads this field when a message does not hold exactly one field.
		/// </summary>
		internal const string JMSTEXT		= "JMSText";

		/// <summary>
		/// UnpackMsg removes this field before counting the remaining fields.
		/// </summary>
		internal const string MESSAGE_TRACKING_FIELD_NAME = "MESSAGE_TRACKING";

	}
}
