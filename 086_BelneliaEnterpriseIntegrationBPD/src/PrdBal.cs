/*
 * Supplies the production-balance settings that XQueryHelperBase formats into query text: the
 * namespace, the alias, the root element name and the two paths to the balance period's bounds.
 * The base class reads these overrides whenever it builds DocumentType, PeriodStart or PeriodEnd.
 */
namespace Belnelia.Enterprise.Integration.BPD.XQuery
{
    public sealed class PrdBal : XQueryHelperBase
    {
        protected override string nameSpace
        {
            get
            {
                return URI_PrdBal;
            }
        }

        protected override string alias
        {
            get
            {
                return ALIAS_PrdBal;
            }
        }

        protected override string docType
        {
            get
            {
                return TYPE_PrdBal;
            }
        }

        protected override string xpathPeriodStart
        {
            get
            {
                // With alias PrdBal and common alias BPDCmn this yields
                // /PrdBal:ProductionBalance/.../BPDCmn:DateTimeRange/BPDCmn:FromDateTime.
                return string.Format(
                       XPATH_PeriodStart_PrdBal,
                       alias,
                       commonAlias);
            }
        }

        protected override string xpathPeriodEnd
        {
            get
            {
                return string.Format(
                       XPATH_PeriodEnd_PrdBal,
                       alias,
                       commonAlias);
            }
        }
    }
}
