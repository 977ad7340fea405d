using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using BelneLia.AVCA.Infrastructure;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class AvcaComparisonTests
    {
        private static UserVariableSelectionTopNode UserTree()
        {
            var temperature = new VariableType();
            temperature.Units.Add(new UnitConversion { UnitName = "C", A = 1, B = 0 });
            temperature.Units.Add(new UnitConversion { UnitName = "F", A = 1.8, B = 32 });
            var tree = new UserVariableSelectionTopNode();
            tree.Leaves["Stream/T"] = new UserVariableSelection { Path = "Stream/T", IsSelected = true, Format = "F2", Variable = new Variable { VariableType = temperature }, SelectedTolerance = new Tolerance { UnitsSelected = "C", Value = 0.5 } };
            tree.Leaves["Stream/P"] = new UserVariableSelection { Path = "Stream/P", IsSelected = true, Format = "F2", Variable = new Variable { VariableType = new VariableType() }, SelectedTolerance = new Tolerance { PercentSelected = true, Value = 5 } };
            return tree;
        }

        private static ResultsValueTreeNode ResultsFile(string temperature, string pressure, UserVariableSelectionTopNode tree)
        {
            var xml = new XElement("Node", new XAttribute("name", "Case"),
                new XElement("Value", new XAttribute("name", "Temperature"), new XAttribute("path", "Stream/T"), new XAttribute("value", temperature), new XAttribute("units", "C")),
                new XElement("Value", new XAttribute("name", "Pressure"), new XAttribute("path", "Stream/P"), new XAttribute("value", pressure), new XAttribute("units", "bar")));
            return new ResultsValueTreeNode(xml, tree);
        }

        [Fact]
        public void ComparingTwoResultFilesFindsTheChangeAboveToleranceAndAcceptingItAcceptsTheTree()
        {
            UserVariableSelectionTopNode tree = UserTree();
            var top = new DiffTreeTopNode(ResultsFile("100", "10", tree), ResultsFile("101", "10.2", tree));

            int leaves, differences;
            top.LeafCount(out leaves, out differences);
            Assert.Equal(2, leaves);
            Assert.Equal(1, differences);

            DifferenceLocator changes;
            Assert.False(top.CalculatedTreeAccepted(out changes, new List<DifferenceLocator>()));

            top.PropagateAcceptedDown(true, null);
            top.LeafCount(out leaves, out differences);
            Assert.Equal(0, differences);
            Assert.True(top.CalculatedTreeAccepted(out changes, new List<DifferenceLocator>()));
        }

        [Fact]
        public void AbsoluteToleranceIsCheckedInTheToleranceUnits()
        {
            UserVariableSelection selection = UserTree().Leaves["Stream/T"];
            selection.SelectedTolerance = new Tolerance { UnitsSelected = "F", Value = 1.0 };
            ResultsValue difference;

            // 0.5 C is 0.9 F: within 1 F; 1 C is 1.8 F: outside.
            Assert.True(selection.CompareValues(new ResultsValue { Value = 100, Units = "C" }, new ResultsValue { Value = 100.5, Units = "C" }, out difference));
            Assert.False(selection.CompareValues(new ResultsValue { Value = 100, Units = "C" }, new ResultsValue { Value = 101, Units = "C" }, out difference));
            Assert.Equal(1, difference.Value.Value, 6);
        }

        [Fact]
        public void AValueMissingOnOneSideIsADifference()
        {
            UserVariableSelection selection = UserTree().Leaves["Stream/P"];
            ResultsValue difference;

            Assert.False(selection.CompareValues(new ResultsValue { Value = 10, Units = "bar" }, new ResultsValue { Value = null }, out difference));
            Assert.Null(difference.Value);
        }

        [Fact]
        public void ADiffValueSavedUnderACommaCultureReadsTheSameUnderADotCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                var element = new XElement("Diff");
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                new DiffValue(null, false, false) { Value = 1.5 }.WriteXmlAttributes(element, "b");

                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Assert.Equal(1.5, DiffValue.ReadXml(element, "b", null, false, false).Value);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
