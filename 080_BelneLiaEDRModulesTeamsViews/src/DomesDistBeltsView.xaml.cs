/*
 * Shows three result grids on one tab, two for dome nozzle data and one for distributor belt data,
 * each with a super-header grid above it. When the page's DataContext becomes a
 * FixedReportViewModel, the page builds column definitions for each grid and gives it a new
 * EDRResultsColumnDataGridViewModel. Each grid's DataContextChanged handler then ties the
 * super-header column widths to that grid's row header and columns. Each grid's Loaded handler
 * shows the grid's enclosing frame only when at least one of its source arrays has data. Printing
 * sends the three grids and their super headers to PrintHelper.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows.Resources;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for DomesDistBeltsView.xaml
    /// </summary>
    public partial class DomesDistBeltsView : EDRTabPage, IEDRPrintable
    {
        #region constructor

        /// <summary>
        /// Application handle set by the constructor. Only the Loaded handlers read it, to check
        /// array contents. Column captions and UOM models come from the view model's App instead.
        /// </summary>
        private readonly ATVInterfacesVB.IATVApp _App;
        public DomesDistBeltsView(ATVInterfacesVB.IATVApp App)
        {
            this._App = App;
            // InitializeComponent must run before the subscriptions below, because the named grid
            // fields are only assigned inside it.
            InitializeComponent();
            this.SizeChanged += (new SizeChangedEventHandler(this.Resize));
            this.DataContextChanged += (new DependencyPropertyChangedEventHandler(this.DomesDistBeltsView_DataContextChanged));
            // Each grid gets two handlers. DataContextChanged sizes the super headers when a grid
            // view model arrives, and Loaded sets the frame's visibility from the data.
            this.grdbTeaISDome1.DataContextChanged += (new DependencyPropertyChangedEventHandler(this.grdbTeaISDome1_DataContextChanged));
            this.grdbTeaISDome1.Loaded += new RoutedEventHandler(grdbTeaISDome1_Loaded);
            this.grdbTeaISDome2.DataContextChanged += (new DependencyPropertyChangedEventHandler(this.grdbTeaISDome2_DataContextChanged));
            this.grdbTeaISDome2.Loaded += new RoutedEventHandler(grdbTeaISDome2_Loaded);
            this.grdbTeaISDistBelt.DataContextChanged += (new DependencyPropertyChangedEventHandler(this.grdbTeaISDistBelt_DataContextChanged));
            this.grdbTeaISDistBelt.Loaded += new RoutedEventHandler(grdbTeaISDistBelt_Loaded);
        }

        #endregion constructor

        #region public members

        /// <summary>
        /// Has an empty body, so Resize calls reach here and change nothing.
        /// </summary>
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {

        }

        #region IEDRPrintable Members

        /// <summary>
        /// Prints the three grids in on-screen order, each with its super-header grid and no frozen
        /// rows or columns.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, Boolean landscape)
        {
            // Element list and range list are parallel: index i of arrRange belongs to element i
            // of arrFe. Both lists must grow together if a grid is added.
            List<FrameworkElement> arrFe = new List<FrameworkElement>();
            arrFe.Add(this.grdbTeaISDome1);
            arrFe.Add(this.grdbTeaISDome2);
            arrFe.Add(this.grdbTeaISDistBelt);

            List<String> arrRange = new List<String>();
            arrRange.Add(String.Empty);
            arrRange.Add(String.Empty);
            arrRange.Add(String.Empty);

            //Create a list of ResultsColumnDataGrid elements which contain super headers
            List<DataGridExtraInfo> superHeaders = new List<DataGridExtraInfo>();
            // DataGridName links this entry to its grid in arrFe by the grid's Name, so the super
            // header travels with the right grid.
            DataGridExtraInfo infoSuperHeader1 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdbTeaISDome1.Name,
                Label = "",
                SuperHeaderGrid = this.SuperHeadergrdbTeaISDome1,
            };
            superHeaders.Add(infoSuperHeader1);

            DataGridExtraInfo infoSuperHeader2 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdbTeaISDome2.Name,
                Label = "",
                SuperHeaderGrid = this.SuperHeadergrdbTeaISDome2,
            };
            superHeaders.Add(infoSuperHeader2);

            DataGridExtraInfo infoSuperHeader3 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdbTeaISDistBelt.Name,
                Label = "",
                SuperHeaderGrid = this.SuperHeadergrdbTeaISDistBelt,
            };
            superHeaders.Add(infoSuperHeader3);

            // The title is "Domes/Dist. Belts" when there is no DataContext; otherwise it is the
            // view model's TabCaptionDefault.
            PrintHelper.PrintElements(arrFe, arrRange, (this.DataContext == null) ? "Domes/Dist. Belts" : (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, superHeaders);
        }

        #endregion

        #endregion public members

        #region private member

        /// <summary>
        /// Runs on every SizeChanged and forwards to LoadPage.
        /// </summary>
        private void Resize(object sender, System.EventArgs e)
        {
            this.LoadPage();
        }

        #endregion private member


        #region Tango tab
        /// <summary>
        /// Runs on every DataContext change of the page. Any context that is not a
        /// FixedReportViewModel, including null, is ignored, and the grids keep whatever view
        /// models they had.
        /// </summary>
        private void DomesDistBeltsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vm = this.DataContext as FixedReportViewModel;
            if (vm == null) return;

            // Each Create call assigns a grid's DataContext, which triggers that grid's own
            // DataContextChanged handler before the next call starts.
            Create_grdbTeaISDome1(vm);
            Create_grdbTeaISDome2(vm);
            Create_grdbTeaISDistBelt(vm);
        }

        #region grdbTeaISDome1
        /// <summary>
        /// Builds six columns for the first dome grid. The widths are 200 + 5 × 80 = 600, the same
        /// total used by the other two grids.
        /// </summary>
        private void Create_grdbTeaISDome1(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs tangoDMHTubeTypeArgs = new EDRDataGridViewModelArgs();

            // Columns are added to the args' own Info dictionary in place. No separate dictionary
            // is handed over.
            Dictionary<string, DataInfo> newInfo = tangoDMHTubeTypeArgs.Info;

            // col1: Nozzle Type
            DataInfo tangoDMHColumnCell1 = new DataInfo();
            tangoDMHColumnCell1.Key = "NozDomType";
            // The caption is looked up with the column key. If GetCaption returns something that
            // is not a string, the header is null.
            tangoDMHColumnCell1.Header = vm.App.GetCaption(tangoDMHColumnCell1.Key) as string;
            tangoDMHColumnCell1.Width = 200;
            tangoDMHColumnCell1.DataType = ArrayDataType.StringType;
            // Only the first, text-type column is marked ValueOnly. The other columns keep
            // DataInfo's default ValueType.
            tangoDMHColumnCell1.ValueType = CellValueType.ValueOnly;

            // col2: Size
            DataInfo tangoDMHColumnCell2 = new DataInfo();
            tangoDMHColumnCell2.Key = "NozDomDia";
            tangoDMHColumnCell2.Header = vm.App.GetCaption(tangoDMHColumnCell2.Key) as string;
            tangoDMHColumnCell2.Width = 80;
            tangoDMHColumnCell2.DataType = ArrayDataType.StringType;
            // The UOM model is looked up by "Uom" + column key + "|false|true". A column left
            // without one, like Location below, has no UOM attached.
            tangoDMHColumnCell2.UOMViewModel =
                vm["UomNozDomDia|false|true"] as EDRReadOnlyUOMViewModel;

            // col3: Location
            DataInfo tangoDMHColumnCell3 = new DataInfo();
            tangoDMHColumnCell3.Key = "NozDomLoc";
            tangoDMHColumnCell3.Header = vm.App.GetCaption(tangoDMHColumnCell3.Key) as string;
            tangoDMHColumnCell3.Width = 80;
            tangoDMHColumnCell3.DataType = ArrayDataType.StringType;

            // col4: Angle
            DataInfo tangoDMHColumnCell4 = new DataInfo();
            tangoDMHColumnCell4.Key = "NozDomAng";
            tangoDMHColumnCell4.Header = vm.App.GetCaption(tangoDMHColumnCell4.Key) as string;
            tangoDMHColumnCell4.Width = 80;
            tangoDMHColumnCell4.DataType = ArrayDataType.StringType;
            tangoDMHColumnCell4.UOMViewModel =
                vm["UomNozDomAng|false|true"] as EDRReadOnlyUOMViewModel;

            // col5: Nozzle Thick.
            DataInfo tangoDMHColumnCell5 = new DataInfo();
            tangoDMHColumnCell5.Key = "NozDomThk";
            tangoDMHColumnCell5.Header = vm.App.GetCaption(tangoDMHColumnCell5.Key) as string;
            tangoDMHColumnCell5.Width = 80;
            tangoDMHColumnCell5.DataType = ArrayDataType.StringType;
            tangoDMHColumnCell5.UOMViewModel =
                vm["UomNozDomThk|false|true"] as EDRReadOnlyUOMViewModel;

            // col6: Nozzle Shell.Thick
            DataInfo tangoDMHColumnCell6 = new DataInfo();
            tangoDMHColumnCell6.Key = "NozDomCylThk";
            tangoDMHColumnCell6.Header = vm.App.GetCaption(tangoDMHColumnCell6.Key) as string;
            tangoDMHColumnCell6.Width = 80;
            tangoDMHColumnCell6.DataType = ArrayDataType.StringType;
            tangoDMHColumnCell6.UOMViewModel =
                vm["UomNozDomCylThk|false|true"] as EDRReadOnlyUOMViewModel;

            // Dictionary.Add throws on a duplicate key, so every column key must be unique. These
            // keys are also the array names checked in grdbTeaISDome1_Loaded, so both lists must
            // be kept in sync.
            newInfo.Add(tangoDMHColumnCell1.Key, tangoDMHColumnCell1);
            newInfo.Add(tangoDMHColumnCell2.Key, tangoDMHColumnCell2);
            newInfo.Add(tangoDMHColumnCell3.Key, tangoDMHColumnCell3);
            newInfo.Add(tangoDMHColumnCell4.Key, tangoDMHColumnCell4);
            newInfo.Add(tangoDMHColumnCell5.Key, tangoDMHColumnCell5);
            newInfo.Add(tangoDMHColumnCell6.Key, tangoDMHColumnCell6);

            tangoDMHTubeTypeArgs.GridName = "grdbTeaISDome1";
            tangoDMHTubeTypeArgs.UseNonEmptySize = true;
            tangoDMHTubeTypeArgs.TabViewModel = vm;
           // Setting DataContext here is what fires grdbTeaISDome1_DataContextChanged and binds
           // the super-header widths.
           this.grdbTeaISDome1.DataContext = new EDRResultsColumnDataGridViewModel(tangoDMHTubeTypeArgs, (vm as FormTabViewModelBase).App);
          
        }
    
        /// <summary>
        /// Ignores any new context that is not an EDRResultsColumnDataGridViewModel, including null
        /// when the context is cleared.
        /// </summary>
        private void grdbTeaISDome1_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            EDRResultsColumnDataGridViewModel newVM = e.NewValue as EDRResultsColumnDataGridViewModel;

            if (newVM == null) return;

            // Super-header column 0 follows the grid's row header width, so data column i maps to
            // super-header column i + 1. With six columns, the super header needs at least seven
            // ColumnDefinitions.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbTeaISDome1, SuperHeadergrdbTeaISDome1.ColumnDefinitions[0]);

            for (int i = 0; i < newVM.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(newVM.Columns[i], SuperHeadergrdbTeaISDome1.ColumnDefinitions[i + 1]);
            }
        }

        /// <summary>
        /// WPF can raise Loaded more than once, so visibility is first reset to Collapsed and then
        /// worked out again from the current array contents.
        /// </summary>
        private void grdbTeaISDome1_Loaded(object sender, RoutedEventArgs e)
        {
            this.frmISDome1.Visibility = System.Windows.Visibility.Collapsed;

             List<IATVArray> arrList = new List<IATVArray>();
            //Arrays for first UOM Datagrid "grdbTeaISDome1"
            arrList.Add(_App.Arrays["NozDomType"] as IATVArray);
            arrList.Add(_App.Arrays["NozDomDia"] as IATVArray);
            arrList.Add(_App.Arrays["NozDomLoc"] as IATVArray);
            arrList.Add(_App.Arrays["NozDomAng"] as IATVArray);
            arrList.Add(_App.Arrays["NozDomThk"] as IATVArray);
            arrList.Add(_App.Arrays["NozDomCylThk"] as IATVArray);
            // Stops at the first array with data. For example, if only NozDomThk has values, the
            // loop reaches the fifth item and makes the frame Visible. If all six arrays are
            // empty, the frame stays Collapsed.
            foreach (IATVArray item in arrList)
            {
                if (item.IsEmpty() == false)
                {
                    this.frmISDome1.Visibility = System.Windows.Visibility.Visible;
                    return;
                }
            }
        }

        #endregion grdbTeaISDome1

        #region grdbTeaISDome2
        /// <summary>
        /// Builds five columns for the second dome grid: one text column 200 wide and four UOM
        /// columns 100 wide each, totalling 600.
        /// </summary>
        private void Create_grdbTeaISDome2(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs tangoDMHTubeTypeArgs = new EDRDataGridViewModelArgs();

            Dictionary<string, DataInfo> newInfo = tangoDMHTubeTypeArgs.Info;

            // col1: Attachment Type
            DataInfo tangoDMHColumnCell1 = new DataInfo();
            tangoDMHColumnCell1.Key = "NozDomAttachType";
            tangoDMHColumnCell1.Header = vm.App.GetCaption(tangoDMHColumnCell1.Key) as string;
            tangoDMHColumnCell1.Width = 200;
            tangoDMHColumnCell1.DataType = ArrayDataType.StringType;
            tangoDMHColumnCell1.ValueType = CellValueType.ValueOnly;

            // col2: Repad Diameter
            DataInfo tangoDMHColumnCell2 = new DataInfo();
            tangoDMHColumnCell2.Key = "NozDomRePadOD";
            tangoDMHColumnCell2.Header = vm.App.GetCaption(tangoDMHColumnCell2.Key) as string;
            tangoDMHColumnCell2.Width = 100;
            tangoDMHColumnCell2.DataType = ArrayDataType.StringType;
            tangoDMHColumnCell2.UOMViewModel =
                vm["UomNozDomRePadOD|false|true"] as EDRReadOnlyUOMViewModel;

            // col3: Repad Thick
            DataInfo tangoDMHColumnCell3 = new DataInfo();
            tangoDMHColumnCell3.Key = "NozDomRePadThk";
            tangoDMHColumnCell3.Header = vm.App.GetCaption(tangoDMHColumnCell3.Key) as string;
            tangoDMHColumnCell3.Width = 100;
            tangoDMHColumnCell3.DataType = ArrayDataType.StringType;
            tangoDMHColumnCell3.UOMViewModel =
                vm["UomNozDomRePadThk|false|true"] as EDRReadOnlyUOMViewModel;

            // col4: Vessel/Nozzle Weld Height
            DataInfo tangoDMHColumnCell4 = new DataInfo();
            tangoDMHColumnCell4.Key = "NozDomWeldHt";
            tangoDMHColumnCell4.Header = vm.App.GetCaption(tangoDMHColumnCell4.Key) as string;
            tangoDMHColumnCell4.Width = 100;
            tangoDMHColumnCell4.DataType = ArrayDataType.StringType;
            tangoDMHColumnCell4.UOMViewModel =
                vm["UomNozDomWeldHt|false|true"] as EDRReadOnlyUOMViewModel;

            // col5: Nozzle/Repad Weld Height
            DataInfo tangoDMHColumnCell5 = new DataInfo();
            tangoDMHColumnCell5.Key = "NozDomRePadWeldHt";
            tangoDMHColumnCell5.Header = vm.App.GetCaption(tangoDMHColumnCell5.Key) as string;
            tangoDMHColumnCell5.Width = 100;
            tangoDMHColumnCell5.DataType = ArrayDataType.StringType;
            tangoDMHColumnCell5.UOMViewModel =
                vm["UomNozDomRePadWeldHt|false|true"] as EDRReadOnlyUOMViewModel;

            // Keys must be unique and must match the array names listed in grdbTeaISDome2_Loaded.
            newInfo.Add(tangoDMHColumnCell1.Key, tangoDMHColumnCell1);
            newInfo.Add(tangoDMHColumnCell2.Key, tangoDMHColumnCell2);
            newInfo.Add(tangoDMHColumnCell3.Key, tangoDMHColumnCell3);
            newInfo.Add(tangoDMHColumnCell4.Key, tangoDMHColumnCell4);
            newInfo.Add(tangoDMHColumnCell5.Key, tangoDMHColumnCell5);

            tangoDMHTubeTypeArgs.GridName = "grdbTeaISDome2";
            tangoDMHTubeTypeArgs.UseNonEmptySize = true;
            tangoDMHTubeTypeArgs.TabViewModel = vm;
            // Assigning the context triggers grdbTeaISDome2_DataContextChanged, which sizes
            // SuperHeadergrdbTeaISDome2.
            this.grdbTeaISDome2.DataContext = new EDRResultsColumnDataGridViewModel(tangoDMHTubeTypeArgs, (vm as FormTabViewModelBase).App);
        }
  
        /// <summary>
        /// Same width binding as the first grid: row header to super-header column 0, then data
        /// column i to column i + 1. Five columns require six definitions.
        /// </summary>
        private void grdbTeaISDome2_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            EDRResultsColumnDataGridViewModel newVM = e.NewValue as EDRResultsColumnDataGridViewModel;
            if (newVM == null) return;

            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbTeaISDome2, SuperHeadergrdbTeaISDome2.ColumnDefinitions[0]);

            for (int i = 0; i < newVM.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(newVM.Columns[i], SuperHeadergrdbTeaISDome2.ColumnDefinitions[i + 1]);
            }

        }

        /// <summary>
        /// Resets and recomputes the frame's visibility on each Loaded, using the same five arrays
        /// that back this grid's columns.
        /// </summary>
        private void grdbTeaISDome2_Loaded(object sender, RoutedEventArgs e)
        {
            this.frmISDome2.Visibility = System.Windows.Visibility.Collapsed;

            List<IATVArray> arrList = new List<IATVArray>();
            //Arrays for second UOM Datagrid "grdbTeaISDome2"
            arrList.Add(_App.Arrays["NozDomAttachType"] as IATVArray);
            arrList.Add(_App.Arrays["NozDomRePadOD"] as IATVArray);
            arrList.Add(_App.Arrays["NozDomRePadThk"] as IATVArray);
            arrList.Add(_App.Arrays["NozDomWeldHt"] as IATVArray);
            arrList.Add(_App.Arrays["NozDomRePadWeldHt"] as IATVArray);
            foreach (IATVArray item in arrList)
            {
                // Returns on the first non-empty array. The frame is shown if any one column has
                // data.
                if (item.IsEmpty() == false)
                {
                    this.frmISDome2.Visibility = System.Windows.Visibility.Visible;
                    return;
                }
            }
        }
        #endregion grdbTeaISDome2

        #region grdbTeaISDistBelt

        /// <summary>
        /// Builds four distributor belt columns. The widths are 200 + 134 + 133 + 133 = 600,
        /// matching the 600 total of both dome grids.
        /// </summary>
        private void Create_grdbTeaISDistBelt(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs distBeltsViewArgs = new EDRDataGridViewModelArgs();

          
            Dictionary<string, DataInfo> newInfo = distBeltsViewArgs.Info;

            DataInfo distBeltsViewColumnCell1 = new DataInfo();
            // The first column holds plain text (ValueOnly) and has no UOM model. The other three
            // get UOM models looked up with the same "Uom<Key>|false|true" pattern.
            distBeltsViewColumnCell1.Key = "DistBeltType";
            distBeltsViewColumnCell1.Header = vm.App.GetCaption(distBeltsViewColumnCell1.Key) as string;
            distBeltsViewColumnCell1.Width = 200;
            distBeltsViewColumnCell1.DataType = ArrayDataType.StringType;
            distBeltsViewColumnCell1.ValueType = CellValueType.ValueOnly;

            DataInfo distBeltsViewColumnCell2 = new DataInfo();
            distBeltsViewColumnCell2.Key = "DistBeltCylWidth";
            distBeltsViewColumnCell2.Header = vm.App.GetCaption(distBeltsViewColumnCell2.Key) as string;
            distBeltsViewColumnCell2.Width = 134;
            distBeltsViewColumnCell2.DataType = ArrayDataType.StringType;
            distBeltsViewColumnCell2.UOMViewModel =
                vm["UomDistBeltCylWidth|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo distBeltsViewColumnCell3 = new DataInfo();
            distBeltsViewColumnCell3.Key = "DistBeltInKRad";
            distBeltsViewColumnCell3.Header = vm.App.GetCaption(distBeltsViewColumnCell3.Key) as string;
            distBeltsViewColumnCell3.Width = 133;
            distBeltsViewColumnCell3.DataType = ArrayDataType.StringType;
            distBeltsViewColumnCell3.UOMViewModel =
                vm["UomDistBeltInKRad|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo distBeltsViewColumnCell4 = new DataInfo();
            distBeltsViewColumnCell4.Key = "DistBeltOutKRad";
            distBeltsViewColumnCell4.Header = vm.App.GetCaption(distBeltsViewColumnCell4.Key) as string;
            distBeltsViewColumnCell4.Width = 133;
            distBeltsViewColumnCell4.DataType = ArrayDataType.StringType;
            distBeltsViewColumnCell4.UOMViewModel =
                vm["UomDistBeltOutKRad|false|true"] as EDRReadOnlyUOMViewModel;

            // Insertion keys must stay unique and match the array names in
            // grdbTeaISDistBelt_Loaded.
            newInfo.Add(distBeltsViewColumnCell1.Key, distBeltsViewColumnCell1);
            newInfo.Add(distBeltsViewColumnCell2.Key, distBeltsViewColumnCell2);
            newInfo.Add(distBeltsViewColumnCell3.Key, distBeltsViewColumnCell3);
            newInfo.Add(distBeltsViewColumnCell4.Key, distBeltsViewColumnCell4);


            distBeltsViewArgs.TabViewModel = vm;
            distBeltsViewArgs.GridName = "grdbTeaISDistBelt";
            distBeltsViewArgs.UseNonEmptySize = true;
            // Assigning the context fires grdbTeaISDistBelt_DataContextChanged, which binds the
            // super-header widths.
            this.grdbTeaISDistBelt.DataContext = new EDRResultsColumnDataGridViewModel(distBeltsViewArgs, (vm as FormTabViewModelBase).App);
        }
        /// <summary>
        /// Four data columns map to super-header columns 1 to 4 after the row header column 0, so
        /// at least five definitions are required.
        /// </summary>
        private void grdbTeaISDistBelt_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            EDRResultsColumnDataGridViewModel newVM = e.NewValue as EDRResultsColumnDataGridViewModel;
            if (newVM == null) return;

            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbTeaISDistBelt, SuperHeadergrdbTeaISDistBelt.ColumnDefinitions[0]);

            for (int i = 0; i < newVM.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(newVM.Columns[i], SuperHeadergrdbTeaISDistBelt.ColumnDefinitions[i + 1]);
            }
        }
        /// <summary>
        /// Collapses the frame first and then shows it if any of the four belt arrays holds data,
        /// so a later Loaded reflects current contents.
        /// </summary>
        private void grdbTeaISDistBelt_Loaded(object sender, RoutedEventArgs e)
        {
            this.frmISDistBelt.Visibility = System.Windows.Visibility.Collapsed;

            List<IATVArray> arrList = new List<IATVArray>();
            //Arrays for UOM Datagrid "grdbTeaISDistBelt"
            arrList.Add(_App.Arrays["DistBeltType"] as IATVArray);
            arrList.Add(_App.Arrays["DistBeltCylWidth"] as IATVArray);
            arrList.Add(_App.Arrays["DistBeltInKRad"] as IATVArray);
            arrList.Add(_App.Arrays["DistBeltOutKRad"] as IATVArray);
            foreach (IATVArray item in arrList)
            {
                // One non-empty array is enough to make the frame Visible. When all four arrays
                // are empty, the frame stays Collapsed.
                if (item.IsEmpty() == false)
                {
                    this.frmISDistBelt.Visibility = System.Windows.Visibility.Visible;
                    return;
                }
            }
        }

        #endregion grdbTeaISDistBelt

        #endregion Tango tab
    }
}
