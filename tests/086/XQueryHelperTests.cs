namespace BelneLia.Suite.Tests
{
    using System;
    using Belnelia.Enterprise.Integration.BPD.XQuery;
    using Xunit;

    public class XQueryHelperTests
    {
        [Fact]
        public void XQueryHelper_BalanceFilter_BuildsTypeAndPeriodClauses()
        {
            Assert.Equal(
                "XmlData.exist('declare namespace PrdBal=\"http://www.belnelia.com/namespace/bpd/PrdBal\"; /PrdBal:ProductionBalance') = 1",
                XQueryHelper<PrdBal>.DocumentType);

            var start = XQueryHelper<PrdBal>.PeriodStartTime(new DateTime(2020, 1, 2));
            Assert.StartsWith("XmlData.value('declare namespace BPDCmn=\"http://www.belnelia.com/namespace/bpd/Common\"; declare namespace PrdBal=", start);
            Assert.Contains("data(/PrdBal:ProductionBalance/PrdBal:ProductionBalanceBody/PrdBal:ProductionBalanceDetails/PrdBal:BalancePeriod/BPDCmn:DateTimeRange/BPDCmn:FromDateTime)[1]', 'datetime') >= '", start);
        }

        [Fact]
        public void XQueryHelper_ScheduleEnd_UsesDocumentPrefixOnly()
        {
            var end = XQueryHelper<PrdSchd>.PeriodEndTime(new DateTime(2020, 1, 2));
            Assert.Contains("data(/PrdSchd:ProductionSchedule/PrdSchd:ProductionScheduleBody/PrdSchd:ProductionScheduleProperties/PrdSchd:EndDateTime)[1]', 'datetime') <= '", end);
        }
    }
}
