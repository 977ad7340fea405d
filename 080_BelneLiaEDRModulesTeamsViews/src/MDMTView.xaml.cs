/*
 * Builds a three-column results grid whenever the page receives a report view model, and prints
 * that grid with a label made from two description text blocks. On a DataContext change,
 * Create_grdbMinTemp describes each column by caption key, header, width and type or unit, then
 * sets a new grid view model as grdbMinTemp's DataContext. Size changes call LoadPage, and
 * PrintElements hands the same grid to PrintHelper.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for MDMTView.xaml
    /// </summary>
    public partial class MDMTView : EDRTabPage, IEDRPrintable
    {
        public MDMTView()
        {
            InitializeComponent();
            this.SizeChanged += Resize;

            // A DataContext that is not a FixedReportViewModel leaves the existing grid unchanged;
            // each new report view model rebuilds the grid, since headers and the unit view model
            // are read from it.
            this.DataContextChanged += (o, e) =>
            {
                FixedReportViewModel vm = this.DataContext as FixedReportViewModel;
                if (vm == null)
                {
                    return;
                }

                // Setup the grids.
                Create_grdbMinTemp(vm);
            };
        }
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {

        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementList = new List<FrameworkElement>();
            elementList.Add(grdbMinTemp);

            List<string> captionList = new List<string>();
            captionList.Add(string.Empty);

            var extraInfos = new List<DataGridExtraInfo>();
            // The print label puts the two description texts on separate lines, joined by a
            // newline.
            var info = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = grdbMinTemp.Name, Label = TxtDescription1.Text + "\n" + TxtDescription2.Text };
            extraInfos.Add(info);

            // The document title is the tab's default caption, so the DataContext must be a
            // FormTabViewModelBase here; otherwise the as-cast gives null and reading
            // TabCaptionDefault throws.
            PrintHelper.PrintElements(elementList, captionList, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, extraInfos);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        private void Create_grdbMinTemp(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs gridArgs = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> cols = gridArgs.Info;

            #region Columns
            // The same flag is passed by ref to every GetCaption call, so whatever value one call
            // leaves in it goes into the next.
            bool temp = true;
            DataInfo colCompartmentName = new DataInfo();
            colCompartmentName.Key = "ArMDMTCompName";
            colCompartmentName.Header = vm.App.GetCaption(ref colCompartmentName.Key, ref temp) as string;
            colCompartmentName.Width = 180;
            colCompartmentName.ValueType = CellValueType.String;

            DataInfo colCurve = new DataInfo();
            colCurve.Key = "ArMDMTCurve";
            colCurve.Header = vm.App.GetCaption(ref colCurve.Key, ref temp) as string;
            colCurve.Width = 90;

            DataInfo colTemp = new DataInfo();
            colTemp.Key = "ArMDMTemp";
            colTemp.Header = vm.App.GetCaption(ref colTemp.Key, ref temp) as string;
            // Only this column carries a unit view model, fetched from the report by its string
            // key; if that entry is not an EDRReadOnlyUOMViewModel, the as-cast leaves it null.
            colTemp.UOMViewModel = vm["UomArMDMTemp|true|true"] as EDRReadOnlyUOMViewModel;
            colTemp.Width = 90;

            // Columns are keyed by their caption keys, and Dictionary.Add throws on a repeated
            // key.
            cols.Add(colCompartmentName.Key, colCompartmentName);
            cols.Add(colCurve.Key, colCurve);
            cols.Add(colTemp.Key, colTemp);
            #endregion

            gridArgs.GridName = "grdbMinTemp";
            gridArgs.TabViewModel = vm;
            grdbMinTemp.DataContext = new EDRResultsColumnDataGridViewModel(gridArgs, vm.App);
        }
    }
}
