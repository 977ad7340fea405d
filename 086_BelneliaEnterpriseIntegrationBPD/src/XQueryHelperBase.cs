/*
 * Builds text predicates on an XmlData column with the xml-type exist and value methods of T-SQL.
 * One predicate tests that a stored document has a given root element, and the others compare the
 * document's period start or end with a given time. Each subclass supplies its namespace, alias,
 * root name and period paths through the abstract properties. The internal members then format
 * these values into fixed templates and return plain strings.
 */
using System;

namespace Belnelia.Enterprise.Integration.BPD.XQuery
{
    public abstract class XQueryHelperBase
    {
        /// <summary>
        /// The namespace URIs and the aliases below come in pairs with the same suffix; a subclass
        /// returns one pair from nameSpace and alias, and that alias becomes the prefix declared
        /// for that URI in the query.
        /// </summary>
        protected const string URI_ArtMgmt = @"http://www.belnelia.com/namespace/bpd/ArtMgmt";

        protected const string URI_BusEvtMgmt = @"http://www.belnelia.com/namespace/bpd/BusEvtMgmt";

        protected const string URI_Cmn = @"http://www.belnelia.com/namespace/bpd/Cmn";

        protected const string URI_Common = @"http://www.belnelia.com/namespace/bpd/Common";

        protected const string URI_ECUtil = @"http://www.belnelia.com/namespace/bpd/ECUtil";

        protected const string URI_ExtnMatlCnfg = @"http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg";

        protected const string URI_GdsMvmt = @"http://www.belnelia.com/namespace/bpd/GdsMvmt";

        protected const string URI_Header = @"http://www.belnelia.com/namespace/bpd/Header";

        protected const string URI_HistPrcItm = @"http://www.belnelia.com/namespace/bpd/HistPrcItm";

        protected const string URI_Inv = @"http://www.belnelia.com/namespace/bpd/Inv";

        protected const string URI_Lab = @"http://www.belnelia.com/namespace/bpd/Lab";

        protected const string URI_Log = @"http://www.belnelia.com/namespace/bpd/Log";

        protected const string URI_MatlPrc = @"http://www.belnelia.com/namespace/bpd/MatlPrc";

        protected const string URI_MvmtTrans = @"http://www.belnelia.com/namespace/bpd/MvmtTrans";

        protected const string URI_PBERPSum = @"http://www.belnelia.com/namespace/bpd/PBERPSum";

        protected const string URI_Prc = @"http://www.belnelia.com/namespace/bpd/Prc";

        protected const string URI_PrcItm = @"http://www.belnelia.com/namespace/bpd/PrcItm";

        protected const string URI_PrcVal = @"http://www.belnelia.com/namespace/bpd/PrcVal";

        protected const string URI_PrdBal = @"http://www.belnelia.com/namespace/bpd/PrdBal";

        protected const string URI_PrdPerf = @"http://www.belnelia.com/namespace/bpd/PrdPerf";

        protected const string URI_PrdPln = @"http://www.belnelia.com/namespace/bpd/PrdPln";

        protected const string URI_PrdSchd = @"http://www.belnelia.com/namespace/bpd/PrdSchd";

        protected const string URI_SDR = @"http://www.belnelia.com/namespace/bpd/SDR";

        protected const string URI_Util = @"http://www.belnelia.com/namespace/bpd/Util";

        protected const string URI_Wkflw = @"http://www.belnelia.com/namespace/bpd/Wkflw";

        protected const string URI_bpdMsg = @"http://www.belnelia.com/namespace/bpdMsg";

        protected const string ALIAS_ArtMgmt = @"ArtMgmt";

        protected const string ALIAS_BusEvtMgmt = @"BusEvtMgmt";

        protected const string ALIAS_Cmn = @"Cmn";

        /// <summary>
        /// This alias differs from its suffix: BPDCmn is the prefix used for the DateTimeRange
        /// elements in the balance and plan paths.
        /// </summary>
        protected const string ALIAS_Common = @"BPDCmn";

        protected const string ALIAS_ECUtil = @"ECUtil";

        protected const string ALIAS_ExtnMatlCnfg = @"ExtnMatlCnfg";

        protected const string ALIAS_GdsMvmt = @"GdsMvmt";

        protected const string ALIAS_Header = @"Header";

        protected const string ALIAS_HistPrcItm = @"HistPrcItm";

        protected const string ALIAS_Inv = @"Inv";

        protected const string ALIAS_Lab = @"Lab";

        protected const string ALIAS_Log = @"Log";

        protected const string ALIAS_MatlPrc = @"MatlPrc";

        protected const string ALIAS_MvmtTrans = @"MvmtTrans";

        protected const string ALIAS_PBERPSum = @"PBERPSum";

        protected const string ALIAS_Prc = @"Prc";

        protected const string ALIAS_PrcItm = @"PrcItm";

        protected const string ALIAS_PrcVal = @"PrcVal";

        protected const string ALIAS_PrdBal = @"PrdBal";

        protected const string ALIAS_PrdPerf = @"PrdPerf";

        protected const string ALIAS_PrdPln = @"PrdPln";

        protected const string ALIAS_PrdSchd = @"PrdSchd";

        protected const string ALIAS_SDR = @"SDR";

        protected const string ALIAS_Util = @"Util";

        protected const string ALIAS_Wkflw = @"Wkflw";

        protected const string ALIAS_bpdMsg = @"bpdMsg";

