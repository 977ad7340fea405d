using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Schemas.Common;
using BelneLia.Enterprise.Integration.Schemas.SupplyChain;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class AggregationValidatorTests
    {
        [Fact]
        public void HasNumericIdsReadsTheDailyBoundaryPastAnEventBoundaryWithoutPeriods()
        {
            SupplyChain message = new SupplyChain();
            message.AccountingBoundaryCollection.Add(new AccountingBoundaryType { Type = AccountingBoundaryTypeType.Event });
            PeriodType day = new PeriodType { Facilities = new FacilitiesType() };
            day.Facilities.FacilityCollection.Add(new FacilityType { FacilityID = "12" });
            AccountingBoundaryType daily = new AccountingBoundaryType { Type = AccountingBoundaryTypeType.Daily };
            daily.PeriodCollection.Add(day);
            message.AccountingBoundaryCollection.Add(daily);

            Assert.True(AggregationValidator.HasNumericIds(message));
        }
    }
}
