using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.SummaryGrid;
using BelneLia.CydaRa.SummaryGrid.GridInternals;
using CxsSimulationHost;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class SummaryGridTests : IDisposable
    {
        private readonly string _path;
        private readonly CxsCase _case;

        public SummaryGridTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                "Top.Streams.S1.Temperature|value=25|uom=C\n" +
                "Top.Streams.S2.Temperature|value=80|uom=C\n" +
                "Top.Streams.S2.Phase|value=Vapour\n");
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
        }

        public void Dispose()
        {
            _case.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void GridShowsAndEditsColumnsAndRows()
        {
            var columns = new[]
            {
                new SummaryGridColumn { Name = "Name", Path = "#Name" },
                new SummaryGridColumn { Name = "T", Path = "Temperature" },
            };
            var rows = new[]
            {
                new SummaryGridRow { Name = "S1", Path = "Top.Streams.S1" },
                new SummaryGridRow { Name = "S2", Path = "Top.Streams.S2" },
            };
            var grid = new GridCache(columns, rows) { Case = _case };
            PropertyDescriptorCollection fields = ((ITypedList)grid).GetItemProperties(null);

            Assert.Equal(new object[] { "S1", 25.0 }, fields.Cast<PropertyDescriptor>().Select(f => f.GetValue(grid[0])).ToArray());
            Assert.Equal(80.0, fields[1].GetValue(grid[1]));
            Assert.Equal(ColumnDataType.Real, columns[1].DataType);
            fields[0].SetValue(grid[0], "Renamed");
            Assert.Equal("S1", fields[0].GetValue(grid[0]));

            fields[1].SetValue(grid[0], 30.0);
            Assert.Equal(30.0, _case.BatchGet("Top.Streams.S1.Temperature", "value"));
            Assert.Equal(30.0, fields[1].GetValue(grid[0]));
        }

        [Fact]
        public void RowOverridesAndSecondaryPathsPlaceCells()
        {
            var column = new SummaryGridColumn { Name = "T", Path = "Temperature", TypeOverrides = { { "Heat", "Duty" } } };
            var keyed = new SummaryGridColumn { Name = "Feed", Path = "Phase", PathKey = "Feed" };
            var row = new SummaryGridRow { Name = "S1", Path = "Top.Streams.S1", SecondaryPaths = { { "Feed", "Top.Streams.S2" } } };

            Assert.Equal("Top.Streams.S1.Temperature", row.CalculateColumnPath(column));
            Assert.Equal("Top.Streams.S2.Phase", row.CalculateColumnPath(keyed));
            row.TypeKey = "Heat";
            Assert.Equal("Top.Streams.S1.Duty", row.CalculateColumnPath(column));
            row.ColumnOverrides["T"] = "Top.Streams.S2.Temperature";
            Assert.Equal("Top.Streams.S2.Temperature", row.CalculateColumnPath(column));
        }

        [Fact]
        public void SavedTemplatesRoundTripThroughXml()
        {
            var template = new SummaryGridTemplate(true) { Name = "Streams" };
            var tab = new SummaryGridTab(template) { Name = "Material", IsHorizontal = false };
            tab.AddOrReplaceProp(new SummaryGridProperty(tab, "Temperature", "Temperature", "Real"));
            template.SGTabs.Add(tab);
            Assert.True(template.IsDirty);
            var saved = new SummaryGridTemplateCollection(null, null);
            saved.LstSavedSumGridTemplates.Add(template);

            var loaded = new SummaryGridTemplateCollection(null, saved.GetXml(null, "Streams"));

            Assert.Equal("Streams", loaded.TemplateSetAsCurrentInXml);
            SummaryGridTemplate copy = loaded.LstSavedSumGridTemplates.Single();
            Assert.False(copy.IsDirty);
            SummaryGridTab loadedTab = copy.SGTabs.Single();
            Assert.Equal("Streams (Material)", loadedTab.Caption);
            Assert.False(loadedTab.IsHorizontal);
            Assert.Equal(new[] { "#Name", "#Group", "Temperature" }, loadedTab.ObjProps.Select(p => p.CxsPropertyPath).ToArray());
            Assert.Equal(ColumnDataType.Real, loadedTab.ObjProps[2].DataType);
            Assert.Equal("Streams (1)", loaded.GetNewTemplateName("Streams"));
        }

        [Fact]
        public void ShowingTheGroupColumnMarksTheTabDirty()
        {
            var tab = new SummaryGridTab(new SummaryGridTemplate(true));
            tab.IsDirty = false;

            tab.ObjProps.Single(p => p.CxsPropertyPath == "#Group").Display = true;

            Assert.True(tab.IsDirty);
        }
    }
}
