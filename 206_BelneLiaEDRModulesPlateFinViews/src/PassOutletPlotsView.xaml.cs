/*
 * Hosts a calculated plot of per-stream pass outlet results and keeps its stream count in step
 * with a scalar. InitView stores the app and builds an EDRCalcPlot from a property bag that names
 * one X variable and seven Y variables. It adds the plot to mainGrid and then subscribes to change
 * notices for the CalcType_NumProcStreams scalar. On each notice, the handler parses that scalar's
 * text and passes the count to the plot, using the mApp and plateHeaterPlot set by InitView.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for PassOutletPlotsView.xaml
    /// </summary>
    public partial class PassOutletPlotsView : EDRTabPage, IFormTabView
    {
        /// <summary>
        /// Serves both as the scalar name to watch and as the key for reading its value, so the two
        /// always match.
        /// </summary>
        private readonly string CalcType_NumProcStreams = "CalcType_NumProcStreams";

        /// <summary>
        /// Kept in a field so the ItemChanged subscription made in InitView stays with this view.
        /// </summary>
        private BelneLia.EDR.Infrastructure.CommonViewModel.EDRScalarsNotifyViewModel _EDRScalarsNotify;

        private string m_LastXVar;
        private string m_LastYVar;
        private const string m_def_PlotXVariable = "";
        private string m_PlotXVariable;
        private const string m_def_PlotYVariable = "";
        private string m_PlotYVariable;
        private const string m_def_ChartTitle = "";
        private short m_Stream;
        private const string m_def_PlotXCaptions = "";
        private const string m_def_PlotYCaptions = "";
        private const string m_def_PlotTitles = "";
        /// <summary>
        /// Set in InitView and read by the change handler to look up the scalar.
        /// </summary>
        private IATVApp mApp;
        private EDRCalcPlot plateHeaterPlot;

        public PassOutletPlotsView()
        {
            this.InitializeComponent();
        }

        #region IFormTabView


        public void DestroyView()
        { 
        }

        public void InitView(IATVApp pApp)
        {
            List<string> ScalarElements = new List<string>();
            ScalarElements.Add(CalcType_NumProcStreams);

            mApp = pApp;
            // With no app, neither the plot nor the scalar subscription is created.
            if (mApp == null)
                return;

            //Create Plot
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();

                edrPropertyBag.WriteProperty("PlotXVariables", "StreamX_Distance");
                // The Y variables are one comma-separated string.
                edrPropertyBag.WriteProperty("PlotYVariables", "StreamX_OutletTemperature,StreamX_OutletMassQuality,StreamX_OutletPressure,StreamX_PressureChange,StreamX_FractionalPressureChange,StreamX_MassFlux,StreamX_MassFluxBalanced");

                plateHeaterPlot = new EDRCalcPlot(pApp, edrPropertyBag);

                // The plot is added to the visual tree only after it is built; if the constructor
                // throws, the empty catch leaves the grid without a plot.
                if (plateHeaterPlot != null)
                {
                    mainGrid.Children.Add(plateHeaterPlot);
                }
            }
            catch
            { }

            //Create an event - To detect the scalar changes
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                // The property bag carries the list of scalar names to watch, here just the stream
                // count.
                propertyBag.WriteProperty("ScalarsCollection", ScalarElements);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, propertyBag);
                _EDRScalarsNotify.ItemChanged += new System.EventHandler<System.EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }

        }

        #endregion IFormTabView



        #region  Event - private method
        private void _EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            IATVScalar scalar;
            //set the number of plots to be shown on the chart 
            scalar = mApp.Scalars[CalcType_NumProcStreams];
            if (scalar != null)
            {
                int numStreams;
                // If parsing fails, numStreams stays 0 and SetStreams gets 0; a value of "3" sets
                // three streams.
                int.TryParse(scalar.szValue, out numStreams);
                plateHeaterPlot.SetStreams(numStreams);
            }
        }
        #endregion

    }
}
