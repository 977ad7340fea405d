/*
 * Groups internal string constants: default names for anonymous publish and request services,
 * markers for undefined and null values, and a date-time format.
 */
namespace Belnelia.EnterpriseConnect.MelneLio
{
	internal class Constants
	{
		// License ticket
        internal const string LICENSETICKETSTR = "LICENSE_TICKET_PLACEHOLDER";

        // Service name constants
		internal const string DEFPUBSVCNAME		= "AnonymousPub";
		internal const string DEFREQSVCNAME		= "AnonymousReq";

		// Misc constants
		internal const string UNDEF				= "UNDEFINED";
		internal const string NULLVAL			= "NULL";
		internal const string XML_NS			= "xmlns";
		internal const string UTC_DT_FMT		= "yyyy-MM-ddTHH:mm:ss";

		internal Constants()
		{}
	}
}
