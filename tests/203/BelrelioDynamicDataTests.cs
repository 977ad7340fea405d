using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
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

        [Fact]
        public void SqlQueryDefinitionKeepsItsWhereClauseAndTablesWhenSerialized()
        {
            SqlQueryDefinitionBuilder builder = new SqlQueryDefinitionBuilder(new DynamicDataRepository((IRepositoryController)null));
            builder.SetIdentity(11, Guid.NewGuid(), "FlowQuery");
            builder.WhereClause = "Tag = @Tag";
            ISqlTableDefinitionBuilder table = builder.TableDefinitions.CreateSqlTableDefinitionBuilder();
            table.SetIdentity(1, Guid.NewGuid());
            table.Name = "FlowHistory";
            builder.TableDefinitions.Add(table);
            builder.TableDefinitionsID = 5;

            ISqlQueryDefinition copy = (ISqlQueryDefinition)RoundTrip(builder.Create());

            Assert.Equal("Tag = @Tag", copy.WhereClause);
            Assert.Equal("FlowHistory", copy.TableDefinitions.Find("FlowHistory").Name);
        }

        [Fact]
        public void SourceDefinitionKeepsItsTypeAndLayersWhenSerialized()
        {
            DynamicDataSourceDefinitionBuilder builder = new DynamicDataSourceDefinitionBuilder(new DynamicDataRepository((IRepositoryController)null));
            builder.SetIdentity(21, Guid.NewGuid(), "PlantHistorian");
            builder.DynamicDataSourceTypeID = (int)DynamicDataSourceTypeEnum.Historian;
            IDynamicDataCommunicationLayerBuilder layer = builder.CommunicationLayerBuilder();
            layer.CommunicationTypeID = 1;
            layer.Name = "PD";
            layer.ConnectionString = "plant-ip21";
            builder.AddCommunicationLayer(layer.CreateCommunicationLayer());
            builder.CommunicationLayersID = 3;

            IDynamicDataSourceDefinition copy = (IDynamicDataSourceDefinition)RoundTrip(builder.Create());

            Assert.Equal((int)DynamicDataSourceTypeEnum.Historian, copy.DynamicDataSourceTypeID);
            Assert.Equal("plant-ip21", Assert.Single(copy.CommunicationLayers).ConnectionString);
        }

        [Fact]
        public void AMillisecondAggregatePeriodGivesAMillisecondInterval()
        {
            ProcessDataAggregateQuery query = new ProcessDataAggregateQuery("FI-101", false, false, default(AggregateTimeAlign),
                default(AggregateAnchor), default(AggregateMethod), default(AggregateType), T0, T0.AddMinutes(1), 250, PeriodUnits.Milliseconds, 100);

            Assert.Equal(TimeSpan.FromMilliseconds(250), query.Interval);
        }

        private static object RoundTrip(object item)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, item);
            stream.Position = 0;
            return formatter.Deserialize(stream);
        }
    }
}
