using System;
using System.IO;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using CxsSimulationHost;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class CydaRaCaseTests : IDisposable
    {
        internal const string CaseText =
            "Top.Feed|value=25|uom=C|description=Feed temperature\n" +
            "Top.Feed.Pressure|value=3.5|uom=bar\n" +
            "Top.Product|value=80|uom=C\n" +
            "Top.Product.Name|value=Naphtha\n";

        private readonly string _path;
        private readonly CxsCase _case;

        public CydaRaCaseTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, CaseText);
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
        }

        public void Dispose()
        {
            _case.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void OpenCaseAndWalkNodeTree()
        {
            Assert.True(_case.IsConnected);
            Assert.Equal(SimulationHostAdapterTraits.HostApplicationName, _case.ApplicationName);
            CxsNode top = _case.ResolveNode("Top");
            Assert.Equal(new[] { "Feed", "Product" }, top.ChildNodes.Select(n => n.Id).ToArray());
            CxsNode feed = top.ChildNodes[0];
            Assert.True(feed.HasChildren);
            Assert.Equal(25.0, feed.RealValue);
            Assert.Equal("Top.Feed.Pressure", feed.ChildNodes.Single().Path);
            Assert.True(feed.ChildNodes.Single().IsLeaf);
        }

        [Fact]
        public void SearchWithAndOrExpression()
        {
            // (Units = "C") And (Id starts with "Prod" Or RealValue > 20)
            var units = new CxsSearchExpression { Operator = CxsSearchExpressionOperator.Equal, TestProperty = "Units", TestValue = "C" };
            var name = new CxsSearchExpression { Operator = CxsSearchExpressionOperator.StartsWith, TestProperty = "Id", TestValue = "Prod" };
            var hot = new CxsSearchExpression { Operator = CxsSearchExpressionOperator.GreaterThan, TestProperty = "RealValue", TestValue = 50.0 };
            var or = new CxsSearchExpression { Operator = CxsSearchExpressionOperator.Or };
            or.Subexpressions.Add(name);
            or.Subexpressions.Add(hot);
            var and = new CxsSearchExpression { Operator = CxsSearchExpressionOperator.And };
            and.Subexpressions.Add(units);
            and.Subexpressions.Add(or);

            var engine = new CxsSearchEngine { Case = _case, SearchExpression = and };
            engine.BeginSearch();

            Assert.True(engine.SearchComplete);
            Assert.Equal(new[] { "Top.Product" }, engine.MatchedNodes.Select(n => n.Path).ToArray());
        }

        [Fact]
        public void BatchRequestGetsAndSetsValues()
        {
            var set = new CxsBatchRequestData();
            set.AddRequest("Top.Feed.Pressure", "value", "bar", 4.25);
            _case.BatchSet(set);

            var get = new CxsBatchRequestData();
            get.AddRequest("Top.Feed", "uom");
            get.AddRequest("Top.Feed.Pressure", "value");
            get.AddRequest("Top.Missing", "value");
            object[] values = _case.BatchGet(get);

            Assert.Equal(new object[] { "C", 4.25, null }, values);
            Assert.Equal(new[] { CxsVerificationResult.Valid, CxsVerificationResult.InvalidPath },
                         _case.VerifyPaths(new[] { "Top.Feed", "Top.Missing" }));
        }

        [Fact]
        public void OpenCaseWithUnknownExtensionFails()
        {
            var other = new CxsCase { CaseFilePath = Path.ChangeExtension(_path, ".unknown") };
            var ex = Assert.Throws<CxsException>(() => other.OpenCase());
            Assert.Contains("suitable adapter", ex.Message);
        }

        [Fact]
        public void MonitoringAnUnknownProcessIdReturnsFalse()
        {
            using (var monitor = new CxsProcessMonitor())
            {
                Assert.False(monitor.StartMonitoring(int.MaxValue));
            }
        }

        [Theory]
        [InlineData("LanroVex")]
        [InlineData("CalvoVan")]
        public void OnlyTheLimitsAreConstantAttributes(string application)
        {
            var traits = (ICxsCaseAdapterNodeTraits)CxsAdapterServices.SelectAdapterTraits(application, null);

            Assert.True(traits.IsAttributeConstant("upper_limit"));
            Assert.False(traits.IsAttributeConstant("status"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RefreshNodesSkipsNullEntries(bool asSequence)
        {
            CxsNode feed = _case.ResolveNode("Top.Feed");
            var nodes = new[] { feed, null };

            if (asSequence)
                _case.RefreshNodes(nodes.ToList(), null);
            else
                _case.RefreshNodes(nodes, null);

            Assert.Equal(25.0, feed.RealValue);
        }

        [Theory]
        [InlineData(1, new string[0])]
        [InlineData(2, new[] { "Top.Feed.Pressure" })]
        public void SearchBelowStartPathStopsAtMaximumDepth(int maxDepth, string[] expected)
        {
            var inBar = new CxsSearchExpression { Operator = CxsSearchExpressionOperator.Equal, TestProperty = "Units", TestValue = "bar" };
            var engine = new CxsSearchEngine { Case = _case, StartPath = "Top", MaximumSearchDepth = maxDepth, SearchExpression = inBar };
            engine.BeginSearch();

            Assert.True(engine.SearchComplete);
            Assert.Equal(expected, engine.MatchedNodes.Select(n => n.Path).ToArray());
        }

        [Fact]
        public void ClearingTheVersionStringDropsTheOldVersion()
        {
            var requirements = new CxsVersionRequirements { VersionString = "8.6" };
            requirements.VersionString = string.Empty;

            Assert.Equal(string.Empty, requirements.VersionString);
        }

        [Fact]
        public void CaseServiceSessionEndClosesItsCase()
        {
            byte[] data = File.ReadAllBytes(_path);
            var server = new BelneLia.CydaRa.WcfServices.CxsWcfCaseServiceServer();
            server.OpenCase(new BelneLia.CydaRa.WcfServices.CxsWcfCaseInformation
            {
                ApplicationName = SimulationHostAdapterTraits.HostApplicationName,
                CaseFilePath = _path,
                CaseDataSize = data.Length
            }, data, false);
            Assert.False(server.GetIsClosed());

            // WCF disposes a per-session service instance through IDisposable when the session ends.
            ((IDisposable)server).Dispose();

            Assert.True(server.GetIsClosed());
        }

        [Fact]
        public void MessageFiltersCrossTheWire()
        {
            var filter = new BelneLia.CydaRa.WcfServices.CxsWcfMessageFilterSpec
            {
                FilterBy = CxsMessageFilterBy.Number,
                FilterOperand = CxsMessageFilterOperand.Except,
                TestValue = 42
            };
            var serializer = new System.Runtime.Serialization.DataContractSerializer(filter.GetType());
            var stream = new MemoryStream();
            serializer.WriteObject(stream, filter);
            stream.Position = 0;

            var received = (BelneLia.CydaRa.WcfServices.CxsWcfMessageFilterSpec)serializer.ReadObject(stream);

            Assert.Equal(new object[] { CxsMessageFilterBy.Number, CxsMessageFilterOperand.Except, 42 },
                         new object[] { received.FilterBy, received.FilterOperand, received.TestValue });
        }
    }
}
