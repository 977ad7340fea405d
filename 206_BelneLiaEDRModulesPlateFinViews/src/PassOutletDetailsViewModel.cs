/*
 * Builds a results tab that shows pass outlet details one stream at a time. A stream selector
 * drives two column grids: the first grid holds streams 1 to 16, and the continuation grid holds
 * streams from 17 upward, each addressed by its own one-based data set number. InitViewModel
 * creates the selector and both grids, then sets the two visibility flags. Every later selection
 * change recomputes the flags first, then moves only the grid that is now visible to the chosen
 * stream's data set.
 */
using System;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class PassOutletDetailsViewModel : FixedReportViewModel
    {
        public PassOutletDetailsViewModel(IUnityContainer unityContainer)
            : base(unityContainer) 
        {
            TabCaptionDefault = "Pass Outlet Details";
        }
        public string MetaDBPath { get; private set; }

        public EDRResultsColumnDataGridViewModel grdbPassOutletDetails { get; private set; }
        public EDRResultsColumnDataGridViewModel grdbPassOutletDetailsContd { get; private set; }
        public EDRSeriesComboBoxViewModel streams { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            string LayoutName = "PlateFin";
            // The metadata database path is built by plain string concatenation: the service root,
            // the DAT\MDB\ folder, and a file named Navigator_PlateFin.mdb.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + LayoutName + ".mdb";
            App = pApp;

            try
            {
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "Exch_NumStreams");
                epb.WriteProperty("Prefix", "Stream");
                epb.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.AllComboLabelIn);
                streams = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, epb);
                streams.SelectionItemChanged += new EventHandler<EDRSeriesComboBoxViewModel.SelectionChangedEventArgs>(_streams_SelectionItemChanged);

                epb = new EDRPropertyBag();
                // Each comma-separated name becomes one result column of the first grid. The Contd
                // grid below lists the same quantities with a Contd suffix, and the selection
                // handler uses it for streams beyond 16.
                epb.WriteProperty("Variable", "StreamX_PointNumber,StreamX_XpassNumber,StreamX_Distance,StreamX_OutletTemperature,StreamX_OutletMassQuality,StreamX_OutletPressure,StreamX_PressureChange,StreamX_FractionalPressureChange,StreamX_MassFlux,StreamX_MassFluxBalanced");
                epb.WriteProperty("IsResult", true);
                epb.WriteProperty("GridName", "grdbPassOutletDetails");
                epb.WriteProperty("AllowColumnHidden", false);
                epb.WriteProperty("SizeKey", "StreamX_PointNumber");
                epb.WriteProperty("TabViewModel", this);
                grdbPassOutletDetails = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(epb), pApp);

                epb = new EDRPropertyBag();
                epb.WriteProperty("Variable", "StreamX_PointNumberContd,StreamX_XpassNumberContd,StreamX_DistanceContd,StreamX_OutletTemperatureContd,StreamX_OutletMassQualityContd,StreamX_OutletPressureContd,StreamX_PressureChangeContd,StreamX_FractionalPressureChangeContd,StreamX_MassFluxContd,StreamX_MassFluxBalancedContd");
                epb.WriteProperty("IsResult", true);
                epb.WriteProperty("GridName", "grdbPassOutletDetailsContd");
                epb.WriteProperty("AllowColumnHidden", false);
                epb.WriteProperty("SizeKey", "StreamX_PointNumberContd");
                epb.WriteProperty("TabViewModel", this);
                grdbPassOutletDetailsContd = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(epb), pApp);
            }
            catch { }

            // This call runs outside the try, so the flags are set even if a grid failed to build.
            // It reads streams, so it needs the selector created above.
            SetGridVisibilities();
        }

        void _streams_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            SetGridVisibilities();

            // The two flags are exact complements, so only one branch applies. SelectedLayerItem
            // is zero-based: item 3 is stream 4 and goes to data set 4 of the first grid, while
            // item 17 is stream 18 and maps to data set 18 - 16 = 2 of the continuation grid.
            if (grdbPassOutletDetails != null && ShowGridForStreamsOneToSixteen)
                grdbPassOutletDetails.ChangeDataSet((short)(streams.SelectedLayerItem + 1));
            else if (grdbPassOutletDetailsContd != null && ShowGridForStreamsSeventeenToTwenty)
                grdbPassOutletDetailsContd.ChangeDataSet((short)(streams.SelectedLayerItem + 1 - 16));

        }

        void SetGridVisibilities()
        {
            // Both flags come from the same one-based stream number, split at 17, so exactly one
            // of them is true after each call. The setters raise change notifications so the view
            // can swap grids.
            ShowGridForStreamsOneToSixteen = (short)(streams.SelectedLayerItem + 1) < 17;
            ShowGridForStreamsSeventeenToTwenty = (short)(streams.SelectedLayerItem + 1) >= 17;
        }

        /// <summary>
        /// These defaults match the first stream, so the first grid is the visible one before any
        /// selection is made.
        /// </summary>
        bool _ShowGridForStreamsOneToSixteen = true;
        public bool ShowGridForStreamsOneToSixteen 
        { 
            get 
            { 
                return _ShowGridForStreamsOneToSixteen; 
            }
            set
            {
                _ShowGridForStreamsOneToSixteen = value;
                NotifyPropertyChanged("ShowGridForStreamsOneToSixteen");
            }
        }

        bool _ShowGridForStreamsSeventeenToTwenty = false;
        public bool ShowGridForStreamsSeventeenToTwenty
        {
            get
            {
                return _ShowGridForStreamsSeventeenToTwenty; 
            }
            set
            {
                _ShowGridForStreamsSeventeenToTwenty = value;
                NotifyPropertyChanged("ShowGridForStreamsSeventeenToTwenty");
            }
        }
    }
}
