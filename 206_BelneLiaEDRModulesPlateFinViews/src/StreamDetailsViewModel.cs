/*
 * Shows per-point result data for one stream at a time, chosen from a stream combo box. Two column
 * grids hold the results: one for streams 1 to 16 and one for streams 17 to 20, read from the
 * Contd variables. InitViewModel builds the combo box from Exch_NumStreams, then both grids, and
 * swallows any exception that setup throws. It then sets the two visibility flags. On each new
 * selection, the flags are recomputed first, and then only the visible grid switches to the
 * matching data set.
 */
using System.Windows.Forms;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Microsoft.Practices.Unity;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class StreamDetailsViewModel : FixedReportViewModel
    {
       
        /// <summary>
        /// Starts true so the first grid is shown before any selection has been processed.
        /// </summary>
        private bool _ShowGridForStreamsOneToSixteen = true;
        private bool _ShowGridForStreamsSeventeenToTwenty;

        public StreamDetailsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Stream Details";
        }

        /// <summary>
        /// For Meta database path
        /// </summary>
        public string MetaDBPath { get; private set; }

        public EDRResultsColumnDataGridViewModel grdbStreamDetails { get; private set; }

        public EDRResultsColumnDataGridViewModel grdbStreamDetailsContd { get; private set; }

        public EDRSeriesComboBoxViewModel streams { get; private set; }

       
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string navigatorName = "PlateFin";
            // The navigator database path is the service's base path followed by
            // DAT\MDB\Navigator_PlateFin.mdb.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + navigatorName + ".mdb";
            this.App = pApp;
            try
            {
                EDRPropertyBag p = new EDRPropertyBag();
                p.WriteProperty("TabViewModel", this);
                p.WriteProperty("Variable", "Exch_NumStreams");
                p.WriteProperty("Prefix", "Stream");
                p.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.Integer);
                // The combo box lists stream entries with the prefix Stream, as integers, driven
                // by Exch_NumStreams.
                streams = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, p);
                streams.SelectionItemChanged += new System.EventHandler<EDRSeriesComboBoxViewModel.SelectionChangedEventArgs>(_streams_SelectionItemChanged);
                
             
                p = new EDRPropertyBag();
               
                // These twenty result variables feed the grid for streams 1 to 16. The matching
                // Contd names below feed the second grid.
                p.WriteProperty("Variable", "StreamPoint_PointNumber,StreamPoint_CrossflowPass,StreamPoint_DistanceFromA,StreamPoint_Temperature,StreamPoint_WallTemperature,StreamPoint_HeatLoad,StreamPoint_Pressure,StreamPoint_PressureChange,StreamPoint_Quality,StreamPoint_HeatFlux,StreamPoint_HeatTransferCoefficientEffective,StreamPoint_HeatTransferCoefficient,StreamPoint_FinEfficiency,StreamPoint_Conductance,StreamPoint_FrictionPressureGadient,StreamPoint_GravityPressureGadient,StreamPoint_TotalPressureGradient,StreamPoint_VoidFraction,StreamPoint_ReynoldsLiquid,StreamPoint_ReynoldsVapor");
                p.WriteProperty("IsResult", true);
                p.WriteProperty("GridName", "grdbStreamDetails");

                p.WriteProperty("SizeKey", "StreamPoint_Temperature");
                p.WriteProperty("TabViewModel", this);
                p.WriteProperty("DataWidth", "100,100,100,100,100,100,100,100,100,100,100,100,100,100,100,100,100,110,110");

                // we can't use the model here: _streams.SelectionItemChanged event will be fired before we initialize the gridviewmodel, then grdbStreamDetails would be null!
                grdbStreamDetails = new EDRResultsColumnDataGridViewModel(this.GetDataGridViewModelArgs(p), pApp);


                p = new EDRPropertyBag();  
                p.WriteProperty("Variable", "StreamPoint_PointNumberContd,StreamPoint_CrossflowPassContd,StreamPoint_DistanceFromAContd,StreamPoint_TemperatureContd,StreamPoint_WallTemperatureContd,StreamPoint_HeatLoadContd,StreamPoint_PressureContd,StreamPoint_PressureChangeContd,StreamPoint_QualityContd,StreamPoint_HeatFluxContd,StreamPoint_HeatTransferCoefficientEffectiveContd,StreamPoint_HeatTransferCoefficientContd,StreamPoint_FinEfficiencyContd,StreamPoint_ConductanceContd,StreamPoint_FrictionPressureGadientContd,StreamPoint_GravityPressureGadientContd,StreamPoint_TotalPressureGradientContd,StreamPoint_VoidFractionContd,StreamPoint_ReynoldsLiquidContd,StreamPoint_ReynoldsVaporContd");
                p.WriteProperty("IsResult", true);
                p.WriteProperty("GridName", "grdbStreamDetailsContd");

                p.WriteProperty("SizeKey", "StreamPoint_TemperatureContd");
                p.WriteProperty("TabViewModel", this);
                p.WriteProperty("DataWidth", "100,100,100,100,100,100,100,100,100,100,100,100,100,100,100,100,100,110,110");
                // The second grid mirrors the first, using the Contd variables and its own grid
                // name and size key.
                grdbStreamDetailsContd = new EDRResultsColumnDataGridViewModel(this.GetDataGridViewModelArgs(p), pApp);
            }
            catch
            { 
            }
            // Runs after the try block, so the flags are set from the initial selection even if
            // grid setup failed.
            SetGridVisibilities();
        }
      
        void _streams_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // The flags are refreshed before the branch below, so it tests the grid that the new
            // selection belongs to.
            SetGridVisibilities();
            if (grdbStreamDetails!=null && ShowGridForStreamsOneToSixteen)
            {
                // SelectedLayerItem is zero-based, so adding 1 gives the stream number; for
                // example, item 15 gives data set 16.
                grdbStreamDetails.ChangeDataSet((short)(streams.SelectedLayerItem + 1));
            }
            else if (grdbStreamDetailsContd != null && ShowGridForStreamsSeventeenToTwenty)
            {
                // For streams 17 to 20, the Contd grid counts its data sets from 1; for example,
                // item 16 gives 16 + 1 - 16 = 1.
                grdbStreamDetailsContd.ChangeDataSet((short)(streams.SelectedLayerItem + 1 - 16));
            }
        }
      
        private void SetGridVisibilities() 
        {
            // The two flags are exact complements: stream numbers below 17 show the first grid,
            // and 17 or above show the second.
            ShowGridForStreamsOneToSixteen = (short)(streams.SelectedLayerItem + 1) < 17;
            ShowGridForStreamsSeventeenToTwenty=(short)(streams.SelectedLayerItem + 1) >= 17;
        
        }

        /// <summary>
        /// Raises a change notification so a bound view can show or hide the first grid.
        /// </summary>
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
     
        /// <summary>
        /// The counterpart of ShowGridForStreamsOneToSixteen; both are always assigned together in
        /// SetGridVisibilities.
        /// </summary>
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
