/*
 * Supplies the production-schedule settings for XQueryHelperBase: the namespace, the alias, the
 * root element name and the start and end paths.
 */
namespace Belnelia.Enterprise.Integration.BPD.XQuery
{
    public sealed class PrdSchd : XQueryHelperBase
    {
        protected override string nameSpace
        {
            get
            {
                return URI_PrdSchd;
            }
        }

        protected override string alias
        {
            get
            {
                return ALIAS_PrdSchd;
            }
        }

        protected override string docType
        {
            get
            {
                return TYPE_PrdSchd;
            }
        }

        protected override string xpathPeriodStart
        {
            get
            {
                // Only the document alias is passed because this path has no {1} placeholder; with
                // alias PrdSchd it becomes
                // /PrdSchd:ProductionSchedule/PrdSchd:ProductionScheduleBody/PrdSchd:ProductionScheduleProperties/PrdSchd:StartDateTime.
                return string.Format(
                       XPATH_PeriodStart_PrdSchd,
                       alias);
            }
        }

        protected override string xpathPeriodEnd
        {
            get
            {
                // Built the same way, ending in EndDateTime.
                return string.Format(
                       XPATH_PeriodEnd_PrdSchd,
                       alias);
            }
        }
    }
}
