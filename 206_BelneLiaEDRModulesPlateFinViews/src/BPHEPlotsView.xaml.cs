/*
 * Shows a calculation plot of stream-point results and keeps its stream count in step with the
 * application's "CalcType_NumProcStreams" scalar. InitView must run first: it stores the
 * application, builds the plot from lists of X and Y variable names and puts it in mainGrid. It
 * then subscribes to a notifier that watches that scalar. Each change notice reads the scalar
 * again and passes the parsed count to the plot. If InitView gets a null application it returns
 * before creating anything, so no plot is built and no handler is attached.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for PlotsView.xaml
    /// </summary>
    public partial class PlotsView : EDRTabPage, IFormTabView
    {

        #region Constructor
        public PlotsView()
		{
			this.InitializeComponent();
		}

        #endregion

        #region IEDRView Implementation

        public void DestroyView()
        {

        }

        /// <summary>
        /// The two setup steps sit in separate try blocks, so a failure while building the plot
        /// does not stop the scalar subscription. Exceptions in either step are swallowed without
        /// any report.
        /// </summary>
        public void InitView(IATVApp pApp)
        {
            List<string> monitoredScalars = new List<string>();
            monitoredScalars.Add(CalcType_NumProcStreams);

            this.mApp = pApp;

            if (this.mApp == null)
            {
                return;
            }

            try
            {

                EDRPropertyBag properties = new EDRPropertyBag();
                // Each property value is one comma-separated string of stream-point variable
                // names, offered as the plot's X and Y axis choices.
                properties.WriteProperty("PlotXVariables", "StreamPoint_DistanceFromA,StreamPoint_HeatLoad");
                properties.WriteProperty("PlotYVariables", "StreamPoint_Temperature,StreamPoint_WallTemperature,StreamPoint_HeatLoad,StreamPoint_Pressure,StreamPoint_PressureChange,StreamPoint_Quality,StreamPoint_HeatFlux,StreamPoint_HeatTransferCoefficientEffective,StreamPoint_HeatTransferCoefficient,StreamPoint_FinEfficiency,StreamPoint_Conductance,StreamPoint_FrictionPressureGadient,StreamPoint_GravityPressureGadient,StreamPoint_VoidFraction,StreamPoint_ReynoldsLiquid,StreamPoint_ReynoldsVapor");
                this.plateHeaterPlot = new EDR.Components.Plot.EDRCalcPlot(pApp, properties);
                if (this.plateHeaterPlot != null)
                {
                    // The plot exists only in code, so adding it to mainGrid is what puts it on
                    // screen.
                    this.mainGrid.Children.Add(this.plateHeaterPlot);
                }
            }
            catch (Exception e)
            { }
            try
            {
                EDRPropertyBag properties = new EDRPropertyBag();
                // The notifier gets the list that holds only the stream-count scalar name, so
                // ItemChanged follows that one scalar.
                properties.WriteProperty("ScalarsCollection", monitoredScalars);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, properties);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch (Exception e)
            { }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// This name is used both to register the watch and to look the scalar up in the handler,
        /// so the two cannot drift apart.
        /// </summary>
        private readonly string CalcType_NumProcStreams = "CalcType_NumProcStreams";
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        private IATVApp mApp;
        private EDR.Components.Plot.EDRCalcPlot plateHeaterPlot;


        /// <summary>
        /// This handler depends on the mApp and plateHeaterPlot values that InitView set earlier.
        /// </summary>
        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            IATVScalar calcType_NumProcStreamsScalar = this.mApp.Scalars[CalcType_NumProcStreams];
            if(calcType_NumProcStreamsScalar != null)
            {
                int numProcessStreams;
                // If the text does not parse, for example when it is empty, TryParse sets
                // numProcessStreams to 0, and 0 is what SetStreams receives.
                int.TryParse(calcType_NumProcStreamsScalar.szValue, out numProcessStreams);
                this.plateHeaterPlot.SetStreams(numProcessStreams);
            } 
        }

        #endregion
    }
}
