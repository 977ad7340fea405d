/*
 * Displays the assembly labor results as a column grid on an EDR tab page and prints that grid.
 * When the page's DataContext becomes a FixedReportViewModel, the grid's own view model is built
 * from the caption, unit and width settings taken from it. Size changes cap the grid's height at
 * the page height minus 60, and printing hands the same grid to PrintHelper under the "Assembly
 * Labor" title.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Collections.Generic;
using System.Windows.Threading;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class AssemblyLaborView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {

        #region Constructor
        public AssemblyLaborView()
        {
            InitializeComponent();

            SizeChanged += Resize;
            DataContextChanged += AssemblyLaborView_DataContextChanged;

            // Keeps the grid's MaxHeight tied to the page height through OnSizeChanged, while the
            // Resize handler above only forwards to LoadPage.
            EDRTabPage.SizeChanged += new SizeChangedEventHandler(this.OnSizeChanged);
        }
        #endregion

        #region Event Handler

        public void LoadPage()
        {
            return;
        }
        public void UnloadPage()
        {
            return;
        }

        /// <summary>
        /// Hands PrintHelper a single grid, a one-item column list holding an empty string, and one
        /// frozen-info entry whose DataGridName matches that grid's Name; the landscape flag is
        /// accepted but not passed on.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> printElements = new List<FrameworkElement>();
            printElements.Add(grdbTeaAssLab);

            List<string> notSplitColumns = new List<string>();
            notSplitColumns.Add(string.Empty);

            List<DataGridExtraInfo> frozenInfo = new List<DataGridExtraInfo>();
            DataGridExtraInfo grdbTeaAssLabFrozenInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbTeaAssLab.Name,
                Label = "",
            };
            frozenInfo.Add(grdbTeaAssLabFrozenInfo);
            PrintHelper.PrintElements(printElements, notSplitColumns, "Assembly Labor", fixedDocument, paperSize, printableArea, margin, frozenInfo);

            return;
        }

        #endregion

        #region Private Methods
        private void Resize(object sender, EventArgs e)
        {

            LoadPage();

            return;
        }

        /// <summary>
        /// Each time DataContext changes to a FixedReportViewModel, the grid view model is rebuilt
        /// from scratch; null or any other type returns early and leaves the grid's previous view
        /// model in place.
        /// </summary>
        void AssemblyLaborView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = DataContext as FixedReportViewModel;
            if (viewModel == null) return;
            Create_grdbTeaAssLab(viewModel);
            return;
        }

        /// <summary>
        /// Column settings are keyed by result name, and because they are assigned through the Info
        /// indexer a repeated key would replace the earlier entry. Headers come from App.GetCaption
        /// and UOM view models from the matching "Uom&lt;key&gt;|true|true" indexer entry, and
        /// either becomes null when the lookup returns another type. The name column is 180 wide
        /// with no unit view model, and each of the four numeric columns is 90 wide with its own.
        /// </summary>
        private void Create_grdbTeaAssLab(FixedReportViewModel vm)
        {
            var args = new EDRDataGridViewModelArgs();

            args.Info["PartNameAss"] = new DataInfo
            {
                Key = "PartNameAss",
                Header = vm.App.GetCaption("PartNameAss") as string,
                Width = 180d,
                ValueType = CellValueType.Value
            };
            args.Info["PartAss"] = new DataInfo
            {
                Key = "PartAss",
                Header = vm.App.GetCaption("PartAss") as string,
                UOMViewModel = vm["UomPartAss|true|true"] as EDRReadOnlyUOMViewModel,
                Width = 90d
            };
            args.Info["PartAssWeld"] = new DataInfo
            {
                Key = "PartAssWeld",
                Header = vm.App.GetCaption("PartAssWeld") as string,
                UOMViewModel = vm["UomPartAssWeld|true|true"] as EDRReadOnlyUOMViewModel,
                Width = 90d
            };
            args.Info["PartAssGrind"] = new DataInfo
            {
                Key = "PartAssGrind",
                Header = vm.App.GetCaption("PartAssGrind") as string,
                UOMViewModel = vm["UomPartAssGrind|true|true"] as EDRReadOnlyUOMViewModel,
                Width = 90d
            };
            args.Info["PartAssTotal"] = new DataInfo
            {
                Key = "PartAssTotal",
                Header = vm.App.GetCaption("PartAssTotal") as string,
                UOMViewModel = vm["UomPartAssTotal|true|true"] as EDRReadOnlyUOMViewModel,
                Width = 90d
            };
            args.GridName = "grdbTeaAssLab";


            args.TabViewModel = vm;

            grdbTeaAssLab.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
            return;

        }
        /// <summary>
        /// Reserves 60 units of the page height for content outside the grid. A page height of 500
        /// gives a MaxHeight of 440, while a height of 60 or less leaves MaxHeight unchanged, so a
        /// zero or negative value is never assigned.
        /// </summary>
        private void OnSizeChanged(Object sender, SizeChangedEventArgs e)
        {
            if ((e.NewSize.Height - 60) > 0)
                grdbTeaAssLab.MaxHeight = (e.NewSize.Height - 60);
        }


        #endregion
    }
}
