/*
 * Builds and prints a component labor table in a WPF view. When the DataContext becomes a
 * FixedReportViewModel, the view defines fourteen grid columns. The first is a text part-name
 * column, and the other thirteen pair a caption with a read-only unit-of-measure view model taken
 * from that view model. It then hands the columns to a new grid view model on grdbTeaCompLab. Size
 * changes on EDRTabPage cap the grid's height. PrintElements sends the same grid, with one frozen
 * column, to PrintHelper.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for ComponentlaborView.xaml
    /// </summary>
    public partial class ComponentlaborView : IEDRPrintable
    {
        public ComponentlaborView()
        {
            InitializeComponent();
            // Any change to this view's own size is routed through Resize to LoadPage.
            this.SizeChanged += new SizeChangedEventHandler(this.Resize);
            // The grid's columns are built only here, so every new DataContext rebuilds them and
            // replaces the previous grid view model.
            this.DataContextChanged += ComponentlaborView_DataContextChanged;
            // The grid height follows EDRTabPage rather than this view, see OnSizeChanged.
            EDRTabPage.SizeChanged += OnSizeChanged;
        }

        /// <summary>
        /// Load page when "Results" tab is clicked
        /// </summary>
        public void LoadPage()
        {

        }
        /// <summary>
        /// Because of "new", this method hides an inherited UnloadPage, so a call made through a
        /// base-type reference reaches the inherited member instead of this one.
        /// </summary>
        public new void UnloadPage()
        {

        }

        /// <summary>
        /// Print component labor table.
        /// </summary>
        /// <param name="fixedDocument">Document the table is printed into</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Only the component labor grid is printed.
            List<FrameworkElement> elements = new List<FrameworkElement>
            {
                grdbTeaCompLab
            };

            // Holds one blank header, one entry for the single printed element.
            List<string> tabHeaders = new List<string>
            {
                string.Empty

            };

            List<DataGridExtraInfo> additionalData = new List<DataGridExtraInfo>
            {
                new DataGridExtraInfo
                {
                    // One column and no rows are frozen. The frozen column is meant to repeat on
                    // each printed page.
                    Frozen = new FrozenInfo
                    {
                        FrozenRows = 0,
                        FrozenColumns = 1
                    },
                    DataGridName = grdbTeaCompLab.Name,
                    Label = ""
                 
                }
            };

            // The landscape argument is not passed on, and "Component Labor" is the printed title.
            PrintHelper.PrintElements(elements, tabHeaders, "Component Labor", fixedDocument, paperSize, printableArea, margin, additionalData);
        }

        /// <summary>
        /// Loads the page when the size changes.
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }

        /// <summary>
        /// Occurs when [data context changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void ComponentlaborView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The "as" cast yields null both for a missing DataContext and for any other type. The
            // method then returns and leaves the grid as it was.
            FixedReportViewModel fixedReportVm = this.DataContext as FixedReportViewModel;

            if (fixedReportVm == null)
                return;

            Create_grdbTeaCompLab(fixedReportVm);
        }

        /// <summary>
        /// Creates the grid control.
        /// </summary>
        private void Create_grdbTeaCompLab(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs gridViewModelArgs = new EDRDataGridViewModelArgs();
            // Info is filled in place, so columns added to gridColumns reach the grid view model
            // through gridViewModelArgs.
            Dictionary<string, DataInfo> gridColumns = gridViewModelArgs.Info;

            // This flag is passed by ref to every GetCaption call, so a change made by one call
            // carries over to all later columns.
            bool isDataCaption = true;

            // The part-name column is plain text, 180 wide, and has no unit-of-measure view model,
            // unlike every column after it.
            DataInfo PartNameLab = new DataInfo();
            PartNameLab.Key = "PartNameLab";
            // Key is passed by ref, so GetCaption may rewrite it before it is used as the
            // dictionary key at the Add calls below. If the caption is not a string, Header
            // becomes null.
            PartNameLab.Header = vm.App.GetCaption(ref PartNameLab.Key, ref isDataCaption) as string;
            PartNameLab.Width = 180;
            PartNameLab.ValueType = CellValueType.Text;

            DataInfo PartLayout = new DataInfo();
            PartLayout.Key = "PartLayout";
            PartLayout.Header = vm.App.GetCaption(ref PartLayout.Key, ref isDataCaption) as string;
            // If the indexed value is not an EDRReadOnlyUOMViewModel, the "as" cast leaves
            // UOMViewModel null. The labor columns follow this pattern and are each 75 wide.
            PartLayout.UOMViewModel = vm["UomPartLayout|true|true"] as EDRReadOnlyUOMViewModel;
            PartLayout.Width = 75;

            DataInfo PartSaw = new DataInfo();
            PartSaw.Key = "PartSaw";
            PartSaw.Header = vm.App.GetCaption(ref PartSaw.Key, ref isDataCaption) as string;
            PartSaw.UOMViewModel = vm["UomPartSaw|true|true"] as EDRReadOnlyUOMViewModel;
            PartSaw.Width = 75;

            DataInfo PartShear = new DataInfo();
            PartShear.Key = "PartShear";
            PartShear.Header = vm.App.GetCaption(ref PartShear.Key, ref isDataCaption) as string;
            PartShear.UOMViewModel = vm["UomPartShear|true|true"] as EDRReadOnlyUOMViewModel;
            PartShear.Width = 75;

            DataInfo PartBurn = new DataInfo();
            PartBurn.Key = "PartBurn";
            PartBurn.Header = vm.App.GetCaption(ref PartBurn.Key, ref isDataCaption) as string;
            PartBurn.UOMViewModel = vm["UomPartBurn|true|true"] as EDRReadOnlyUOMViewModel;
            PartBurn.Width = 75;

            DataInfo PartBevel = new DataInfo();
            PartBevel.Key = "PartBevel";
            PartBevel.Header = vm.App.GetCaption(ref PartBevel.Key, ref isDataCaption) as string;
            PartBevel.UOMViewModel = vm["UomPartBevel|true|true"] as EDRReadOnlyUOMViewModel;
            PartBevel.Width = 75;

            DataInfo PartDrill = new DataInfo();
            PartDrill.Key = "PartDrill";
            PartDrill.Header = vm.App.GetCaption(ref PartDrill.Key, ref isDataCaption) as string;
            PartDrill.UOMViewModel = vm["UomPartDrill|true|true"] as EDRReadOnlyUOMViewModel;
            PartDrill.Width = 75;

            DataInfo PartMach = new DataInfo();
            PartMach.Key = "PartMach";
            PartMach.Header = vm.App.GetCaption(ref PartMach.Key, ref isDataCaption) as string;
            PartMach.UOMViewModel = vm["UomPartMach|true|true"] as EDRReadOnlyUOMViewModel;
            PartMach.Width = 75;

            DataInfo PartMill = new DataInfo();
            PartMill.Key = "PartMill";
            PartMill.Header = vm.App.GetCaption(ref PartMill.Key, ref isDataCaption) as string;
            PartMill.UOMViewModel = vm["UomPartMill|true|true"] as EDRReadOnlyUOMViewModel;
            PartMill.Width = 75;

            DataInfo PartForm = new DataInfo();
            PartForm.Key = "PartForm";
            PartForm.Header = vm.App.GetCaption(ref PartForm.Key, ref isDataCaption) as string;
            PartForm.UOMViewModel = vm["UomPartForm|true|true"] as EDRReadOnlyUOMViewModel;
            PartForm.Width = 75;

            DataInfo PartRoll = new DataInfo();
            PartRoll.Key = "PartRoll";
            PartRoll.Header = vm.App.GetCaption(ref PartRoll.Key, ref isDataCaption) as string;
            PartRoll.UOMViewModel = vm["UomPartRoll|true|true"] as EDRReadOnlyUOMViewModel;
            PartRoll.Width = 75;

            DataInfo PartWeld = new DataInfo();
            PartWeld.Key = "PartWeld";
            PartWeld.Header = vm.App.GetCaption(ref PartWeld.Key, ref isDataCaption) as string;
            PartWeld.UOMViewModel = vm["UomPartWeld|true|true"] as EDRReadOnlyUOMViewModel;
            PartWeld.Width = 75;

            DataInfo PartGrind = new DataInfo();
            PartGrind.Key = "PartGrind";
            PartGrind.Header = vm.App.GetCaption(ref PartGrind.Key, ref isDataCaption) as string;
            PartGrind.UOMViewModel = vm["UomPartGrind|true|true"] as EDRReadOnlyUOMViewModel;
            PartGrind.Width = 75;

            DataInfo PartTotal = new DataInfo();
            PartTotal.Key = "PartTotal";
            PartTotal.Header = vm.App.GetCaption(ref PartTotal.Key, ref isDataCaption) as string;
            PartTotal.UOMViewModel = vm["UomPartTotal|true|true"] as EDRReadOnlyUOMViewModel;
            PartTotal.Width = 75;

            // Dictionary.Add throws on a duplicate key, so every Key, even after GetCaption has
            // run, must be distinct.
            gridColumns.Add(PartNameLab.Key, PartNameLab);
            gridColumns.Add(PartLayout.Key, PartLayout);
            gridColumns.Add(PartSaw.Key, PartSaw);
            gridColumns.Add(PartShear.Key, PartShear);
            gridColumns.Add(PartBurn.Key, PartBurn);
            gridColumns.Add(PartBevel.Key, PartBevel);
            gridColumns.Add(PartDrill.Key, PartDrill);
            gridColumns.Add(PartMach.Key, PartMach);
            gridColumns.Add(PartMill.Key, PartMill);
            gridColumns.Add(PartForm.Key, PartForm);
            gridColumns.Add(PartRoll.Key, PartRoll);
            gridColumns.Add(PartWeld.Key, PartWeld);
            gridColumns.Add(PartGrind.Key, PartGrind);
            gridColumns.Add(PartTotal.Key, PartTotal);

            // This name matches grdbTeaCompLab.Name, which PrintElements uses to attach the
            // frozen-column info.
            gridViewModelArgs.GridName = "grdbTeaCompLab";
            gridViewModelArgs.TabViewModel = vm;
            // The new view model gets the filled args and vm.App, and it replaces any grid
            // DataContext set by an earlier call.
            this.grdbTeaCompLab.DataContext = new EDRResultsColumnDataGridViewModel(gridViewModelArgs, vm.App);
        }

        /// <summary>
        /// Called when [size changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SizeChangedEventArgs"/> instance containing the event data.</param>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // This keeps 60 units of EDRTabPage's height free. For example, a height of 500 sets
            // MaxHeight to 440. A height of 60 or less leaves MaxHeight unchanged, so it never
            // becomes zero or negative.
            if ((e.NewSize.Height - 60) > 0)
            {
                this.grdbTeaCompLab.MaxHeight = e.NewSize.Height - 60;
            }
        }
    }
}