        /// <summary>
        /// These are the root element local names that DocumentType checks for after the alias
        /// prefix.
        /// </summary>
        protected const string TYPE_PrdBal = @"ProductionBalance";

        protected const string TYPE_PrdPln = @"ProductionPlan";

        protected const string TYPE_PrdSchd = @"ProductionSchedule";

        /// <summary>
        /// Path templates: {0} takes the document alias and {1} the common alias, both filled in by
        /// the subclasses' xpath properties.
        /// </summary>
        protected const string XPATH_PeriodStart_PrdBal = @"/{0}:ProductionBalance/{0}:ProductionBalanceBody/{0}:ProductionBalanceDetails/{0}:BalancePeriod/{1}:DateTimeRange/{1}:FromDateTime";

        protected const string XPATH_PeriodStart_PrdPln = @"/{0}:ProductionPlan/{0}:ProductionPlanBody/{0}:ProductionPlanDetails/{0}:ProductionPlanPeriod/{1}:DateTimeRange/{1}:FromDateTime";

        /// <summary>
        /// The schedule paths have no {1}, so they use the document prefix throughout.
        /// </summary>
        protected const string XPATH_PeriodStart_PrdSchd = @"/{0}:ProductionSchedule/{0}:ProductionScheduleBody/{0}:ProductionScheduleProperties/{0}:StartDateTime";

        protected const string XPATH_PeriodEnd_PrdBal = @"/{0}:ProductionBalance/{0}:ProductionBalanceBody/{0}:ProductionBalanceDetails/{0}:BalancePeriod/{1}:DateTimeRange/{1}:ToDateTime";

        protected const string XPATH_PeriodEnd_PrdPln = @"/{0}:ProductionPlan/{0}:ProductionPlanBody/{0}:ProductionPlanDetails/{0}:ProductionPlanPeriod/{1}:DateTimeRange/{1}:ToDateTime";

        protected const string XPATH_PeriodEnd_PrdSchd = @"/{0}:ProductionSchedule/{0}:ProductionScheduleBody/{0}:ProductionScheduleProperties/{0}:EndDateTime";

        /// <summary>
        /// Doubled quotes in these verbatim strings yield single double-quote characters, so each
        /// namespace URI sits in double quotes inside the single-quoted query.
        /// </summary>
        private const string XQUERY_DocType = @"{0}.exist('declare namespace {1}=""{2}""; /{1}:{3}') = 1";

        /// <summary>
        /// The [1] narrows the path to its first node, because the value method needs a single
        /// value; the result is cast to datetime and compared with the quoted time in {6}, so a
        /// start on or after that time matches.
        /// </summary>
        private const string XQUERY_PeriodStart = @"{0}.value('declare namespace {1}=""{2}""; declare namespace {3}=""{4}""; data({5})[1]', 'datetime') >= '{6}'";

        /// <summary>
        /// Works like the start template but matches an end on or before {6}.
        /// </summary>
        private const string XQUERY_PeriodEnd = @"{0}.value('declare namespace {1}=""{2}""; declare namespace {3}=""{4}""; data({5})[1]', 'datetime') <= '{6}'";

        private const string COLUMN_Xml = @"XmlData";

        /// <summary>
        /// The abstract members below are the per-document inputs; the subclasses return constants
        /// of this class for them.
        /// </summary>
        protected abstract string nameSpace
        {
            get;
        }

        protected abstract string alias
        {
            get;
        }

        protected abstract string docType
        {
            get;
        }

        protected abstract string xpathPeriodStart
        {
            get;
        }

        protected abstract string xpathPeriodEnd
        {
            get;
        }

        private static string xmlColumn
        {
            get
            {
                return COLUMN_Xml;
            }
        }

        /// <summary>
        /// The common pair is a virtual default, and both period queries declare it before the
        /// document's own pair.
        /// </summary>
        protected virtual string commonNameSpace
        {
            get
            {
                return URI_Common;
            }
        }

        protected virtual string commonAlias
        {
            get
            {
                return ALIAS_Common;
            }
        }

        protected virtual string headerNameSpace
        {
            get
            {
                return URI_Header;
            }
        }

        protected virtual string headerAlias
        {
            get
            {
                return ALIAS_Header;
            }
        }

        internal virtual string DocumentType
        {
            get
            {
                // For the balance helper this gives XmlData.exist('declare namespace PrdBal="...";
                // /PrdBal:ProductionBalance') = 1, which is true only for rows whose root is that
                // element.
                return string.Format(
                       XQUERY_DocType,
                       xmlColumn,
                       alias,
                       nameSpace,
                       docType);
            }
        }

        internal virtual string PeriodStart(DateTime dateTime)
        {
            // Arguments fill the template in order: the column, the common alias and namespace,
            // the document alias and namespace, the path, then the time. The time goes in through
            // its default ToString form under the current culture.
            return string.Format(
                   XQUERY_PeriodStart,
                   xmlColumn,
                   commonAlias,
                   commonNameSpace,
                   alias,
                   nameSpace,
                   xpathPeriodStart,
                   dateTime);
        }

        internal virtual string PeriodEnd(DateTime dateTime)
        {
            // Built like PeriodStart but with the end path and the <= template, so the two
            // together can select documents whose period lies within a range.
            return string.Format(
                   XQUERY_PeriodEnd,
                   xmlColumn,
                   commonAlias,
                   commonNameSpace,
                   alias,
                   nameSpace,
                   xpathPeriodEnd,
                   dateTime);
        }
    }
}
