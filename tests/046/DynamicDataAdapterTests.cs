using System;
using System.Collections;
using System.Linq;
using System.Threading;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataAdapters.AtProcessDataAdapter;
using Belnelia.BELRELIO.DynamicDataCache;
using BelneLia.ProcessData;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class DynamicDataAdapter046Tests
    {
        private static readonly DateTime T0 = new DateTime(2024, 5, 1, 6, 0, 0, DateTimeKind.Utc);

        // A process data source holding flow tags, as the plant's process data server would.
        private static string PlantWithTags()
        {
            string source = "Plant" + Guid.NewGuid().ToString("N");
            DataSource server = new DataSourcesClass().Item(source);
            server.Tags.Add("FIC101").WriteAttribute("Val", T0, false, 42.5, 0, 0);
            server.Tags.Add("FIC102").WriteAttribute("Val", T0, false, 7.0, 0, 0);
            server.Tags.Add("TI200").WriteAttribute("Val", T0, false, 310.0, 0, 0);
            server.Tags.RemoveAll();
            return source;
        }

        private static TagDefinition Tag(int id, string name, IDataValueQuery query)
        {
            SortedList attributes = new SortedList();
            attributes["name"] = new DataFieldAttributeValue("name", "tag name", true, name);
            attributes["datatype"] = new DataFieldAttributeValue("datatype", "value type", false, "double");
            TagDefinition tag = new TagDefinition(id, null, query, attributes, 0);
            tag.CacheSample = true;
            return tag;
        }

        [Fact]
        public void AdapterBrowsesTagsAndReadsTheirValues()
        {
            IDynamicDataAdapter adapter = new AtProcessDataSources().CreateDataAdapter(PlantWithTags(), 30);

            IBrowsedItem[] found = adapter.Browser.Browse("FIC*", -1);
            Assert.Equal(new[] { "FIC101", "FIC102" }, found.Select(item => item.Name).ToArray());

            TagDefinition flow = Tag(1, "FIC101", new CurrentValueQuery());
            adapter.RegisterTagList(new ITagDefinition[] { flow });
            adapter.ReadTags(DateTime.UtcNow);

            Assert.Equal(42.5, flow.CurrentSample.Value);
            Assert.Equal(DataValueStatus.Good, flow.Status);
        }

        [Fact]
        public void TagWithoutNameIsMarkedBad()
        {
            IDynamicDataAdapter adapter = new AtProcessDataSources().CreateDataAdapter(PlantWithTags(), 30);
            TagDefinition unnamed = Tag(2, "", new CurrentValueQuery());

            adapter.RegisterTagList(new ITagDefinition[] { unnamed });

            Assert.Equal(DataValueStatus.Bad, unnamed.Status);
            Assert.Equal(QualityType.Bad, unnamed.CurrentSample.Quality);
        }

        // A value-at query whose time is read while the adapter walks its tags; the first read
        // hands a new tag list to the adapter from another thread, as a screen changing its tags
        // during a poll does.
        private class QueryRegisteringOnRead : IValueAtQuery
        {
            public Action OnRead;
            public DateTime ValueTime
            {
                get
                {
                    Action onRead = OnRead;
                    OnRead = null;
                    if (onRead != null) onRead();
                    return T0.AddMinutes(1);
                }
            }
            public bool Stepped { get { return true; } }
        }

        [Fact]
        public void TagsRegisteredDuringAReadWaitForTheRead()
        {
            IDynamicDataAdapter adapter = new AtProcessDataSources().CreateDataAdapter(PlantWithTags(), 30);
            QueryRegisteringOnRead query = new QueryRegisteringOnRead();
            TagDefinition flow = Tag(3, "FIC101", query);
            adapter.RegisterTagList(new ITagDefinition[] { flow });
            Thread registering = new Thread(() => adapter.RegisterTagList(new ITagDefinition[] { Tag(4, "TI200", new CurrentValueQuery()) }));
            query.OnRead = () => { registering.Start(); registering.Join(500); };

            adapter.ReadTags(DateTime.UtcNow);
            registering.Join();

            Assert.Equal(42.5, flow.CurrentSample.Value);
        }
    }
}
