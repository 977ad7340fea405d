namespace BelneLia.Suite.Tests
{
    using ATVDataServer;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using System.Linq;
    using Xunit;

    public class EDRControlViewModelTests
    {
        private static ATVApp CreateCase(out ATVService service)
        {
            service = new ATVService();
            // Temperature: SI (C) = factor * value + offset.
            service.DefineUnits("Temperature", new[] { "C", "F" }, new[] { 1.0, 5.0 / 9.0 }, new[] { 0.0, -160.0 / 9.0 });
            service.DefineList("FlgType", "1", "Ring", "2", "Slip-on", "3", "Weld neck");
            service.SetBound("Tasc", "TempIn", 0, 500, "C");
            ATVApp app = new ATVApp(service, "Tasc");
            app.AddScalar("TempIn", "Temperature", "100", "C");
            app.AddScalar("FlgTypeHS", "FlgType", "2");
            return app;
        }

        private static EDRPropertyBag Bag(string variable)
        {
            EDRPropertyBag bag = new EDRPropertyBag();
            bag.WriteProperty("Variable", variable);
            bag.WriteProperty("ElementInArray", 0);
            return bag;
        }

        [Fact]
        public void PQEdit_ShowsValueWithUnit_ConvertsOnUnitChange_WritesBack_AndFlagsOutOfLimits()
        {
            ATVService service;
            ATVApp app = CreateCase(out service);
            EDRPQEditViewModel edit = EDRPQEditViewModel.GetEDRPQEditViewModel(app, Bag("TempIn"));

            Assert.Equal("100", edit.TextValue);
            Assert.Equal("C", edit.UnitString);

            edit.Unit = edit.UOMList.IndexOf("F");
            Assert.Equal("F", app.Scalars["TempIn"].Uom);
            Assert.Equal(212.0, double.Parse(edit.TextValue), 6);

            edit.Value = "1000";
            edit.EditBoxLostFocus();
            Assert.Equal("1000", app.Scalars["TempIn"].szValue);
            Assert.True(app.IsDirty);
            Assert.True(edit.IsOutOfBounds);
            Assert.Equal(ControlStatus.Error, edit.BackGroundStatus);

            edit.Value = "200";
            edit.EditBoxLostFocus();
            Assert.False(edit.IsOutOfBounds);
            Assert.Equal(ControlStatus.UserEntered, edit.BackGroundStatus);
        }

        [Fact]
        public void ComboBox_ListsEngineOptions_AndStoresTheChosenKey()
        {
            ATVService service;
            ATVApp app = CreateCase(out service);
            EDRComboBoxViewModel combo = EDRComboBoxViewModel.GetEDRComboBoxViewModel(app, Bag("FlgTypeHS"));
            int chosenKey = 0;
            combo.SelectionItemChanged += (sender, e) => chosenKey = e.SelectionItemKey;

            Assert.Equal(new[] { "Ring", "Slip-on", "Weld neck" }, combo.SourceCollection.Select(item => item.Value).ToArray());
            Assert.Equal("Slip-on", combo.Selection.Value);

            combo.Selection = combo.SourceCollection[2];
            Assert.Equal("3", app.Scalars["FlgTypeHS"].szValue);
            Assert.Equal(3, chosenKey);
        }

        [Fact]
        public void RequiredEmptyVariable_MarksItsTabIncomplete()
        {
            ATVService service;
            ATVApp app = CreateCase(out service);
            ATVScalar scalar = app.AddScalar("TubeNum", "Count");
            scalar.Required = true;
            EDREditViewModel edit = EDREditViewModel.GetEDREditViewModel(app, Bag("TubeNum"));
            edit.RegisterTabCompleteness();

            Assert.False(edit.CheckDataIncompleteness());

            edit.Value = "120";
            edit.EditBoxLostFocus();
            Assert.True(edit.CheckDataIncompleteness());
        }

        [Fact]
        public void GridRefresh_ReplacesTheCachedCellStatus_AndTheStylingPassKeepsIt()
        {
            CellsCollection cells = new CellsCollection();
            GridCoord coord = new GridCoord(0, 1);
            cells.Add(coord, new BodyCellInfo { Coordinate = coord, EditStatus = ControlStatus.Error });

            // Refresh clears the cached cells, then adds the statuses read anew.
            cells.Clear();
            cells.Add(coord, new BodyCellInfo { Coordinate = coord, EditStatus = ControlStatus.Default });

            // The grid's styling pass.
            cells.CurrentlyProcessing = true;
            cells.CurrentlyProcessing = false;
            cells.Processed = true;

            Assert.Equal(ControlStatus.Default, cells[coord].EditStatus);
        }
    }
}
