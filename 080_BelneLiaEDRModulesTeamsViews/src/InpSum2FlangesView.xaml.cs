/*
 * Shows flange dimension inputs in a single row-oriented data grid on a WPF tab page, and prints
 * that grid. When the page's DataContext becomes a FixedReportViewModel, the code builds 21 row
 * descriptors from fixed keys. It gives each a caption fetched from the application, an optional
 * unit view model and a cell type, then wraps them in an EDRResultsRowDataGridViewModel set as the
 * grid's DataContext. That assignment fires the grid's own DataContextChanged handler, which ties
 * the super-header grid's column widths to the data grid's row header and visible columns.
 * Printing passes the same grid and super header to PrintHelper, titled with the tab caption.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;

using ATVI = ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class InpSum2FlangesView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Application object received by the constructor; the row builder below reaches the
        /// application through vm.App instead of this field.
        /// </summary>
        private ATVI.IATVApp _App;
        public InpSum2FlangesView(ATVI.IATVApp App)
        {
            _App = App;
            // Must run before the grdbTeaISFlgDim subscription below, because named XAML elements
            // are only assigned once the component is initialized.
            this.InitializeComponent();

            // Each size change calls LoadPage, whose body is empty here, so resizing triggers no
            // rebuild.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
            this.DataContextChanged += InpSum2FlangesView_DataContextChanged;
            // Subscribed here, before any DataContext arrives, so the model assigned in
            // Create_grdbTeaISFlgDim reaches the header-width binding handler.
            grdbTeaISFlgDim.DataContextChanged += grdbTeaISFlgDim_DataContextChanged;
        }

        public void LoadPage()
        {

        }

        public void UnloadPage()
        {
           
        }

        #region Printing
        /// <summary>
        /// The element list and subtitle list are matched by index: one grid, one empty subtitle.
        /// The paper size, area, margin and document go straight to PrintHelper; the landscape flag
        /// is not passed on.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> Elements = new List<FrameworkElement>();
            Elements.Add(grdbTeaISFlgDim);

            List<string> SubTitle = new List<string>();
            SubTitle.Add(string.Empty);

            List<DataGridExtraInfo> ExtraInfo = new List<DataGridExtraInfo>();
            // AppendHeaderGrid hands the super-header grid to the printer so the grouped headers
            // appear above the printed grid, matched to it by DataGridName.
            DataGridExtraInfo dgTeaISFlgDimInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbTeaISFlgDim.Name,
                Label = "",
                AppendHeaderGrid = SuperHeadergrdbTeaISFlgDim,
            };

            ExtraInfo.Add(dgTeaISFlgDimInfo);

            // The print title is the default tab caption of the page's DataContext, read as a
            // FormTabViewModelBase.
            PrintHelper.PrintElements(Elements, SubTitle, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, ExtraInfo);
        }
        #endregion

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        #region DataBinding

        /// <summary>
        /// Any DataContext that is not a FixedReportViewModel, including null when it is cleared,
        /// is ignored, and the grid keeps whatever model it already has.
        /// </summary>
        void InpSum2FlangesView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vm = DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }

            Create_grdbTeaISFlgDim(vm);
        }
        
        /// <summary>
        /// Builds one RowDataInfo per displayed field, then packs them with sizing and app
        /// references into the args for the grid's view model. It runs again on every qualifying
        /// DataContext change, so each call replaces the grid's model rather than adding to it.
        /// </summary>
        private void Create_grdbTeaISFlgDim(FixedReportViewModel vm)
        {
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

            // One flag is passed by reference to every GetCaption call below, and its value is
            // never read afterwards.
            bool blnDbNull = false;

		// Each row follows the same pattern: the key names the field, GetCaption turns the key
		// into a header string, and the view model indexer is asked for "Uom" plus the key plus
		// "|false|true". Where that entry is not an EDRReadOnlyUOMViewModel, the as cast leaves
		// UOMViewModel null.
		RowDataInfo ArFlgOD = new RowDataInfo();
		ArFlgOD.Key = "ArFlgOD";
        ArFlgOD.Header = vm.App.GetCaption(ref ArFlgOD.Key,ref blnDbNull) as string;
            ArFlgOD.UOMViewModel = vm["UomArFlgOD|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgOD.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgID = new RowDataInfo();
		ArFlgID.Key = "ArFlgID";
        ArFlgID.Header = vm.App.GetCaption(ref ArFlgID.Key,ref blnDbNull) as string;
            ArFlgID.UOMViewModel = vm["UomArFlgID|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgID.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgBC = new RowDataInfo();
		ArFlgBC.Key = "ArFlgBC";
        ArFlgBC.Header = vm.App.GetCaption(ref ArFlgBC.Key,ref blnDbNull) as string;
            ArFlgBC.UOMViewModel = vm["UomArFlgBC|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgBC.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgThk = new RowDataInfo();
		ArFlgThk.Key = "ArFlgThk";
        ArFlgThk.Header = vm.App.GetCaption(ref ArFlgThk.Key,ref blnDbNull) as string;
            ArFlgThk.UOMViewModel = vm["UomArFlgThk|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgThk.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgGaskOD = new RowDataInfo();
		ArFlgGaskOD.Key = "ArFlgGaskOD";
        ArFlgGaskOD.Header = vm.App.GetCaption(ref ArFlgGaskOD.Key,ref blnDbNull) as string;
            ArFlgGaskOD.UOMViewModel = vm["UomArFlgGaskOD|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgGaskOD.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgGaskWidth = new RowDataInfo();
		ArFlgGaskWidth.Key = "ArFlgGaskWidth";
        ArFlgGaskWidth.Header = vm.App.GetCaption(ref ArFlgGaskWidth.Key,ref blnDbNull) as string;
            ArFlgGaskWidth.UOMViewModel = vm["UomArFlgGaskWidth|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgGaskWidth.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgGaskThk = new RowDataInfo();
		ArFlgGaskThk.Key = "ArFlgGaskThk";
        ArFlgGaskThk.Header = vm.App.GetCaption(ref ArFlgGaskThk.Key,ref blnDbNull) as string;
            ArFlgGaskThk.UOMViewModel = vm["UomArFlgGaskThk|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgGaskThk.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgBoltDia = new RowDataInfo();
		ArFlgBoltDia.Key = "ArFlgBoltDia";
        ArFlgBoltDia.Header = vm.App.GetCaption(ref ArFlgBoltDia.Key,ref blnDbNull) as string;
            ArFlgBoltDia.UOMViewModel = vm["UomArFlgBoltDia|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgBoltDia.DataType = ArrayDataType.Single;
		
            	// Unlike its neighbours, this row gets no UOMViewModel.
            	RowDataInfo ArFlgNumBolts = new RowDataInfo();
		ArFlgNumBolts.Key = "ArFlgNumBolts";
        ArFlgNumBolts.Header = vm.App.GetCaption(ref ArFlgNumBolts.Key,ref blnDbNull) as string;
        	
            ArFlgNumBolts.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgHubLen = new RowDataInfo();
		ArFlgHubLen.Key = "ArFlgHubLen";
        ArFlgHubLen.Header = vm.App.GetCaption(ref ArFlgHubLen.Key,ref blnDbNull) as string;
            ArFlgHubLen.UOMViewModel = vm["UomArFlgHubLen|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgHubLen.DataType = ArrayDataType.Single;
		
            	// This row also gets no UOMViewModel, like ArFlgNumBolts.
            	RowDataInfo ArFlgHubSlo = new RowDataInfo();
		ArFlgHubSlo.Key = "ArFlgHubSlo";
        ArFlgHubSlo.Header = vm.App.GetCaption(ref ArFlgHubSlo.Key,ref blnDbNull) as string;
        	
            ArFlgHubSlo.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgWldHgt = new RowDataInfo();
		ArFlgWldHgt.Key = "ArFlgWldHgt";
        ArFlgWldHgt.Header = vm.App.GetCaption(ref ArFlgWldHgt.Key,ref blnDbNull) as string;
            ArFlgWldHgt.UOMViewModel = vm["UomArFlgWldHgt|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgWldHgt.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgHubThk = new RowDataInfo();
		ArFlgHubThk.Key = "ArFlgHubThk";
        ArFlgHubThk.Header = vm.App.GetCaption(ref ArFlgHubThk.Key,ref blnDbNull) as string;
            ArFlgHubThk.UOMViewModel = vm["UomArFlgHubThk|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgHubThk.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgWeldAngle = new RowDataInfo();
		ArFlgWeldAngle.Key = "ArFlgWeldAngle";
        ArFlgWeldAngle.Header = vm.App.GetCaption(ref ArFlgWeldAngle.Key,ref blnDbNull) as string;
            ArFlgWeldAngle.UOMViewModel = vm["UomArFlgWeldAngle|false|true"] as EDRReadOnlyUOMViewModel;
            ArFlgWeldAngle.DataType = ArrayDataType.Single;
		
            	// From here to ArFlgConfJnt, the seven rows take CellValueType.ComboBox as their
            	// value type and get no unit view model.
            	RowDataInfo ArFlgDesStd = new RowDataInfo();
		ArFlgDesStd.Key = "ArFlgDesStd";
        ArFlgDesStd.Header = vm.App.GetCaption(ref ArFlgDesStd.Key,ref blnDbNull) as string;
            ArFlgDesStd.ValueType = CellValueType.ComboBox;
            ArFlgDesStd.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgCodeType = new RowDataInfo();
		ArFlgCodeType.Key = "ArFlgCodeType";
        ArFlgCodeType.Header = vm.App.GetCaption(ref ArFlgCodeType.Key,ref blnDbNull) as string;
            ArFlgCodeType.ValueType = CellValueType.ComboBox;
            ArFlgCodeType.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgStdType = new RowDataInfo();
		ArFlgStdType.Key = "ArFlgStdType";
        ArFlgStdType.Header = vm.App.GetCaption(ref ArFlgStdType.Key,ref blnDbNull) as string;
            ArFlgStdType.ValueType = CellValueType.ComboBox;
            ArFlgStdType.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgRating = new RowDataInfo();
		ArFlgRating.Key = "ArFlgRating";
        ArFlgRating.Header = vm.App.GetCaption(ref ArFlgRating.Key,ref blnDbNull) as string;
            ArFlgRating.ValueType = CellValueType.ComboBox;
            ArFlgRating.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgCodeFacing = new RowDataInfo();
		ArFlgCodeFacing.Key = "ArFlgCodeFacing";
        ArFlgCodeFacing.Header = vm.App.GetCaption(ref ArFlgCodeFacing.Key,ref blnDbNull) as string;
            ArFlgCodeFacing.ValueType = CellValueType.ComboBox;
            ArFlgCodeFacing.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgFace = new RowDataInfo();
		ArFlgFace.Key = "ArFlgFace";
        ArFlgFace.Header = vm.App.GetCaption(ref ArFlgFace.Key,ref blnDbNull) as string;
            ArFlgFace.ValueType = CellValueType.ComboBox;
            ArFlgFace.DataType = ArrayDataType.Single;
		
            	RowDataInfo ArFlgConfJnt = new RowDataInfo();
		ArFlgConfJnt.Key = "ArFlgConfJnt";
        ArFlgConfJnt.Header = vm.App.GetCaption(ref ArFlgConfJnt.Key,ref blnDbNull) as string;
            ArFlgConfJnt.ValueType = CellValueType.ComboBox;
            ArFlgConfJnt.DataType = ArrayDataType.Single;
		

            // The order of these Add calls sets the order of the rows in the grid, and so the
            // order of their captions in the row header.
            args.Info.Add(ArFlgOD);
            args.Info.Add(ArFlgID);
            args.Info.Add(ArFlgBC);
            args.Info.Add(ArFlgThk);
            args.Info.Add(ArFlgGaskOD);
            args.Info.Add(ArFlgGaskWidth);
            args.Info.Add(ArFlgGaskThk);
            args.Info.Add(ArFlgBoltDia);
            args.Info.Add(ArFlgNumBolts);
            args.Info.Add(ArFlgHubLen);
            args.Info.Add(ArFlgHubSlo);
            args.Info.Add(ArFlgWldHgt);
            args.Info.Add(ArFlgHubThk);
            args.Info.Add(ArFlgWeldAngle);
            args.Info.Add(ArFlgDesStd);
            args.Info.Add(ArFlgCodeType);
            args.Info.Add(ArFlgStdType);
            args.Info.Add(ArFlgRating);
            args.Info.Add(ArFlgCodeFacing);
            args.Info.Add(ArFlgFace);
            args.Info.Add(ArFlgConfJnt);
            // The number of records, meaning the columns of this row-oriented grid, comes from the
            // size of the ArFlgOD array alone. With five flange entries there, the grid shows five
            // record columns for every row.
            args.TotalRecords = vm.App.Arrays["ArFlgOD"].GetSize();

            args.App = vm.App;
            // Record columns and the header caption column are both set to 125.
            args.Width = 125;
            args.HeaderCaptionWidth = 125;
            args.TabViewModel = vm;
            // This assignment raises grdbTeaISFlgDim_DataContextChanged, which then binds the
            // super-header widths to the new columns.
            grdbTeaISFlgDim.DataContext = new EDRResultsRowDataGridViewModel(args);
        }

        /// <summary>
        /// Keeps the super header above the grid aligned as columns resize, by binding its column
        /// definitions to live grid widths. Any value other than an EDRResultsRowDataGridViewModel,
        /// including null, is skipped.
        /// </summary>
        void grdbTeaISFlgDim_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            EDRResultsRowDataGridViewModel vm = e.NewValue as EDRResultsRowDataGridViewModel;
            if (vm == null)
            {
                return;
            }
            
            // Super-header column 0 follows the width of the grid's row header, which holds the
            // row captions.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaISFlgDim, SuperHeadergrdbTeaISFlgDim.ColumnDefinitions[0]);

            // Grid column i maps to super-header column i + 1 because column 0 is taken by the row
            // header; grid column 0 binds to super-header column 1. Hidden columns are skipped and
            // their super-header columns stay unbound. The super header needs at least
            // Columns.Count + 1 column definitions, or the index goes out of range.
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                if (vm.Columns[i].Visibility == Visibility.Visible)
                {
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], SuperHeadergrdbTeaISFlgDim.ColumnDefinitions[i+1]);
                }
            }
        }
        #endregion

    }
}
