/*
 * Shows draught details in one data grid on a WPF tab page, and can print that grid. When the
 * page's data context changes to a report view model, ten column descriptions are built, each with
 * a caption from the view model's App, a width and, for most, a unit-of-measure view model. They
 * are handed to a new grid view model set on grdDraughtDetails. Printing passes that same grid to
 * PrintHelper with one empty header and one extra-info record.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class OutDraughtDetailsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {

        public OutDraughtDetailsView()
        {
            InitializeComponent();
            SizeChanged += Resize;
            DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// LoadPage and UnloadPage have empty bodies, so the Resize handler that calls LoadPage has
        /// no effect on size changes.
        /// </summary>
        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The grid list, header list and extra-info list are built in parallel, one entry for
            // the single grid.
            var grids = new List<FrameworkElement>();
            grids.Add(grdDraughtDetails);

            var headers = new List<string>();
            headers.Add("");

            List<DataGridExtraInfo> dataGridExtraInfos = new List<DataGridExtraInfo>();
            // No rows or columns are frozen. DataGridName uses the grid's Name, the same value
            // given as GridName when the grid view model is built.
            DataGridExtraInfo dataGridExtraInfo = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = grdDraughtDetails.Name, Label = string.Empty };
            dataGridExtraInfos.Add(dataGridExtraInfo);

            // "Draught Details" is the title passed with the grid.
            PrintHelper.PrintElements(grids, headers, "Draught Details", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfos);
        }

        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A cleared context returns early and leaves the grid's existing view model in place.
            if (DataContext == null)
                return;

            var viewmodel = this.DataContext as FixedReportViewModel;
            // isPageContent is passed by ref to every GetCaption call, so any change one call
            // makes carries into the calls after it.
            bool isPageContent = true;

            var arg = new EDRDataGridViewModelArgs();

            var infoDict = arg.Info;
            var item = new DataInfo();
            item.Key = "DraftItem";
            // The key is passed by ref, so GetCaption may rewrite it before it is used as the
            // dictionary key further down.
            item.Header = viewmodel.App.GetCaption(ref item.Key, ref isPageContent) as string;
            // This first column sets a value type of UOMWithLabel and no UOMViewModel, unlike the
            // nine measurement columns.
            item.ValueType = CellValueType.UOMWithLabel;
            item.Width = 145;

            var ddptotal = new DataInfo();
            ddptotal.Key = "DraftDPfrict";
            ddptotal.Header = viewmodel.App.GetCaption(ref ddptotal.Key, ref isPageContent) as string;
            // Unit view models are read by an indexer key of "Uom", the column key and
            // "|true|true". The as cast gives null if the result is another type.
            ddptotal.UOMViewModel = viewmodel["UomDraftDPfrict|true|true"] as EDRReadOnlyUOMViewModel;
            ddptotal.Width = 90;

            var ddp = new DataInfo();
            ddp.Key = "DraftDPBuoy";
            ddp.Header = viewmodel.App.GetCaption(ref ddp.Key, ref isPageContent) as string;
            ddp.UOMViewModel = viewmodel["UomDraftDPBuoy|true|true"] as EDRReadOnlyUOMViewModel;
            ddp.Width = 90;

            var fddp = new DataInfo();
            fddp.Key = "DraftDPAcc";
            fddp.Header = viewmodel.App.GetCaption(ref fddp.Key, ref isPageContent) as string;
            fddp.UOMViewModel = viewmodel["UomDraftDPAcc|true|true"] as EDRReadOnlyUOMViewModel;
            fddp.Width = 90;

            var tddp = new DataInfo();
            tddp.Key = "DraftDPTot";
            tddp.Header = viewmodel.App.GetCaption(ref tddp.Key, ref isPageContent) as string;
            tddp.UOMViewModel = viewmodel["UomDraftDPTot|true|true"] as EDRReadOnlyUOMViewModel;
            tddp.Width = 90;

            var khin = new DataInfo();
            khin.Key = "DraftHeightIn";
            khin.Header = viewmodel.App.GetCaption(ref khin.Key, ref isPageContent) as string;
            khin.UOMViewModel = viewmodel["UomDraftHeightIn|true|true"] as EDRReadOnlyUOMViewModel;
            khin.Width = 75;

            var khout = new DataInfo();
            khout.Key = "DraftHeightOut";
            khout.Header = viewmodel.App.GetCaption(ref khout.Key, ref isPageContent) as string;
            khout.UOMViewModel = viewmodel["UomDraftHeightOut|true|true"] as EDRReadOnlyUOMViewModel;
            khout.Width = 75;

            var tin = new DataInfo();
            tin.Key = "DraftTIn";
            tin.Header = viewmodel.App.GetCaption(ref tin.Key, ref isPageContent) as string;
            tin.UOMViewModel = viewmodel["UomDraftTIn|true|true"] as EDRReadOnlyUOMViewModel;
            tin.Width = 85;

            var tout = new DataInfo();
            tout.Key = "DraftTout";
            tout.Header = viewmodel.App.GetCaption(ref tout.Key, ref isPageContent) as string;
            tout.UOMViewModel = viewmodel["UomDraftTout|true|true"] as EDRReadOnlyUOMViewModel;
            tout.Width = 85;

            var ini = new DataInfo();
            ini.Key = "DraftGasDensity";
            ini.Header = viewmodel.App.GetCaption(ref ini.Key, ref isPageContent) as string;
            ini.UOMViewModel = viewmodel["UomDraftGasDensity|true|true"] as EDRReadOnlyUOMViewModel;
            ini.Width = 75;

            // Columns are added in this order, each under its key as left by GetCaption.
            infoDict.Add(item.Key, item);
            infoDict.Add(ddptotal.Key, ddptotal);
            infoDict.Add(ddp.Key, ddp);
            infoDict.Add(fddp.Key, fddp);
            infoDict.Add(tddp.Key, tddp);
            infoDict.Add(khin.Key, khin);
            infoDict.Add(khout.Key, khout);
            infoDict.Add(tin.Key, tin);
            infoDict.Add(tout.Key, tout);
            infoDict.Add(ini.Key, ini);

            arg.UseNonEmptySize = true;
            // SizeKey is the literal "DraftItem", not item.Key, so it only matches the first
            // column's entry if GetCaption left that key unchanged.
            arg.SizeKey = "DraftItem";
            arg.GridName = grdDraughtDetails.Name;
            arg.TabViewModel = viewmodel;

            // Each data-context change builds and assigns a fresh grid view model, replacing the
            // earlier one.
            grdDraughtDetails.DataContext = new EDRResultsColumnDataGridViewModel(arg, viewmodel.App);
        }
    }
}
