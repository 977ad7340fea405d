/*
 * Shows firebox combustion results as a one-record grid of labelled rows. Each time the
 * DataContext changes to a FixedReportViewModel, twelve result keys are turned into rows. Each row
 * gets a caption from the application and, for all but the Hottel parameter, a read-only unit view
 * model looked up on the tab view model. These rows become a fresh
 * EDRResultsScalarRowDataGridViewModel on the grid. Printing sends that same grid to PrintHelper
 * with nothing frozen. LoadPage and UnloadPage are empty, so the resize hook has no visible
 * effect.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class CombustionView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Constructors
        
        public CombustionView()
        {
            InitializeComponent();
            // Resize only calls LoadPage, which is empty in this class.
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(Resize);
            // Rebuilding on DataContextChanged means a new tab view model always gets its own row
            // set, not rows bound to the previous one.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(OnDataContextChanged);
        }

        #endregion

        #region Interface Implementation

        public void LoadPage()
        {
            
        }
        
        public void UnloadPage()
        {
            
        }        

        /// <summary>
        /// Sends one section with one empty description and one extra-info entry, keeping all three
        /// lists the same length.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, Rect printableArea, 
            Thickness? margin, bool landscape)
        {
            var sections = new List<FrameworkElement>();
            sections.Add(grdFireboxPerformanceCombustion);
            var descriptions = new List<string>();
            descriptions.Add("");
            var extraInfo = new List<DataGridExtraInfo>();
            // DataGridName is copied from the grid's XAML name, which links this info to that
            // section; zero frozen rows and columns means nothing stays pinned across printed
            // pages.
            DataGridExtraInfo info = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0
                }
                ,
                DataGridName = grdFireboxPerformanceCombustion.Name,
                Label = string.Empty
            };
            extraInfo.Add(info);
            PrintHelper.PrintElements(sections, descriptions, "Combustion", fixedDocument, paperSize, printableArea, margin, extraInfo);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }
        #endregion


        #region Event Handlers

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other context, including null, returns early and leaves the grid's current data
            // context as it is.
            var vm = this.DataContext as FixedReportViewModel;
            if (vm == null)
                return;
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            // useActiveUnit is passed by ref to every GetCaption call, so any value one call
            // writes back carries into the next call.
            bool useActiveUnit = true;
            RowDataInfo efficiency = new RowDataInfo();
            // GetCaption also takes Key by ref, so the row keeps whatever key value remains after
            // the call.
            efficiency.Key = "Fbox_Efficiency";
            efficiency.Header = vm.App.GetCaption(ref efficiency.Key, ref useActiveUnit) as string;
            // The indexer key is "Uom" plus the row key plus "|true|false"; the as-cast leaves
            // UOMViewModel null if the entry is not an EDRReadOnlyUOMViewModel.
            efficiency.UOMViewModel = vm["UomFbox_Efficiency|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo wellStirredGasTemperature = new RowDataInfo();
            wellStirredGasTemperature.Key = "Fbox_WellStirredGasTemperature";
            wellStirredGasTemperature.Header = vm.App.GetCaption(ref wellStirredGasTemperature.Key, ref useActiveUnit) as string;
            wellStirredGasTemperature.UOMViewModel = vm["UomFbox_WellStirredGasTemperature|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo bridgewallGasTemperature = new RowDataInfo();
            bridgewallGasTemperature.Key = "Fbox_BridgewallGasTemperature";
            bridgewallGasTemperature.Header = vm.App.GetCaption(ref bridgewallGasTemperature.Key, ref useActiveUnit) as string;
            bridgewallGasTemperature.UOMViewModel = vm["UomFbox_BridgewallGasTemperature|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo  adiabaticFlameTemperature = new RowDataInfo();
            adiabaticFlameTemperature.Key = "Fbox_AdiabaticFlameTemperature";
            adiabaticFlameTemperature.Header = vm.App.GetCaption(ref adiabaticFlameTemperature.Key, ref useActiveUnit) as string;
            adiabaticFlameTemperature.UOMViewModel = vm["UomFbox_AdiabaticFlameTemperature|true|false"] as EDRReadOnlyUOMViewModel;            
            RowDataInfo heatReleasePerBurner = new RowDataInfo();
            heatReleasePerBurner.Key = "Fbox_HeatReleasePerBurner";
            heatReleasePerBurner.Header = vm.App.GetCaption( ref heatReleasePerBurner.Key,ref useActiveUnit) as string;
            heatReleasePerBurner.UOMViewModel = vm["UomFbox_HeatReleasePerBurner|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo  volumetricHeatRelease = new RowDataInfo();
            volumetricHeatRelease.Key = "Fbox_VolumetricHeatRelease";
            volumetricHeatRelease.Header = vm.App.GetCaption(ref volumetricHeatRelease.Key, ref useActiveUnit) as string;
            volumetricHeatRelease.UOMViewModel = vm["UomFbox_VolumetricHeatRelease|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo flameLength = new RowDataInfo();
            flameLength.Key = "Fbox_FlameLength";
            flameLength.Header = vm.App.GetCaption(ref flameLength.Key, ref useActiveUnit) as string;
            flameLength.UOMViewModel = vm["UomFbox_FlameLength|true|false"] as EDRReadOnlyUOMViewModel;
            // Unlike the other rows, this one gets a caption but no UOMViewModel, so that field
            // keeps its default.
            RowDataInfo hottelParameter = new RowDataInfo();
            hottelParameter.Key = "Fbox_HottelParameter";
            hottelParameter.Header = vm.App.GetCaption(ref hottelParameter.Key, ref useActiveUnit) as string;
            RowDataInfo gasEmissivity = new RowDataInfo();
            gasEmissivity.Key = "Fbox_GasEmissivity";
            gasEmissivity.Header = vm.App.GetCaption(ref gasEmissivity.Key, ref useActiveUnit) as string;
            gasEmissivity.UOMViewModel = vm["UomFbox_GasEmissivity|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo  meanBeamLength = new RowDataInfo();
            meanBeamLength.Key = "Fbox_MeanBeamLength";
            meanBeamLength.Header = vm.App.GetCaption(ref meanBeamLength.Key, ref useActiveUnit) as string;
            meanBeamLength.UOMViewModel = vm["UomFbox_MeanBeamLength|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo draughtAtBurners = new RowDataInfo();
            draughtAtBurners.Key = "Fbox_DraughtAtBurners";
            draughtAtBurners.Header = vm.App.GetCaption(ref draughtAtBurners.Key, ref useActiveUnit) as string;
            draughtAtBurners.UOMViewModel = vm["UomFbox_DraughtAtBurners|true|false"] as EDRReadOnlyUOMViewModel;
            RowDataInfo draughtAtBridgewall = new RowDataInfo();
            draughtAtBridgewall.Key = "Fbox_DraughtAtBridgewall";
            draughtAtBridgewall.Header = vm.App.GetCaption(ref draughtAtBridgewall.Key, ref useActiveUnit) as string;
            draughtAtBridgewall.UOMViewModel = vm["UomFbox_DraughtAtBridgewall|true|false"] as EDRReadOnlyUOMViewModel;         
            // The order of these Add calls sets the order of rows in the grid.
            args.Info.Add(efficiency);
            args.Info.Add(wellStirredGasTemperature);
            args.Info.Add(bridgewallGasTemperature);
            args.Info.Add(adiabaticFlameTemperature);
            args.Info.Add(heatReleasePerBurner);
            args.Info.Add(volumetricHeatRelease);
            args.Info.Add(flameLength);
            args.Info.Add(hottelParameter);
            args.Info.Add(gasEmissivity);
            args.Info.Add(meanBeamLength);
            args.Info.Add(draughtAtBurners);
            args.Info.Add(draughtAtBridgewall);
            args.App = vm.App;
            // TotalRecords of 1 gives a single record for the twelve rows. Width 85 and
            // HeaderCaptionWidth 250 are passed unchanged to the grid view model.
            args.TotalRecords = 1;
            args.Width = 85d;
            args.HeaderCaptionWidth = 250;
            args.TabViewModel = vm;
            // Setting the grid's own DataContext overrides the page context it would otherwise
            // inherit, and replaces any model built by an earlier change.
            this.grdFireboxPerformanceCombustion.DataContext = new EDRResultsScalarRowDataGridViewModel(args);
        }
        #endregion
    }
}
