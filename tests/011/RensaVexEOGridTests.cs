using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.Infrastructure;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class RensaVexEOGridTests
    {
        private const string TwoVariables =
            "<Rows><Row NAME=\"T1\" VALUE=\"300\" UOM=\"K\" MODIFIED=\"VALUE\" /><Row NAME=\"P1\" VALUE=\"2.5\" UOM=\"bar\" OBJECTIVE=\"OBJ1\" /></Rows>";

        /// <summary>A case node whose engine answers with fixed texts and accepts or refuses messages.</summary>
        private class FakeNode : IHysysViewable
        {
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
            public readonly List<string> Sent = new List<string>();
            public bool Accept = true;

            public string GetValue(string moniker, ViewableReqType reqType, string varTypeMon = null, string dataFormat = null, string unitTypeMon = null, string fixedUnit = null, string unitsysMon = null, bool bViewOnly = false)
            {
                string value;
                return Values.TryGetValue(moniker, out value) ? value : null;
            }

            public double GetRealValue(string moniker) { return 0; }
            public string GetTextValue(string moniker) { return null; }
            public string GetACMModelHelpPathSrp() { return null; }
            public IHysysViewable GetAttachedObject(string moniker, bool useVariable) { return null; }
            public long ViewableHandle() { return 1; }

            public bool SendMessage(string moniker, string message)
            {
                Sent.Add(moniker + "=" + message);
                return Accept;
            }
        }

        private static EOVariablePageWrapper CreateWrapper(FakeNode node, string dataType = "0")
        {
            var manager = new EOVariablePageWrapperManager { MainNode = node, DataType = dataType };
            return manager.CreatePageWrapper(manager.GetSavedSheets().First());
        }

        [Fact]
        public void GridShowsTheVariablesOfTheCasePage()
        {
            var node = new FakeNode();
            node.Values[":EOVariables"] = TwoVariables;
            var wrapper = CreateWrapper(node);

            Assert.Equal(2, wrapper.GetRowCount());
            Assert.Equal("Name", wrapper.GetColumnHeaders()[0].Header);
            Assert.Equal("P1", wrapper.GetValueAsStringOfCell(1, 0));
            Assert.Equal("K", wrapper.GetValueAsStringOfCell(0, 2));
        }

        [Fact]
        public void ImportedVariablesShowOnTheNextUpdate()
        {
            var node = new FakeNode();
            node.Values[":EOVariables"] = "<Rows><Row NAME=\"T1\" VALUE=\"300\" /></Rows>";
            var wrapper = CreateWrapper(node);
            Assert.Equal(1, wrapper.GetRowCount());

            node.Values[":EOVariables"] = TwoVariables;

            Assert.Equal(2, wrapper.GetRowCount());
            Assert.Equal("2.5", wrapper.GetValueAsStringOfCell(1, 1));
        }

        [Fact]
        public void ViewFilterQueryLimitsTheRowsShown()
        {
            var node = new FakeNode();
            node.Values[":EOVariables"] = TwoVariables;
            var wrapper = CreateWrapper(node);

            wrapper.SetQueryString("VALUE > 100 OR InObjective(OBJ1)");
            Assert.Equal(2, wrapper.GetRowCount());

            wrapper.SetQueryString("NOT IsModified(VALUE) AND ( UOM = BAR )");
            Assert.Equal(1, wrapper.GetRowCount());
            Assert.Equal("P1", wrapper.GetValueAsStringOfCell(0, 0));
        }

        [Fact]
        public void MalformedQueryIsRejected()
        {
            var node = new FakeNode();
            node.Values[":EOVariables"] = TwoVariables;
            var wrapper = CreateWrapper(node);

            wrapper.SetQueryString("( VALUE > 1");

            Assert.Throws<FormatException>(() => wrapper.GetRowCount());
        }

        [Fact]
        public void EditedCellIsSentToTheEngine()
        {
            var node = new FakeNode();
            node.Values[":EOVariables"] = TwoVariables;
            var wrapper = CreateWrapper(node);
            wrapper.GetRowCount();

            var result = wrapper.UpdateCellData(2, "Lower", null, 1.5);

            Assert.True(result.IsUpdateSucceeded);
            Assert.Equal(":EOVariables.P1.LOWER=1.5", node.Sent.Single());
            Assert.Equal("1.5", wrapper.GetValueAsStringOfCell(1, 5));
        }

        [Fact]
        public void RefusedOrReadOnlyEditFails()
        {
            var node = new FakeNode { Accept = false };
            node.Values[":EOVariables"] = TwoVariables;
            var wrapper = CreateWrapper(node);
            wrapper.GetRowCount();

            Assert.Equal(1, wrapper.UpdateCellData(1, "Value", "300", 310.0).ErrorNumber);
            Assert.False(wrapper.UpdateCellData(1, "Name", "T1", "T2").IsUpdateSucceeded);
            Assert.Single(node.Sent);
            Assert.Equal("300", wrapper.GetValueAsStringOfCell(0, 1));
        }

        [Fact]
        public void ParameterPagesReadParameterSheets()
        {
            var node = new FakeNode();
            node.Values[":EOParameters"] = "<Rows><Row NUMBER=\"1\" NAME=\"K1\" VALUE=\"0.1\" /></Rows>";
            var wrapper = CreateWrapper(node, "2");

            Assert.True(wrapper.IsParameterGrid());
            Assert.False(wrapper.CanQuery());
            Assert.Equal(1, wrapper.GetRowCount());
            Assert.Equal("K1", wrapper.GetValueAsStringOfCell(0, 1));
        }

        [Fact]
        public void CopiedSheetGetsNewHandleAndTheSourceQuery()
        {
            var manager = new EOVariablePageWrapperManager();
            var handle = manager.CreateStyleSheet("Mine");
            var source = manager.GetSavedSheets().Single(s => s.Handle == handle);
            manager.CreatePageWrapper(source).SetQueryString("VALUE > 1");
            var copy = new StyleSheetInfo { Name = "Copy" };

            manager.CopyStyleSheet(source, copy);

            Assert.Equal(handle + 1, copy.Handle);
            Assert.Equal("VALUE > 1", manager.CreatePageWrapper(copy).GetQueryString());
            Assert.True(manager.CreatePageWrapper(manager.GetSavedSheets().First()).IsSetAsDefault());
            Assert.False(manager.CreatePageWrapper(copy).IsSetAsDefault());
        }
    }
}
