using System;
using System.Linq;
using System.ServiceModel;
using BelneLia.ADSA.Locator;
using BelneLia.PME.ProcessData.Contracts;
using BelneLia.PME.ProcessData.Service;
using BelneLia.SQLplus;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ProcessDataServiceTests
    {
        [Fact]
        public void DataService_ReadsTagsOfAnAdsaSource_AndRefusesAnUnknownOne()
        {
            // The IP.21 server on the host, and the ADSA data source offering its process data service.
            SQLplusServer server = SQLplusServer.Start("pd-service-test");
            var analog = server.Table("IP_AnalogDef");
            analog.Columns.Add("IP_INPUT_VALUE");
            analog.Rows.Add("TI101", "81.5");
            analog.Rows.Add("FI201", "12.25");
            DsaLocatorClass.AddDataSource("PdServiceTest", "pd-service-test", "{15ea2662-b223-11cf-bd46-00805facf9e3}");

            using (var service = new DataService())
            {
                var query = new[] { "TI101", "FI201" }.Select(t => new AttributeQuery { TagName = t, MapName = "IP_AnalogMap", FieldName = "IP_INPUT_VALUE" });
                Result<System.Collections.Generic.IEnumerable<AttributeData>> result =
                    service.GetAttributeData(new Context { DataSourceName = "PdServiceTest" }, DateTime.UtcNow, true, false, query.ToList());

                Assert.Equal(0, result.Code);
                Assert.Equal(new object[] { "81.5", "12.25" }, result.Data.Select(d => d.Value).ToArray());
                Assert.All(result.Data, d => Assert.Equal(ValidationStatusEnum.Pass, d.ValidationStatus));

                var refused = Assert.Throws<FaultException<ServiceFaults>>(() =>
                    service.GetAttributeData(new Context { DataSourceName = "NoSuchSource" }, DateTime.UtcNow, true, false, query.ToList()));
                Assert.Contains("Invalid DataSource", refused.Message);
            }
            SQLplusServer.Stop("pd-service-test");
        }

        [Fact]
        public void GetWildCard_ListsTheMatchingTagsAndTheirMap_UpToMaxHits()
        {
            SQLplusServer server = SQLplusServer.Start("pd-wildcard-test");
            var analog = server.Table("IP_AnalogDef");
            foreach (string tag in new[] { "TI101", "FI201", "TI102" })
                analog.Rows.Add(tag);
            server.Table("DefinitionDef").Columns.Add("MAP_RECORD");
            server.Table("DefinitionDef").Rows.Add("IP_AnalogDef", "IP_AnalogMap");
            DsaLocatorClass.AddDataSource("PdWildCardTest", "pd-wildcard-test", "{15ea2662-b223-11cf-bd46-00805facf9e3}");

            using (var service = new DataService())
            {
                var context = new Context { DataSourceName = "PdWildCardTest" };
                var result = service.GetWildCard(context, "TI*", 10);
                Assert.Equal(0, result.Code);
                Assert.Equal(new[] { "TI101 IP_AnalogMap", "TI102 IP_AnalogMap" }, result.Data.Select(t => t.TagName + " " + t.MapName).ToArray());
                Assert.Equal(new[] { "TI101" }, service.GetWildCard(context, "t?1*", 1).Data.Select(t => t.TagName).ToArray());
            }
            SQLplusServer.Stop("pd-wildcard-test");
        }
    }
}
