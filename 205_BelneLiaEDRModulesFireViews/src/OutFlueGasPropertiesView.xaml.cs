/*
 * Shows flue-gas properties in a seven-column grid and can print that grid. When the DataContext
 * is set, OnDataContextChanged builds each column. Every column gets an app caption, a read-only
 * unit view model taken from the tab view model, and a fixed width. The columns are stored by key
 * in the args dictionary, and a new EDRResultsColumnDataGridViewModel becomes
 * grdFlueGasProperties' DataContext. PrintElements sends that same grid control to PrintHelper
 * under the label "Flue Gas Properties", with no frozen rows or columns.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for OutFlueGasPropertiesView.xaml
    /// </summary>
    public partial class OutFlueGasPropertiesView : Infrastructure.CommonControls.EDRTabPage, IEDRPrintable
    {
        public OutFlueGasPropertiesView()
        {
            // Handlers are attached after InitializeComponent, so grdFlueGasProperties is assigned
            // before OnDataContextChanged can use it.
            InitializeComponent();
            // Each size change calls LoadPage through Resize, so anything added to LoadPage runs
            // on every resize.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
            DataContextChanged += OnDataContextChanged;
        }
        
        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }

        /// <summary>
        /// Follows the same print pattern as the stack overview page, with a different grid and
        /// label.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea,Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementsToPrint = new List<FrameworkElement>();
            elementsToPrint.Add(grdFlueGasProperties);

            List<string> nameControls = new List<string>();
            // A single empty name goes with the single element in elementsToPrint.
            nameControls.Add("");

            List<DataGridExtraInfo> lstExtraInfo = new List<DataGridExtraInfo>();
            DataGridExtraInfo data1GridExtraInfo = new DataGridExtraInfo();

            //apply frozen column for 1st data table
            FrozenInfo fi1 = new FrozenInfo();
            // No rows or columns are frozen in the printout of this grid.
            fi1.FrozenRows = 0;
            fi1.FrozenColumns = 0;
            data1GridExtraInfo.Frozen = fi1;
            // The grid is identified to the printer by its Name property, not by a literal string.
            data1GridExtraInfo.DataGridName = grdFlueGasProperties.Name;
            data1GridExtraInfo.Label = string.Empty;
            lstExtraInfo.Add(data1GridExtraInfo);

            // "Flue Gas Properties" is the label passed to PrintHelper, together with the caller's
            // page geometry and optional margin.
            PrintHelper.PrintElements(elementsToPrint, nameControls, "Flue Gas Properties", fixedDocument, paperSize, printableArea,margin, lstExtraInfo);
        }

        #region Events

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a null DataContext stops the handler here; a non-null value goes on to the as
            // cast below.
            if (DataContext == null)
            {
                return;
            }

            FixedReportViewModel vm = DataContext as FixedReportViewModel;

            // One flag is shared by all seven GetCaption calls and passed by ref, so a value left
            // by one call carries into the next.
            bool defaultCaption = true;
            //Create DataGrid with template columns
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();

            //Add the DataInfo for columns
            Dictionary<string, DataInfo> dtInfoCol = args.Info;

            // Each column follows the same steps: set Key, get Header from GetCaption with Key by
            // ref, then look up the unit view model as "Uom" plus the key plus "|true|true". The
            // as cast yields null for any other type. Width is set last.
            DataInfo colFlueProp_Temperature = new DataInfo();
            colFlueProp_Temperature.Key = "FlueProp_Temperature";
            colFlueProp_Temperature.Header = vm.App.GetCaption(ref colFlueProp_Temperature.Key, ref defaultCaption) as string;
            colFlueProp_Temperature.UOMViewModel = vm["UomFlueProp_Temperature|true|true"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            colFlueProp_Temperature.Width =90;

            DataInfo colFlueProp_Pressure = new DataInfo();
            colFlueProp_Pressure.Key = "FlueProp_Pressure";
            colFlueProp_Pressure.Header = vm.App.GetCaption(ref colFlueProp_Pressure.Key, ref defaultCaption) as string;
            colFlueProp_Pressure.UOMViewModel = vm["UomFlueProp_Pressure|true|true"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            colFlueProp_Pressure.Width = 90;

            DataInfo colFlueProp_SpecificEnthalpy = new DataInfo();
            colFlueProp_SpecificEnthalpy.Key = "FlueProp_SpecificEnthalpy";
            colFlueProp_SpecificEnthalpy.Header = vm.App.GetCaption(ref colFlueProp_SpecificEnthalpy.Key, ref defaultCaption) as string;
            colFlueProp_SpecificEnthalpy.UOMViewModel = vm["UomFlueProp_SpecificEnthalpy|true|true"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            colFlueProp_SpecificEnthalpy.Width = 90;

            DataInfo colFlueProp_VaporDensity = new DataInfo();
            colFlueProp_VaporDensity.Key = "FlueProp_VaporDensity";
            colFlueProp_VaporDensity.Header = vm.App.GetCaption(ref colFlueProp_VaporDensity.Key, ref defaultCaption) as string;
            colFlueProp_VaporDensity.UOMViewModel = vm["UomFlueProp_VaporDensity|true|true"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            colFlueProp_VaporDensity.Width = 90;

            DataInfo colFlueProp_VaporSpecificHeat = new DataInfo();
            colFlueProp_VaporSpecificHeat.Key = "FlueProp_VaporSpecificHeat";
            colFlueProp_VaporSpecificHeat.Header = vm.App.GetCaption(ref colFlueProp_VaporSpecificHeat.Key, ref defaultCaption) as string;
            colFlueProp_VaporSpecificHeat.UOMViewModel = vm["UomFlueProp_VaporSpecificHeat|true|true"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            colFlueProp_VaporSpecificHeat.Width = 90;

            DataInfo colFlueProp_VaporViscosity = new DataInfo();
            // This key and its unit key are written "FLueProp", and the string is used exactly as
            // given.
            colFlueProp_VaporViscosity.Key = "FLueProp_VaporViscosity";
            colFlueProp_VaporViscosity.Header = vm.App.GetCaption(ref colFlueProp_VaporViscosity.Key, ref defaultCaption) as string;
            colFlueProp_VaporViscosity.UOMViewModel = vm["UomFLueProp_VaporViscosity|true|true"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            // Widths vary by column: 90 for the first five, 75 for viscosity and 85 for thermal
            // conductivity.
            colFlueProp_VaporViscosity.Width = 75;

            DataInfo colFlueProp_VaporThermalCond = new DataInfo();
            colFlueProp_VaporThermalCond.Key = "FlueProp_VaporThermalCond";
            colFlueProp_VaporThermalCond.Header = vm.App.GetCaption(ref colFlueProp_VaporThermalCond.Key, ref defaultCaption) as string;
            colFlueProp_VaporThermalCond.UOMViewModel = vm["UomFlueProp_VaporThermalCond|true|true"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            colFlueProp_VaporThermalCond.Width = 85;

            // Dictionary.Add throws on a duplicate key, so every column Key must be distinct. Each
            // entry uses the Key as it stands after GetCaption.
            dtInfoCol.Add(colFlueProp_Temperature.Key, colFlueProp_Temperature);
            dtInfoCol.Add(colFlueProp_Pressure.Key, colFlueProp_Pressure);
            dtInfoCol.Add(colFlueProp_SpecificEnthalpy.Key, colFlueProp_SpecificEnthalpy);
            dtInfoCol.Add(colFlueProp_VaporDensity.Key, colFlueProp_VaporDensity);
            dtInfoCol.Add(colFlueProp_VaporSpecificHeat.Key, colFlueProp_VaporSpecificHeat);
            dtInfoCol.Add(colFlueProp_VaporViscosity.Key, colFlueProp_VaporViscosity);
            dtInfoCol.Add(colFlueProp_VaporThermalCond.Key, colFlueProp_VaporThermalCond);

            //Set Grid name and TabviewModel
            args.GridName = "grdFlueGasProperties";
            // GridName is set as a literal matching the control's field name. The print path reads
            // the name from the control instead. Any new view model built from args and vm.App
            // replaces the grid's previous DataContext.
            args.TabViewModel = vm;
            //Pass the column data to the DataGrid with template columns
            grdFlueGasProperties.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
        }

        #endregion
    }
}
