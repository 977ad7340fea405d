/*
 * Supplies the production-plan settings that XQueryHelperBase formats into query text: the
 * namespace, the alias, the root element name and the paths to the plan period's start and end. It
 * has the same shape as the balance helper and differs only in the constants it picks.
 */
namespace Belnelia.Enterprise.Integration.BPD.XQuery
{
    public sealed class PrdPln : XQueryHelperBase
    {
        protected override string nameSpace
        {
            get
            {
                return URI_PrdPln;
            }
        }

        protected override string alias
        {
            get
            {
                return ALIAS_PrdPln;
            }
        }

        protected override string docType
        {
            get
            {
                return TYPE_PrdPln;
            }
        }

        protected override string xpathPeriodStart
        {
            get
            {
                // The range elements sit under the common prefix, so commonAlias fills {1}, giving
                // .../BPDCmn:DateTimeRange/BPDCmn:FromDateTime.
                return string.Format(
                       XPATH_PeriodStart_PrdPln,
                       alias,
                       commonAlias);
            }
        }

        protected override string xpathPeriodEnd
        {
            get
            {
                return string.Format(
                       XPATH_PeriodEnd_PrdPln,
                       alias,
                       commonAlias);
            }
        }
    }
}
