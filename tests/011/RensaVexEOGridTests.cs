using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.Infrastructure;
using SyroVia;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class RensaVexEOGridTests
    {
        private const string TwoVariables =
            "<Rows><Row NAME=\"T1\" VALUE=\"300\" UOM=\"K\" MODIFIED=\"VALUE\" /><Row NAME=\"P1\" VALUE=\"2.5\" UOM=\"bar\" OBJECTIVE=\"OBJ1\" /></Rows>";

        /// <summary>
        /// A node of the case as RensaVex hands it to the grid pages: 015's viewable for the handle of a flowsheet object
        /// (one per test), on the engine stand-in, with the page rows set as the object's text values.
        /// </summary>
        private static IHysysViewable CreateNode(string name, string moniker = null, string rows = null)
        {
            IHysysViewableCreator creator = new CHysysViewableCreator();
            long handle = creator.GetRootViewable().GetAttachedObject("Flowsheet.0:" + name, false).ViewableHandle();
            var node = creator.GetViewableFromHandle(handle);
            if (moniker != null)
                ((CHysysViewable)node).SetTextValue(moniker, rows);
            return node;
        }

        private static IEnumerable<string> Sent(IHysysViewable node)
        {
            string prefix = node.ViewableHandle() + ":";
            return Module1.Messages.Where(m => m.StartsWith(prefix)).Select(m => m.Substring(prefix.Length));
        }

        private static EOVariablePageWrapper CreateWrapper(IHysysViewable node, string dataType = "0")
        {
            var manager = new EOVariablePageWrapperManager { MainNode = node, DataType = dataType };
            return manager.CreatePageWrapper(manager.GetSavedSheets().First());
        }

        [Fact]
        public void GridShowsTheVariablesOfTheCasePage()
        {
            var wrapper = CreateWrapper(CreateNode("Shown", ":EOVariables", TwoVariables));

            Assert.Equal(2, wrapper.GetRowCount());
            Assert.Equal("Name", wrapper.GetColumnHeaders()[0].Header);
            Assert.Equal("P1", wrapper.GetValueAsStringOfCell(1, 0));
            Assert.Equal("K", wrapper.GetValueAsStringOfCell(0, 2));
        }

        [Fact]
        public void ImportedVariablesShowOnTheNextUpdate()
        {
            var node = CreateNode("Imported", ":EOVariables", "<Rows><Row NAME=\"T1\" VALUE=\"300\" /></Rows>");
            var wrapper = CreateWrapper(node);
            Assert.Equal(1, wrapper.GetRowCount());

            ((CHysysViewable)node).SetTextValue(":EOVariables", TwoVariables);

            Assert.Equal(2, wrapper.GetRowCount());
            Assert.Equal("2.5", wrapper.GetValueAsStringOfCell(1, 1));
        }

        [Fact]
        public void ViewFilterQueryLimitsTheRowsShown()
        {
            var wrapper = CreateWrapper(CreateNode("Filtered", ":EOVariables", TwoVariables));

            wrapper.SetQueryString("VALUE > 100 OR InObjective(OBJ1)");
            Assert.Equal(2, wrapper.GetRowCount());

            wrapper.SetQueryString("NOT IsModified(VALUE) AND ( UOM = BAR )");
            Assert.Equal(1, wrapper.GetRowCount());
            Assert.Equal("P1", wrapper.GetValueAsStringOfCell(0, 0));
        }

        [Fact]
        public void MalformedQueryIsRejected()
        {
            var wrapper = CreateWrapper(CreateNode("Malformed", ":EOVariables", TwoVariables));

            wrapper.SetQueryString("( VALUE > 1");

            Assert.Throws<FormatException>(() => wrapper.GetRowCount());
        }

        [Fact]
        public void EditedCellIsSentToTheEngine()
        {
            var node = CreateNode("Edited", ":EOVariables", TwoVariables);
            var wrapper = CreateWrapper(node);
            wrapper.GetRowCount();

            var result = wrapper.UpdateCellData(2, "Lower", null, 1.5);

            Assert.True(result.IsUpdateSucceeded);
            Assert.Equal(":EOVariables.P1.LOWER:1.5", Sent(node).Single());
            Assert.Equal("1.5", wrapper.GetValueAsStringOfCell(1, 5));
        }

        [Fact]
        public void ReadOnlyEditFails()
        {
            var node = CreateNode("ReadOnly", ":EOVariables", TwoVariables);
            var wrapper = CreateWrapper(node);
            wrapper.GetRowCount();

            Assert.False(wrapper.UpdateCellData(1, "Name", "T1", "T2").IsUpdateSucceeded);
            Assert.Empty(Sent(node));
            Assert.Equal("T1", wrapper.GetValueAsStringOfCell(0, 0));
        }

        [Fact]
        public void ParameterPagesReadParameterSheets()
        {
            var wrapper = CreateWrapper(CreateNode("Parameters", ":EOParameters", "<Rows><Row NUMBER=\"1\" NAME=\"K1\" VALUE=\"0.1\" /></Rows>"), "2");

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
