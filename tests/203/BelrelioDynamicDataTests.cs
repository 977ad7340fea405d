using System;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BelrelioDynamicDataTests
    {
        private static readonly DateTime T0 = new DateTime(2024, 3, 1, 8, 0, 0, DateTimeKind.Utc);

        [Fact]
        public void ValuesRecordedForATagAreQueriedOverTime()
        {
            DataDefinitionCollection tags = new DataDefinitionCollection((DynamicDataCacheController)null, 1, "Tags", "flow tags");
            tags.CacheLastUpdates = true;
            DataDefinitionBuilder builder = new DataDefinitionBuilder(tags);
            int id = (int)builder.CreateIdentity();
            builder.Name = "FI-101";
            builder.DataType = typeof(double);
            IDataDefinition flowTag = new DataDefinition(builder);
            tags.Add(flowTag);

            DataValueBuilder values = new DataValueBuilder();
            values.DataDefinition = flowTag;
            values.AddSample(new Sample(T0, T0.AddMinutes(10), QualityType.Good, 4.5));
            values.AddSample(new Sample(T0.AddMinutes(10), T0.AddMinutes(20), QualityType.Good, 5.25));
            DataValueCollection update = new DataValueCollection(tags);
            update.StoreDataValue(values.CreateDataValue());
            tags.StoreScheduledDataValues(update);

            Assert.True(tags.CachedDataAvailable);
            DataValue recorded = (DataValue)tags.DataValue(id, false);
            Assert.Equal(2, recorded.Samples.Length);
            Assert.Equal(4.5, recorded.FindAt(T0.AddMinutes(5)).Value);
            Assert.Equal(5.25, recorded.FindAt(T0.AddMinutes(10)).Value);
            Assert.Null(recorded.FindAt(T0.AddMinutes(20)));
        }

        [Fact]
        public void HistorianAndDataBaseSourcesFindTheirPredefinedCommunicationTypes()
        {
            DynamicDataRepository repository = new DynamicDataRepository((IRepositoryController)null);
            ((AbstractRepositoryItemCollection)repository.DynamicDataCommunicationTypes).LoadPredefinedItems();
            ((AbstractRepositoryItemCollection)repository.DynamicDataSourceTypes).LoadPredefinedItems();

            DynamicDataSourceType historian = (DynamicDataSourceType)repository.Find(new TypeQualifiedName(typeof(IDynamicDataSourceType), DynamicDataSourceTypeEnum.Historian.ToString()));
            Assert.Equal(new[] { "PD", "EC" }, Array.ConvertAll(historian.SupportedCommunicationTypes, c => c.Name));
            DynamicDataSourceType dataBase = (DynamicDataSourceType)repository.Find(new TypeQualifiedName(typeof(IDynamicDataSourceType), DynamicDataSourceTypeEnum.DataBase.ToString()));
            Assert.Equal("ADODOTNET", Assert.Single(dataBase.SupportedCommunicationTypes).Name);
        }
    }
}
