/*
 * Shows combustion results (excess air, stoichiometric and oxidant/fuel ratios, and atomising
 * steam flowrate, pressure, temperature, quality and specific heat) as a single-record scalar
 * grid, and prints that grid. When the DataContext becomes a FixedReportViewModel,
 * OnDataContextChanged builds one row descriptor per quantity, takes captions from the App and
 * unit view models from the tab view model's indexer, and then gives the grid a fresh view model.
 * PrintElements hands the same grid to PrintHelper under the title "Combustion".
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class OutFuelOxidantCombustionView : EDRTabPage , IEDRPrintable, IEDRPrintContent
    {
        public OutFuelOxidantCombustionView()
        {
            this.InitializeComponent();
          
            // Every size change calls LoadPage, so any loading logic placed there also runs on
            // each resize.
            this.SizeChanged += Resize;
            // Subscribing here means the grid is built when a DataContext is set after
            // construction.
            this.DataContextChanged += this.OnDataContextChanged;
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> grids = new List<FrameworkElement>();

            // The grids, captions and extra-info lists are expected to line up one entry per grid,
            // so only one caption is added.
            grids.Add(grdFuelAndOxidantCombustion);

            List<string> captions = new List<string>();
            captions.Add("");

            List<DataGridExtraInfo> exportAdditionalInfo = new List<DataGridExtraInfo>();
            // The extra info is linked to the grid by its Name and freezes no rows or columns when
            // the grid is printed.
            DataGridExtraInfo extraData = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0,
                },
                DataGridName = grdFuelAndOxidantCombustion.Name,
                Label = string.Empty,
            };

            exportAdditionalInfo.Add(extraData);

            PrintHelper.PrintElements(grids, captions, "Combustion", fixedDocument, paperSize, printableArea, margin, exportAdditionalInfo);
        }

        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }      
        private void OnDataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Local Variables
            bool isLabel = true;

            FixedReportViewModel tabViewModel = this.DataContext as FixedReportViewModel;

            // A null or non-FixedReportViewModel context leaves the grid's current DataContext
            // untouched.
            if (tabViewModel == null)
            {
                return;
            }

            EDRRowDataGridViewModelArgs combustionArgs = new EDRRowDataGridViewModelArgs();

            RowDataInfo fuelOxidantRatio = new RowDataInfo();
            fuelOxidantRatio.Key = "FlueGas_PercentExcessAirMass";
            // Key is passed by ref, so it must stay a field, and GetCaption can rewrite it before
            // the row is added.
            fuelOxidantRatio.Header = tabViewModel.App.GetCaption(ref fuelOxidantRatio.Key, ref isLabel) as string;

            RowDataInfo stoichiometricAirMass = new RowDataInfo();
            stoichiometricAirMass.Key = "FlueGas_StochiometricRatioMass";
            stoichiometricAirMass.Header = tabViewModel.App.GetCaption(ref stoichiometricAirMass.Key, ref isLabel) as string;
            // The "as" cast gives null when the indexer's result is not an
            // EDRReadOnlyUOMViewModel.
            stoichiometricAirMass.UOMViewModel = tabViewModel["UomFlueGas_StochiometricRatioMass|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo oxidantFuelRatio = new RowDataInfo();
            oxidantFuelRatio.Key = "FlueGas_OxidantFuelRatioMass";
            oxidantFuelRatio.Header = tabViewModel.App.GetCaption(ref oxidantFuelRatio.Key, ref isLabel) as string;
            oxidantFuelRatio.UOMViewModel = tabViewModel["UomFlueGas_OxidantFuelRatioMass|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo atomisingSteamFlowrate = new RowDataInfo();
            atomisingSteamFlowrate.Key = "AtomisingSteam_Flowrate";
            atomisingSteamFlowrate.Header = tabViewModel.App.GetCaption(ref atomisingSteamFlowrate.Key, ref isLabel) as string;
            atomisingSteamFlowrate.UOMViewModel = tabViewModel["UomAtomisingSteam_Flowrate|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo atomisingSteamPressure = new RowDataInfo();
            atomisingSteamPressure.Key = "AtomisingSteam_Pressure";
            atomisingSteamPressure.Header = tabViewModel.App.GetCaption(ref atomisingSteamPressure.Key, ref isLabel) as string;
            atomisingSteamPressure.UOMViewModel = tabViewModel["UomAtomisingSteam_Pressure|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo atomisingSteamTemperature = new RowDataInfo();
            atomisingSteamTemperature.Key = "AtomisingSteam_Temperature";
            atomisingSteamTemperature.Header = tabViewModel.App.GetCaption(ref atomisingSteamTemperature.Key, ref isLabel) as string;
            atomisingSteamTemperature.UOMViewModel = tabViewModel["UomAtomisingSteam_Temperature|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo atomisingSteamQuality = new RowDataInfo();
            atomisingSteamQuality.Key = "AtomisingSteam_Quality";
            atomisingSteamQuality.Header = tabViewModel.App.GetCaption(ref atomisingSteamQuality.Key, ref isLabel) as string;
            atomisingSteamQuality.UOMViewModel = tabViewModel["UomAtomisingSteam_Quality|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo atomisingSteamSpecificHeat = new RowDataInfo();
            atomisingSteamSpecificHeat.Key = "AtomisingSteam_SpecificHeat";
            atomisingSteamSpecificHeat.Header = tabViewModel.App.GetCaption(ref atomisingSteamSpecificHeat.Key, ref isLabel) as string;
            atomisingSteamSpecificHeat.UOMViewModel = tabViewModel["UomAtomisingSteam_SpecificHeat|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            // These Add calls set the order in which the rows reach the grid view model.
            combustionArgs.Info.Add(fuelOxidantRatio);
            combustionArgs.Info.Add(stoichiometricAirMass);
            combustionArgs.Info.Add(oxidantFuelRatio);
            combustionArgs.Info.Add(atomisingSteamFlowrate);
            combustionArgs.Info.Add(atomisingSteamPressure);
            combustionArgs.Info.Add(atomisingSteamTemperature);
            combustionArgs.Info.Add(atomisingSteamQuality);
            combustionArgs.Info.Add(atomisingSteamSpecificHeat);

            combustionArgs.App = tabViewModel.App;

            // The grid holds a single record; each RowDataInfo is one row of it.
            combustionArgs.TotalRecords = 1;

            // The values column is 85 wide, and the header captions get 375.
            combustionArgs.Width = 85;
            combustionArgs.HeaderCaptionWidth = 375;

            combustionArgs.TabViewModel = tabViewModel;
            // The view model is built from combustionArgs, so every field of combustionArgs must
            // be set before this line.
            grdFuelAndOxidantCombustion.DataContext = new EDRResultsScalarRowDataGridViewModel(combustionArgs);
        }
    }
}
