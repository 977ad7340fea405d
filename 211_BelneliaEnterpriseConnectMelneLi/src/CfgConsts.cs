/*
 * Defines the string names that the configuration code matches and writes: XML element and
 * attribute names for adapters, services, templates, transports and logging, the schema namespace
 * and location values, and namespace-qualified class and library names for the Rv transports and
 * their editors. Readers such as CustomSection.ProcessConfiguration switch on reader.Name against
 * these constants, and their read loops stop at an EndElement with the matching wrapper name. The
 * ExportXml methods emit the same constants, so one value governs both reading and writing. Being
 * const is what lets them serve as switch case labels.
 */
namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Holds only internal constants and an empty constructor, so an instance carries no state and
	/// members are read through the class name.
	/// </summary>
	public class CfgConsts
	{
		// Configuration file constants
		internal const string XSI_W3				= "http://www.w3.org/2001/XMLSchema-instance";
		/// <summary>
		/// Pairs the namespace held in CFGSCHEMA_NS with a schema file name, separated by a space,
		/// because an xsi:schemaLocation value is a list of namespace and location pairs.
		/// </summary>
		internal const string CFGSCHEMA_SCHEMA_LOCN	= "http://www.belnelia.com/namespace/LWA/Config file:lwa.xsd";
		internal const string CFGSCHEMA_NS			= "http://www.belnelia.com/namespace/LWA/Config";
		internal const string CFGSCHEMA_RES			= "Belnelia.EnterpriseConnect.MelneLio.LWA.xsd";
		internal const string XMLNS					= "xmlns";
		internal const string XMLNSXSI				= "xmlns:xsi";
		internal const string XSI_SCHEMA_LOCN		= "xsi:schemaLocation ";

		internal const string CLOGTMRSVC_SEV		= "CLOG_SEV_TIMER";
		internal const string CLOGREQSVC_SEV		= "CLOG_SEV_REQ";
		internal const string CLOGRESPSVC_SEV		= "CLOG_SEV_RESP";
		internal const string CLOGPUBSVC_EVTLOG		= "CLOG_LOGEVT_PUB";

		internal const string ADAP					= "Adapter";
		internal const string ADAPFRAG				= "AdapterFragment";
		internal const string ADAPINST				= "AdapterInstance";
		internal const string ERRADAPINST			= "ErrorAdapterInstance";

		internal const string LOG4X					= "LoggingConfiguration";
		internal const string LLOG                  = "LocalLogging";

		// Transport Configuration Tags
		internal const string CUSTSVCGRPS			= "CustomServiceGroups";
		internal const string CUSTSVCGRP			= "CustomServiceGroup";
		internal const string GRPNAME				= "GroupName";
		/// <summary>
		/// CustomService keeps the text of this element as read and writes it back unchanged with
		/// WriteElementString.
		/// </summary>
		internal const string CUSTSVCTYP			= "CustomServiceType";
		internal const string ALIASSVCTYP			= "AliasServiceType";
		/// <summary>
		/// Both the element a CustomSection reads and the end tag that stops its read loop;
		/// ExportXml opens the same name, so renaming it changes reading and writing together.
		/// </summary>
		internal const string CUSTSECT				= "CustomSection";
		/// <summary>
		/// Plural tags wrap repeated singular ones: CustomSectionCollection.ImportXml builds one
		/// CustomSection per non-empty CUSTSECT start element and stops at the CUSTCFG end element.
		/// </summary>
		internal const string CUSTCFG				= "CustomConfiguration";
		/// <summary>
		/// When a raw value starts with "&lt;![CDATA[", CustomDataProperty drops 9 leading and 3
		/// trailing characters, and on export it re-wraps the raw value with WriteCData; for
		/// "&lt;![CDATA[abc]]&gt;", length 15, it takes Substring(9, 15 - 12), giving "abc".
		/// </summary>
		internal const string CUSTDATA				= "CustomData";
		internal const string CUSTEDITOR			= "CustomEditor";
		internal const string PUBSVCS				= "PublishServices";
		internal const string SUBSVCS				= "SubscribeServices";
		internal const string REQSVCS				= "RequestServices";
		internal const string RESPSVCS				= "ResponseServices";
		internal const string TMRSVCS				= "TimerServices";
		internal const string TRANSSVCS				= "TransportServices";
		internal const string ALIASSVCS				= "AliasServices";
		/// <summary>
		/// Ends the CustomService read loop; elements inside other than ServiceName, Description,
		/// CustomServiceType and CustomConfiguration fall to the default case and are ignored.
		/// </summary>
		internal const string CUSTSVC				= "CustomService";
		internal const string ALIASSVC				= "AliasService";
		internal const string PUBSVC				= "PublishService";
		internal const string SUBSVC				= "SubscribeService";
		internal const string REQSVC				= "RequestService";
		internal const string RESPSVC				= "ResponseService";
		internal const string TMRSVC				= "TimerService";
		internal const string TRANSSVC				= "TransportService";
		internal const string CUSTSVCTMPLS			= "CustomServiceTemplates";
		internal const string ALIASSVCTMPLS			= "AliasServiceTemplates";
		internal const string PUBSVCTMPLS			= "PublishServiceTemplates";
		internal const string SUBSVCTMPLS			= "SubscribeServiceTemplates";
		internal const string REQSVCTMPLS			= "RequestServiceTemplates";
		internal const string RESPSVCTMPLS			= "ResponseServiceTemplates";
		internal const string TMRSVCTMPLS			= "TimerServiceTemplates";
		internal const string TRANSSVCTMPLS			= "TransportServiceTemplates";
		internal const string CUSTSVCTMPL			= "CustomServiceTemplate";
		internal const string ALIASSVCTMPL			= "AliasServiceTemplate";
		internal const string PUBSVCTMPL			= "PublishServiceTemplate";
		internal const string SUBSVCTMPL			= "SubscribeServiceTemplate";
		internal const string REQSVCTMPL			= "RequestServiceTemplate";
		internal const string RESPSVCTMPL			= "ResponseServiceTemplate";
		internal const string TMRSVCTMPL			= "TimerServiceTemplate";
		internal const string TRANSSVCTMPL			= "TransportServiceTemplate";
		internal const string GBLVARS				= "GlobalVariables";
		internal const string GBLVAR				= "GlobalVariable";
		internal const string SVCCLASS				= "ServiceClass";
		internal const string ALIASCLASS			= "AliasClass";

		/// <summary>
		/// CustomSection takes its name from this element, while CustomService reads SVCNAME
		/// instead, so the two parse different tags for the same property.
		/// </summary>
		internal const string NAME					= "Name";
		internal const string DESCR					= "Description";
		internal const string VAL					= "Value";
		internal const string ALIASREFS				= "AliasReferences";
		internal const string ALIASREF				= "AliasReference";
		internal const string ALIASING				= "Aliasing";
		/// <summary>
		/// Contains a space, which no XML name may hold, so it can only be an element value or
		/// display text, not a tag; the same holds for the other spaced constants below.
		/// </summary>
		internal const string NOALIASING			= "No Aliasing";
		internal const string COMPNAME				= "ComponentName";
		internal const string ALIASSVCNAME			= "AliasServiceName";
		internal const string APPDOMNAME			= "AppDomainName";
		internal const string APPREFTYPE			= "AppRefType";
		internal const string MSGDOMNAME			= "MessageDomainName";
		internal const string MSGREFTYPE			= "MessageRefType";
		internal const string USEMSGALIAS			= "UseMessageAliasing";

		internal const string CLOG					= "CentralLogging";
		/// <summary>
		/// EN and CLOGEN share the value "Enabled", so one switch on reader.Name may use only one
		/// of them as a case label, since C# rejects duplicate case values; TIMEUNITS and UNITS
		/// likewise both equal "Units".
		/// </summary>
		internal const string EN					= "Enabled";
		internal const string CLOGEN				= "Enabled";
		
		internal const string LANGUAGE				= "Language";
		internal const string SVCNAME				= "ServiceName";
		internal const string TMPL					= "Template";
		internal const string TMPLNAME				= "TemplateName";
		internal const string SUBJ					= "Subject";
		internal const string RESPSUBJ				= "ResponseSubject";
		internal const string PUBSCHEMA				= "PubSchema";
		internal const string PUBXFORM				= "PubTransform";
		internal const string SUBSCHEMA				= "SubSchema";
		internal const string SUBXFORM				= "SubTransform";
		internal const string REQSCHEMA				= "ReqSchema";
		internal const string REQXFORM				= "ReqTransform";
		internal const string RESPSCHEMA			= "RespSchema";
		internal const string RESPXFORM				= "RespTransform";
		internal const string INTVL					= "Interval";
		internal const string SESSNAME				= "SessionName";
		internal const string MSGRCVR				= "MessageReceiver";
		internal const string SEVFLG				= "Severity";
		internal const string SEVFLGS				= "Severities";
		internal const string XSLTEXTNS				= "XsltExtensions";
		internal const string ALLOWDELETE			= "AllowDelete";
		/// <summary>
		/// CustomSection writes AllowEdit and Visible as attributes from booleans lowered to "true"
		/// or "false", the lowercase form XML Schema booleans accept.
		/// </summary>
		internal const string ALLOWEDIT				= "AllowEdit";
		internal const string ALLOWCOPY				= "AllowCopy";
		internal const string ALLOWSAVE				= "AllowSave";
		internal const string VISIBLE				= "Visible";
		internal const string ALLOWVALIDATION		= "AllowValidation";
		/// <summary>
		/// Read into an IntegerProperty by CustomSection; when the element is absent, a default
		/// IntegerProperty is created in its place.
		/// </summary>
		internal const string ICONIDX				= "IconIndex";

		internal const string APPCLASS				= "AppClass";
		internal const string CLASS					= "Class";
		internal const string LIB					= "Library";
		internal const string RPT					= "Repeat";
		internal const string TIMEUNITS				= "Units";
		internal const string STARTDT				= "StartDateTime";
		internal const string SMPLTMR				= "SimpleTimer";
		internal const string QTYTYP				= "QuantityType";
		internal const string UNITS					= "Units";
		internal const string XSLTXTN				= "XsltExtension";
		internal const string URN					= "Urn";
		internal const string LOGSVC				= "LoggerService";
		internal const string LOGSVCTMPL			= "LoggerServiceTemplate";
		internal const string LOGSVCTMPLS			= "LoggerServiceTemplates";
		internal const string LOGSVCS				= "LoggerServices";
		internal const string APPDRSVC				= "AppenderService";
		internal const string APPDRSVCTMPL			= "AppenderServiceTemplate";
		internal const string APPDRSVCTMPLS			= "AppenderServiceTemplates";
		internal const string APPDRSVCS				= "AppenderServices";

		// Transports
		internal const string NOTRANSBINDREQD		= "No Transport Binding Required";
		internal const string DEFCMTRANTMPL			= "Certified Rv Transport";		
		internal const string DEFRTRANTMPL			= "Reliable Rv Transport";
		internal const string DEFCMNAME				= "ASSIGN CM NAME";
		internal const string RTRAN					= "ReliableTransport";
		internal const string CMTRAN				= "CertifiedTransport";
		internal const string RTRANTMPL				= "ReliableTransportTemplate";
		internal const string CMTRANTMPL			= "CertifiedTransportTemplate";
		internal const string TRANS					= "Transports";
		internal const string TRANSTMPLS			= "TransportTemplates";
		internal const string TRANSNAME				= "TransportName";
		internal const string TRANSBIND				= "TransportBinding";
		internal const string QOS					= "QualityOfService";
		internal const string SERVICE				= "Service";
		internal const string NETWK					= "Network";
		internal const string DAEMON				= "Daemon";
		internal const string CMNAME				= "CmName";
		internal const string LEDGER				= "Ledger";
		internal const string RLYAGENT				= "RelayAgent";
		internal const string SYNCHWRITE			= "SynchronousWrite";
		internal const string TMOUT					= "Timeout";
		internal const string OLDMSG				= "OldMessages";
		internal const string PREREGLSTNRS			= "PreregisteredListeners";
		internal const string PREREGLSTNR			= "PreregisteredListener";

		// Rv specific transport constants
		internal const string RVTRANSCS				= "Transport";
		internal const string RVRTTMPL				= "ReliableRvTransport";
		internal const string RVCMTMPL 				= "CertifiedRvTransport";
		internal const string RVPREREGCS			= "Pre-registered Listeners";

		// Rv Transport Configuration
		internal const string RVRTCLASS				= "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.ReliableTransport";
		internal const string RVCMCLASS				= "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CertifiedTransport";
		internal const string RVRTEDCLASS			= "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.ReliableTransportCtrl";
		internal const string RVCMEDCLASS			= "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.CertifiedTransportCtrl";
		internal const string RVCMPREREGEDCLASS		= "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.RvPreRegListenerCtrl";
		/// <summary>
		/// Library name without a file extension, while RVLIBFILE holds a full path to a .dll file.
		/// </summary>
		internal const string RVLIB 				= "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv";
		internal const string RVLIBFILE				= @"C:\WorkProjects\devuser_lwa-dotnet_6.0.0_2\lwa\dotnet\src\RvTransports\bin\Debug\Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.dll";

		// Main constructor
		public CfgConsts()
		{}
	}
}
