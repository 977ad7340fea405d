/*
 * Builds three read-only result grids for saddle supports, controls when they are shown, and feeds
 * them into printing. When the view's DataContext becomes a FixedReportViewModel, one builder per
 * grid assembles column or row descriptors (key, caption from the application, unit-of-measure
 * view model) and assigns a new grid view model as that grid's DataContext. Each grid's own
 * DataContextChanged handler then ties the widths of its super-header Grid columns to the data
 * grid's row header and columns. The Loaded handlers of the second grid and the stress grid set
 * those grids and their headers Visible or Hidden from result arrays, the design code and other
 * scalars. PrintElements reads that visibility to pick which grids go into the printed document.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    ///     Interaction logic for supports View
    /// </summary>
    public partial class SupportsView : IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Application handle passed to the constructor. The Loaded handlers read result arrays and
        /// scalars through it, while the grid builders use the App of the view model instead.
        /// </summary>
        private readonly IATVApp _App;

        /// <summary>
        ///     Initializes a new instance of the <see cref="SupportsView" /> class.
        /// </summary>
        public SupportsView(IATVApp App)
        {
            // Set first so _App is already filled when the Loaded handlers wired below run.
            this._App = App;
            InitializeComponent();
            // The named grids exist only after InitializeComponent, so the handlers can only be
            // attached from here on. Each size change calls LoadPage.
            SizeChanged += this.Resize;
            // Fires whenever a new DataContext arrives; only a FixedReportViewModel triggers
            // rebuilding of all three grids.
            this.DataContextChanged += this.SupportsView_DataContextChanged;
            // These per-grid handlers bind super-header widths, and they fire when the Create_
            // builders assign new grid view models.
            this.grdbSupports.DataContextChanged += this.grdbSupports_DataContextChanged;
            this.grdbSup2.DataContextChanged += this.grdbSup2_DataContextChanged;
            // Decides whether grdbSup2 and its header are shown; PrintElements later depends on
            // that result.
            this.grdbSup2.Loaded += this.grdbSup2_Loaded;
            this.grdbZick.DataContextChanged += this.grdbZick_DataContextChanged;
            // Chooses the stress heading and the stress grid's visibility, both of which
            // PrintElements reads when printing.
            this.grdbZick.Loaded += this.grdbZick_Loaded;
        }

        #region IView Members

        /// <summary>
        ///     Loads the page.
        /// </summary>
        public void LoadPage()
        {
            
        }

        
        /// <summary>
        ///     Unloads the page.
        /// </summary>
        public void UnloadPage()
        {
        }

        #endregion

        

        /// <summary>
        ///     Prints the elements.
        /// </summary>
        /// <param name="fixedDocument">The fixed document.</param>
        /// <param name="paperSize">Size of the paper.</param>
        /// <param name="printableArea">The printable area.</param>
        /// <param name="margin">The margin.</param>
        /// <param name="landscape"></param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin,
            bool landscape)
        {
            // Three parallel lists: entry n of each list belongs to the same grid, so every Add to
            // one list must be matched in the other two. The order of adds is the print order:
            // supports grid, then grdbSup2, then grdbZick.
            var dataGrids = new List<FrameworkElement>();
            var gridNames = new List<string>();
            var gridInfoList = new List<DataGridExtraInfo>();
            // The supports grid is always printed, whatever its Visibility, and its label comes
            // from TxtBlock1.
            dataGrids.Add(this.grdbSupports);
            gridNames.Add(string.Empty);
            var info = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo {FrozenRows = 0, FrozenColumns = 0},
                DataGridName = this.grdbSupports.Name,
                Label = TxtBlock1.Text,
                SuperHeaderGrid = this.SuperHeadergrdbSupports
                
            };
            // Frozen rows and columns are zero for every grid passed to PrintHelper.
            gridInfoList.Add(info);
            // Only a Visible grid is printed. grdbSup2_Loaded sets it Hidden when none of its
            // three result arrays has data, and Hidden fails this test just as Collapsed would.
            if (this.grdbSup2.Visibility == Visibility.Visible)
            {
                dataGrids.Add(this.grdbSup2);
                gridNames.Add(string.Empty);
                // This grid is printed with an empty label.
                var info2 = new DataGridExtraInfo
                {
                    Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                    DataGridName = this.grdbSup2.Name,
                    Label = "",
                    SuperHeaderGrid = this.SuperHeadergrdbSup2
                };
                gridInfoList.Add(info2);
            }
            // Same rule for the stress grid, whose visibility grdbZick_Loaded sets from its column
            // count.
            if (this.grdbZick.Visibility == Visibility.Visible)
            {
                dataGrids.Add(this.grdbZick);
                gridNames.Add(string.Empty);
                // The label comes from whichever of the two headings grdbZick_Loaded made visible,
                // checking the English one first. When ExchPosi is not "1", both are collapsed and
                // the label is empty.
                var info1 = new DataGridExtraInfo
                {
                    Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                    DataGridName = this.grdbZick.Name,
                    Label = lblZickAnalEN.Visibility == Visibility.Visible ? lblZickAnalEN.Text : (lblZickAnal.Visibility == Visibility.Visible ? lblZickAnal.Text : string.Empty),
                    SuperHeaderGrid = this.SuperHeaderTopgrdbZick
                };
                gridInfoList.Add(info1);

            }

            // The document title is TabCaptionDefault of the view's DataContext read as
            // FormTabViewModelBase. PrintHelper receives the three lists and the page geometry.
            PrintHelper.PrintElements(dataGrids, gridNames, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, 
                                      paperSize, printableArea, margin, gridInfoList);
            
        }

        #region Grids

        /// <summary>
        ///     Handles the SizeChanged event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SizeChangedEventArgs" /> instance containing the event data.</param>
        private void Resize(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // Each size change runs LoadPage.
            this.LoadPage();
        }

        #endregion

        /// <summary>
        ///     Handles the DataContextChanged event of the SupportsView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void SupportsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any DataContext that is not a FixedReportViewModel, including null, returns early
            // and leaves the grids with the view models they already have.
            var vm = this.DataContext as FixedReportViewModel;

            if (vm == null)
            {
                return;
            }
            // Each builder replaces only its own grid's DataContext, which fires that grid's
            // DataContextChanged handler. The call order therefore only decides the order in which
            // those handlers run.
            Create_grdbSupports(vm);
            Create_grdbSup2(vm);
            Create_grdbZick(vm);

        }
        #region Supports grid
        /// <summary>
        /// Builds the column-style view model for grdbSupports from ten results. Each result gets a
        /// caption, a unit view model (except the gusset count) and a width of 70.
        /// </summary>
        private void Create_grdbSupports(FixedReportViewModel vm)
        {
            //Setting up data for data grid.  Here, we provide the unit of measure view models for all properties in the data grid.
            var gridArgs = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> dataSource = gridArgs.Info;
            // returnMeasure is passed by ref to every GetCaption call and is never reset, so any
            // value a call writes back carries into the next lookup. Key is also passed by ref, so
            // a caption call may change it before it becomes the dictionary key.
            var returnMeasure = true;
            var SupBasePltThkOut = new DataInfo();
            SupBasePltThkOut.Key = "SupBasePltThkOut";
            // The caption comes from the application's lookup for the key; the as-cast gives null
            // if the result is not a string.
            SupBasePltThkOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupBasePltThkOut.Key, ref returnMeasure) as string;
            // The unit view model is read from the report view model under "Uom" + key +
            // "|true|true". The as-cast yields null when that entry is not an
            // EDRReadOnlyUOMViewModel.
            SupBasePltThkOut.UOMViewModel = vm["UomSupBasePltThkOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupBasePltThkOut.Width = 70;
            var SupBasePltWidthOut = new DataInfo();
            SupBasePltWidthOut.Key = "SupBasePltWidthOut";
            SupBasePltWidthOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupBasePltWidthOut.Key, ref returnMeasure) as string;
            SupBasePltWidthOut.UOMViewModel = vm["UomSupBasePltWidthOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupBasePltWidthOut.Width = 70;
            var SupBasePltDepthOut = new DataInfo();
            SupBasePltDepthOut.Key = "SupBasePltDepthOut";
            SupBasePltDepthOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupBasePltDepthOut.Key, ref returnMeasure) as string;
            SupBasePltDepthOut.UOMViewModel = vm["UomSupBasePltDepthOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupBasePltDepthOut.Width = 70;
            var SupGusNumOut = new DataInfo();
            SupGusNumOut.Key = "SupGusNumOut";
            SupGusNumOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupGusNumOut.Key, ref returnMeasure) as string;
            // SupGusNumOut gets no unit view model, so its UOMViewModel keeps the value DataInfo
            // starts with.
            SupGusNumOut.Width = 70;
            var SupGusThkOut = new DataInfo();
            SupGusThkOut.Key = "SupGusThkOut";
            SupGusThkOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupGusThkOut.Key, ref returnMeasure) as string;
            SupGusThkOut.UOMViewModel = vm["UomSupGusThkOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupGusThkOut.Width = 70;
            var SupBoltHoleDiaOut = new DataInfo();
            SupBoltHoleDiaOut.Key = "SupBoltHoleDiaOut";
            SupBoltHoleDiaOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupBoltHoleDiaOut.Key, ref returnMeasure) as string;
            SupBoltHoleDiaOut.UOMViewModel = vm["UomSupBoltHoleDiaOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupBoltHoleDiaOut.Width = 70;
            var SupBoltHoleToEdgeOut = new DataInfo();
            SupBoltHoleToEdgeOut.Key = "SupBoltHoleToEdgeOut";
            SupBoltHoleToEdgeOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupBoltHoleToEdgeOut.Key, ref returnMeasure) as string;
            SupBoltHoleToEdgeOut.UOMViewModel = vm["UomSupBoltHoleToEdgeOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupBoltHoleToEdgeOut.Width = 70;
            var SupBoltHoleCCDistOut = new DataInfo();
            SupBoltHoleCCDistOut.Key = "SupBoltHoleCCDistOut";
            SupBoltHoleCCDistOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupBoltHoleCCDistOut.Key, ref returnMeasure) as string;
            SupBoltHoleCCDistOut.UOMViewModel = vm["UomSupBoltHoleCCDistOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupBoltHoleCCDistOut.Width = 70;
            var SadShlAngContOut = new DataInfo();
            SadShlAngContOut.Key = "SadShlAngContOut";
            SadShlAngContOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadShlAngContOut.Key, ref returnMeasure) as string;
            SadShlAngContOut.UOMViewModel = vm["UomSadShlAngContOut|true|true"] as EDRReadOnlyUOMViewModel;
            SadShlAngContOut.Width = 70;
            var SupWearPltThkOut = new DataInfo();
            SupWearPltThkOut.Key = "SupWearPltThkOut";
            SupWearPltThkOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupWearPltThkOut.Key, ref returnMeasure) as string;
            SupWearPltThkOut.UOMViewModel = vm["UomSupWearPltThkOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupWearPltThkOut.Width = 70;
            // Dictionary.Add throws ArgumentException on a repeated key, so every Key added here
            // must be distinct.
            dataSource.Add(SupBasePltThkOut.Key, SupBasePltThkOut);
            dataSource.Add(SupBasePltWidthOut.Key, SupBasePltWidthOut);
            dataSource.Add(SupBasePltDepthOut.Key, SupBasePltDepthOut);
            dataSource.Add(SupGusNumOut.Key, SupGusNumOut);
            dataSource.Add(SupGusThkOut.Key, SupGusThkOut);
            dataSource.Add(SupBoltHoleDiaOut.Key, SupBoltHoleDiaOut);
            dataSource.Add(SupBoltHoleToEdgeOut.Key, SupBoltHoleToEdgeOut);
            dataSource.Add(SupBoltHoleCCDistOut.Key, SupBoltHoleCCDistOut);
            dataSource.Add(SadShlAngContOut.Key, SadShlAngContOut);
            dataSource.Add(SupWearPltThkOut.Key, SupWearPltThkOut);
            // GridName is the same text as the XAML name of the target grid.
            gridArgs.GridName = "grdbSupports";
            gridArgs.TabViewModel = vm;
            // Assigning the new view model raises grdbSupports_DataContextChanged, which binds the
            // super-header widths to the columns this view model exposes.
            this.grdbSupports.DataContext = new EDRResultsColumnDataGridViewModel(gridArgs, ((FormTabViewModelBase)vm).App);

        }
        /// <summary>
        /// Handles the DataContextChanged event of the grdbSupports control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void grdbSupports_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            //if these guys are null return
            var vm = e.NewValue as EDRResultsColumnDataGridViewModel;
            // A null value or another type, for example when the context is cleared, returns
            // without binding.
            if (vm == null)
                return;
            // Super-header column 0 follows the row header width and column i+1 follows data
            // column i. The header Grid therefore needs at least Columns.Count + 1 definitions, or
            // the ColumnDefinitions indexer throws ArgumentOutOfRangeException. Example: ten
            // columns need eleven definitions, indexes 0 to 10.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbSupports, this.SuperHeadergrdbSupports.ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeadergrdbSupports.ColumnDefinitions[i + 1]);
            }

        }
        #endregion
        #region Supports 2 grid
        /// <summary>
        /// Builds the column view model for grdbSup2 from three results. Full weight gets width 350
        /// and the two saddle distances 175 each, and 175 + 175 equals the 350 of the first column.
        /// </summary>
        private void Create_grdbSup2(FixedReportViewModel vm)
        {
            //Setting up data for data grid.  Here, we provide the unit of measure view models for all properties in the data grid.
            var gridArgs = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> dataSource = gridArgs.Info;
            var returnMeasure = true;
            var WeightFullOut = new DataInfo();
            WeightFullOut.Key = "WeightFullOut";
            WeightFullOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref WeightFullOut.Key, ref returnMeasure) as string;
            WeightFullOut.UOMViewModel = vm["UomWeightFullOut|true|true"] as EDRReadOnlyUOMViewModel;
            WeightFullOut.Width = 350;
            var SupADistFaceFrTshOut = new DataInfo();
            SupADistFaceFrTshOut.Key = "SupADistFaceFrTshOut";
            SupADistFaceFrTshOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupADistFaceFrTshOut.Key, ref returnMeasure) as string;
            SupADistFaceFrTshOut.UOMViewModel = vm["UomSupADistFaceFrTshOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupADistFaceFrTshOut.Width = 175;
            var SupBDistFaceFrTshOut = new DataInfo();
            SupBDistFaceFrTshOut.Key = "SupBDistFaceFrTshOut";
            SupBDistFaceFrTshOut.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SupBDistFaceFrTshOut.Key, ref returnMeasure) as string;
            SupBDistFaceFrTshOut.UOMViewModel = vm["UomSupBDistFaceFrTshOut|true|true"] as EDRReadOnlyUOMViewModel;
            SupBDistFaceFrTshOut.Width = 175;
            dataSource.Add(WeightFullOut.Key, WeightFullOut);
            dataSource.Add(SupADistFaceFrTshOut.Key, SupADistFaceFrTshOut);
            dataSource.Add(SupBDistFaceFrTshOut.Key, SupBDistFaceFrTshOut);
            gridArgs.GridName = "grdbSup2";
            // HideEmptyColumns is set to false only for this grid; grdbSupports leaves it at its
            // default.
            gridArgs.HideEmptyColumns = false;
            gridArgs.TabViewModel = vm;
            // Assigning raises grdbSup2_DataContextChanged, which binds this grid's super-header
            // widths.
            this.grdbSup2.DataContext = new EDRResultsColumnDataGridViewModel(gridArgs, ((FormTabViewModelBase)vm).App);

        }
        /// <summary>
        /// Handles the DataContextChanged event of the grdbSup2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void grdbSup2_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            //if these guys are null return
            var vm = e.NewValue as EDRResultsColumnDataGridViewModel;
            // A null value or another type returns without binding.
            if (vm == null)
                return;
            // Same pairing as the supports grid: header column 0 to the row header, column i+1 to
            // data column i. Three columns need four definitions.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbSup2, this.SuperHeadergrdbSup2.ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeadergrdbSup2.ColumnDefinitions[i + 1]);
            }

        }
        #endregion
        /// <summary>
        /// Shows grdbSup2 and its super header only when WeightFullOut, SupADistFaceFrTshOut or
        /// SupBDistFaceFrTshOut has data, reading the arrays from _App.
        /// </summary>
        private void grdbSup2_Loaded(object sender, RoutedEventArgs e)
        {
            // Hidden, not Collapsed, keeps the layout space while the grid is invisible. Both
            // elements are reset first, so each Loaded run recomputes from current data.
            grdbSup2.Visibility = Visibility.Hidden;
            SuperHeadergrdbSup2.Visibility = Visibility.Hidden;
            //Create list for all the properties to be checked
            List<IATVArray> properties = new List<IATVArray>();
            // The indexer lookups expect each name to exist in ResultArrays. The names are the
            // same three keys Create_grdbSup2 uses.
            properties.Add(_App.ResultArrays["WeightFullOut"]);
            properties.Add(_App.ResultArrays["SupADistFaceFrTshOut"]);
            properties.Add(_App.ResultArrays["SupBDistFaceFrTshOut"]);

            //Default is hidden, nothing is populated.
            //Loop through every property in the grid, if there is a result populated, make evreything visible.
            foreach (var prop in properties)
            {
                // A single array with GetNonEmptySize above zero is enough; break skips the rest.
                // Example: if only SupBDistFaceFrTshOut has a value, the first two checks find
                // nothing and the third shows both elements.
                if (prop.GetNonEmptySize() > 0)
                {
                    this.grdbSup2.Visibility = Visibility.Visible;
                    this.SuperHeadergrdbSup2.Visibility = Visibility.Visible;
                    break;
                }
            }
        }

        //Zick stress grid
        private void Create_grdbZick(FixedReportViewModel vm)
        {
            //Setting up data for data grid.  Here, we provide the unit of measure view models for all properties in the data grid.
            var gridArgs = new EDRRowDataGridViewModelArgs();
            // Builds the row-style stress view model for grdbZick, with rows chosen by the DesCode
            // scalar. Each RowDataInfo gets a key, a caption and, for most rows, a unit view
            // model.
            var returnMeasure = true;
            //switch on the design code
            var DsgnCode = ((FormTabViewModelBase)vm).App.Scalars["DesCode"].szValue;
            switch(DsgnCode)
            {
                // Design code "2" has nine rows, with every key except SadStressBendSad ending in
                // "CO".
                case "2":
                    var SadStressBendMidCO = new RowDataInfo();
                    SadStressBendMidCO.Key = "SadStressBendMidCO";
                    SadStressBendMidCO.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressBendMidCO.Key, ref returnMeasure) as string;
                    SadStressBendMidCO.UOMViewModel = vm["UomSadStressBendMidCO|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressBendSad = new RowDataInfo();
                    SadStressBendSad.Key = "SadStressBendSad";
                    SadStressBendSad.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressBendSad.Key, ref returnMeasure) as string;
                    SadStressBendSad.UOMViewModel = vm["UomSadStressBendSad|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressTanShearCO = new RowDataInfo();
                    SadStressTanShearCO.Key = "SadStressTanShearCO";
                    SadStressTanShearCO.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressTanShearCO.Key, ref returnMeasure) as string;
                    SadStressTanShearCO.UOMViewModel = vm["UomSadStressTanShearCO|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressTanShearShCO = new RowDataInfo();
                    SadStressTanShearShCO.Key = "SadStressTanShearShCO";
                    SadStressTanShearShCO.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressTanShearShCO.Key, ref returnMeasure) as string;
                    SadStressTanShearShCO.UOMViewModel = vm["UomSadStressTanShearShCO|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressCircumHornCO = new RowDataInfo();
                    SadStressCircumHornCO.Key = "SadStressCircumHornCO";
                    SadStressCircumHornCO.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressCircumHornCO.Key, ref returnMeasure) as string;
                    SadStressCircumHornCO.UOMViewModel = vm["UomSadStressCircumHornCO|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressCircumHornS7CO = new RowDataInfo();
                    SadStressCircumHornS7CO.Key = "SadStressCircumHornS7CO";
                    SadStressCircumHornS7CO.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressCircumHornS7CO.Key, ref returnMeasure) as string;
                    SadStressCircumHornS7CO.UOMViewModel = vm["UomSadStressCircumHornS7CO|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressRingCompCO = new RowDataInfo();
                    SadStressRingCompCO.Key = "SadStressRingCompCO";
                    SadStressRingCompCO.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressRingCompCO.Key, ref returnMeasure) as string;
                    SadStressRingCompCO.UOMViewModel = vm["UomSadStressRingCompCO|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressTanShearHdCO = new RowDataInfo();
                    SadStressTanShearHdCO.Key = "SadStressTanShearHdCO";
                    SadStressTanShearHdCO.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressTanShearHdCO.Key, ref returnMeasure) as string;
                    SadStressTanShearHdCO.UOMViewModel = vm["UomSadStressTanShearHdCO|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressHeadStCO = new RowDataInfo();
                    SadStressHeadStCO.Key = "SadStressHeadStCO";
                    SadStressHeadStCO.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressHeadStCO.Key, ref returnMeasure) as string;
                    SadStressHeadStCO.UOMViewModel = vm["UomSadStressHeadStCO|true|true"] as EDRReadOnlyUOMViewModel;
                    gridArgs.Info.Add(SadStressBendMidCO);
                    gridArgs.Info.Add(SadStressBendSad);
                    gridArgs.Info.Add(SadStressTanShearCO);
                    gridArgs.Info.Add(SadStressTanShearShCO);
                    gridArgs.Info.Add(SadStressCircumHornCO);
                    gridArgs.Info.Add(SadStressCircumHornS7CO);
                    gridArgs.Info.Add(SadStressRingCompCO);
                    gridArgs.Info.Add(SadStressTanShearHdCO);
                    gridArgs.Info.Add(SadStressHeadStCO);
                    // TotalRecords takes GetSize of SadStressBendMidCO, the first row; the other
                    // rows' arrays are not consulted.
                    gridArgs.TotalRecords = ((FormTabViewModelBase)vm).App.ResultArrays["SadStressBendMidCO"].GetSize();
                    break;
                // Design code "4" has six rows whose keys contain hyphens, and variable names do
                // not always match their keys (SadStressUnInst holds "SadStress16-8-27").
                // SadStressInst, SadStressInstEP and SadStressInst16-8-28 get no unit view model.
                case "4":
                    var SadStress168_10 = new RowDataInfo();
                    SadStress168_10.Key = "SadStress16-8-10";
                    SadStress168_10.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStress168_10.Key, ref returnMeasure) as string;
                    SadStress168_10.UOMViewModel = vm["UomSadStress16-8-10|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressInst = new RowDataInfo();
                    SadStressInst.Key = "SadStressInst";
                    SadStressInst.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressInst.Key, ref returnMeasure) as string;
                    var SadStressInstEP = new RowDataInfo();
                    SadStressInstEP.Key = "SadStressInstEP";
                    SadStressInstEP.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressInstEP.Key, ref returnMeasure) as string;
                    var SadStressUnInst = new RowDataInfo();
                    SadStressUnInst.Key = "SadStress16-8-27";
                    SadStressUnInst.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressUnInst.Key, ref returnMeasure) as string;
                    SadStressUnInst.UOMViewModel = vm["UomSadStress16-8-27|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStress168_34 = new RowDataInfo();
                    SadStress168_34.Key = "SadStress16-8-34";
                    SadStress168_34.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStress168_34.Key, ref returnMeasure) as string;
                    SadStress168_34.UOMViewModel = vm["UomSadStress16-8-34|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressInst168_28 = new RowDataInfo();
                    SadStressInst168_28.Key = "SadStressInst16-8-28";
                    SadStressInst168_28.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressInst168_28.Key, ref returnMeasure) as string;
                    gridArgs.Info.Add(SadStress168_10);
                    gridArgs.Info.Add(SadStressInst);
                    gridArgs.Info.Add(SadStressInstEP);
                    gridArgs.Info.Add(SadStressUnInst);
                    gridArgs.Info.Add(SadStress168_34);
                    gridArgs.Info.Add(SadStressInst168_28);
                    // For this code the count is taken from SadStressInst, the second row, not the
                    // first.
                    gridArgs.TotalRecords = ((FormTabViewModelBase)vm).App.ResultArrays["SadStressInst"].GetSize();
                    break;
                // Variable names here differ from case "2" (SadStressBendSadx) because all
                // sections of a switch share one scope. There are eight rows, the results of case
                // "2" without the "CO" suffix and with no counterpart of SadStressCircumHornS7CO.
                // SadStressBendSad comes first here, but second in case "2".
                default:
                    var SadStressBendSadx = new RowDataInfo();
                    SadStressBendSadx.Key = "SadStressBendSad";
                    SadStressBendSadx.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressBendSadx.Key, ref returnMeasure) as string;
                    SadStressBendSadx.UOMViewModel = vm["UomSadStressBendSad|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressBendMid = new RowDataInfo();
                    SadStressBendMid.Key = "SadStressBendMid";
                    SadStressBendMid.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressBendMid.Key, ref returnMeasure) as string;
                    SadStressBendMid.UOMViewModel = vm["UomSadStressBendMid|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressTanShear = new RowDataInfo();
                    SadStressTanShear.Key = "SadStressTanShear";
                    SadStressTanShear.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressTanShear.Key, ref returnMeasure) as string;
                    SadStressTanShear.UOMViewModel = vm["UomSadStressTanShear|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressShearSh = new RowDataInfo();
                    SadStressShearSh.Key = "SadStressTanShearSh";
                    SadStressShearSh.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressShearSh.Key, ref returnMeasure) as string;
                    SadStressShearSh.UOMViewModel = vm["UomSadStressTanShearSh|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressCircum = new RowDataInfo();
                    SadStressCircum.Key = "SadStressCircumHorn";
                    SadStressCircum.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressCircum.Key, ref returnMeasure) as string;
                    SadStressCircum.UOMViewModel = vm["UomSadStressCircumHorn|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressRingComp = new RowDataInfo();
                    SadStressRingComp.Key = "SadStressRingComp";
                    SadStressRingComp.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressRingComp.Key, ref returnMeasure) as string;
                    SadStressRingComp.UOMViewModel = vm["UomSadStressRingComp|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressShearHd = new RowDataInfo();
                    SadStressShearHd.Key = "SadStressTanShearHd";
                    SadStressShearHd.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressShearHd.Key, ref returnMeasure) as string;
                    SadStressShearHd.UOMViewModel = vm["UomSadStressTanShearHd|true|true"] as EDRReadOnlyUOMViewModel;
                    var SadStressHd1 = new RowDataInfo();
                    SadStressHd1.Key = "SadStressHeadSt";
                    SadStressHd1.Header = ((FormTabViewModelBase)vm).App.GetCaption(ref SadStressHd1.Key, ref returnMeasure) as string;
                    SadStressHd1.UOMViewModel = vm["UomSadStressHeadSt|true|true"] as EDRReadOnlyUOMViewModel;
                    gridArgs.Info.Add(SadStressBendSadx);
                    gridArgs.Info.Add(SadStressBendMid);
                    gridArgs.Info.Add(SadStressTanShear);
                    gridArgs.Info.Add(SadStressShearSh);
                    gridArgs.Info.Add(SadStressCircum);
                    gridArgs.Info.Add(SadStressRingComp);
                    gridArgs.Info.Add(SadStressShearHd);
                    gridArgs.Info.Add(SadStressHd1);
                    // The count comes from SadStressBendSad, the first row in this section.
                    gridArgs.TotalRecords = ((FormTabViewModelBase)vm).App.ResultArrays["SadStressBendSad"].GetSize();
                    break;
            }

            // These settings are shared by all design codes: value column width 120, caption
            // column width 250, header row height 25.
            gridArgs.App = ((FormTabViewModelBase)vm).App;
            gridArgs.Width = 120;
            gridArgs.HeaderCaptionWidth = 250;
            // Splitting "Saddle A, Saddle B, " on ',' gives three entries: "Saddle A", " Saddle B"
            // with a leading space, and a single space from the text after the last comma.
            gridArgs.ColumnHeaders = new List<string>("Saddle A, Saddle B, ".Split(new char[] { ',' }));
            gridArgs.ColumnHeaderHeight = 25;
            gridArgs.TabViewModel = vm;
            // Assigning raises grdbZick_DataContextChanged, which binds both stress super headers.
            this.grdbZick.DataContext = new EDRResultsRowDataGridViewModel(gridArgs);

        }
        /// <summary>
        /// Handles the DataContextChanged event of the grdbZick control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void grdbZick_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            //if these guys are null return
            var vm = e.NewValue as EDRResultsRowDataGridViewModel;
            // A null value or another type returns without binding.
            if (vm == null)
                return;
            // The stress grid has a bottom and a top super-header Grid, and both get the same
            // bindings. Each needs Columns.Count + 1 column definitions.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbZick, this.SuperHeaderBotgrdbZick.ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeaderBotgrdbZick.ColumnDefinitions[i + 1]);
            }
            // The top header is bound the same way, and it is the one PrintElements passes as
            // SuperHeaderGrid.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbZick, this.SuperHeaderTopgrdbZick.ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeaderTopgrdbZick.ColumnDefinitions[i + 1]);
            }

        }
        #region Zick
        /// <summary>
        /// Headings are set before grid visibility, and PrintElements later reads both.
        /// </summary>
        private void grdbZick_Loaded(object sender, RoutedEventArgs e)          // Switch header label by design code, hide grid if it is not used
        {
            // Both headings start collapsed and stay so unless ExchPosi is "1".
            this.lblZickAnal.Visibility = Visibility.Collapsed;
            this.lblZickAnalEN.Visibility = Visibility.Collapsed;
            if (_App.Scalars["ExchPosi"].szValue == "1")
            {
                // With ExchPosi "1", DesCode "4" shows lblZickAnalEN and any other code shows
                // lblZickAnal, so at most one heading is ever visible.
                if (_App.Scalars["DesCode"].szValue == "4")
                {
                    this.lblZickAnal.Visibility = Visibility.Collapsed;
                    this.lblZickAnalEN.Visibility = Visibility.Visible;
                }
                else
                {
                    this.lblZickAnal.Visibility = Visibility.Visible;
                    this.lblZickAnalEN.Visibility = Visibility.Collapsed;
                }
            }
            //Default is hidden, nothing is populated.
            this.grdbZick.Visibility = Visibility.Hidden;
            // Both super headers follow the grid, so the three elements are always Hidden or
            // Visible together.
            this.SuperHeaderTopgrdbZick.Visibility = Visibility.Hidden;
            this.SuperHeaderBotgrdbZick.Visibility = Visibility.Hidden;
            //Show the grid only when it has exactly 3 columns.
            if (this.grdbZick.Columns.Count == 3)
            {
                // Example: a grid reporting three columns shows with both headers. Two or four
                // columns leave all three elements Hidden, and PrintElements then leaves the grid
                // out.
                this.grdbZick.Visibility = Visibility.Visible;
                this.SuperHeaderTopgrdbZick.Visibility = Visibility.Visible;
                this.SuperHeaderBotgrdbZick.Visibility = Visibility.Visible;
            }
        }

        #endregion
    }
}
