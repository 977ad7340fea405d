using System;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Trend;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class TrendCollectionTests
    {
        // Only what TrendCollection reads; the real trends draw with WPF colours, which Mono lacks.
        private class FakeTrend : ITrendBase
        {
            public string Id { get; set; }
            public string Title { get; set; }
            public double XAxisMin { get; set; }
            public double XAxisMax { get; set; }
            public event EventHandler<EventArgs> ChartChangedEvent { add { } remove { } }
            public void AddScooter(Scooter scooter) { }
            public void BeginUpdate() { }
            public ITrendBase CreateNew() => new FakeTrend();
            public void EndUpdate() { }
            public ITrendLineBase FindLineById(string id) => null;
            public Scooter FindScooterById(string id) => null;
            public Rect GetDataExtents() => Rect.Empty;
            public ITrendLineBase GetNewLine(string annotation) => null;
            public void RemoveLine(ITrendLineBase line) { }
            public void RemoveScooter(Scooter scooter) { }
            public ScooterCollection Scooters => null;
            public void SetXAxisFormat(PlotAxisDataType formatType, string format) { }
            public string XAxisFormat => null;
            public PlotAxisDataType XAxisFormatType => PlotAxisDataType.Number;
            public string XAxisTitle { get; set; }
            public PlotAxisType XAxisType { get; set; }
            public string YAxisTitle { get; set; }
            public PlotAxisType YAxisType { get; set; }
            public void AddLine(ITrendLineBase line) { }
            public XElement WriteXml() => new XElement(TrendCollection.XmlNamespace + "Trend");
            public int LineColourIndex { get; set; }
            public void InsertLine(int index, ITrendLineBase line) { }
            public TrendLineCollection Lines => null;
            public bool IsValid { get; set; }
            public void SetTrackPosition(double trackLineValue, double trackYValue, bool? trackValuesVisible) { }
        }

        [Fact]
        public void Build_SelectAndFind_MultiSelectKeepsCollectionOrder()
        {
            var trends = new TrendCollection { IsMultiSelect = true };
            var a = new FakeTrend { Id = "a", Title = "Feed" };
            var b = new FakeTrend { Id = "b", Title = "Product" };
            var c = new FakeTrend { Id = "c", Title = "Reflux" };
            trends.Add(a);
            trends.Add(b);
            trends.Add(c);

            trends.ToggleTrendSelection(c);
            trends.ToggleTrendSelection(b);

            Assert.Same(a, trends.SelectedTrends.First());
            Assert.Equal(new[] { 0, 1, 2 }, trends.SelectedTrendIndices.ToArray());
            Assert.Same(b, trends.FindTrendByName("PRODUCT"));
            Assert.Null(trends.FindTrendById("z"));
        }

        [Fact]
        public void ToggleTrendSelection_OfTheOnlySelectedTrend_KeepsIt()
        {
            var trends = new TrendCollection { IsMultiSelect = true };
            var a = new FakeTrend { Id = "a" };
            trends.Add(a);

            trends.ToggleTrendSelection(a);

            Assert.Same(a, trends.SelectedTrend);
            Assert.Throws<ArgumentException>(() => trends.ToggleTrendSelection(new FakeTrend()));
        }

        [Fact]
        public void Remove_OfASelectedTrend_TakesItOutOfTheSelection()
        {
            var trends = new TrendCollection { IsMultiSelect = true };
            var a = new FakeTrend { Id = "a" };
            var b = new FakeTrend { Id = "b" };
            var c = new FakeTrend { Id = "c" };
            trends.Add(a);
            trends.Add(b);
            trends.Add(c);
            trends.ToggleTrendSelection(b);
            trends.ToggleTrendSelection(c);

            trends.Remove(b);

            Assert.Equal(new ITrendBase[] { a, c }, trends.SelectedTrends.ToArray());
            Assert.Equal(new[] { 0, 1 }, trends.SelectedTrendIndices.ToArray());
        }

        [Fact]
        public void Remove_OfASelectedTrendThatIsNotTheCurrent_AnnouncesTheNewSelection()
        {
            var trends = new TrendCollection { IsMultiSelect = true };
            var a = new FakeTrend { Id = "a" };
            var b = new FakeTrend { Id = "b" };
            trends.Add(a);
            trends.Add(b);
            trends.ToggleTrendSelection(b);
            int raised = 0;
            trends.SelectedTrendChanged += (s, e) => raised++;

            trends.Remove(a);

            Assert.Equal(1, raised);
            Assert.Same(b, trends.SelectedTrend);
        }

        [Fact]
        public void WriteXml_ThenCreateFromXml_KeepsIdAndNameAndRejectsOtherElements()
        {
            var trends = new TrendCollection { Id = "t1", Name = "Column trends" };

            var copy = TrendCollection.CreateFromXml(trends.WriteXml());

            Assert.Equal("t1", copy.Id);
            Assert.Equal("Column trends", copy.Name);
            Assert.Null(TrendCollection.CreateFromXml(new XElement("Trends")));
        }
    }
}
