/*
 * Hosts a calculation plot of per-layer results against layer number and keeps its stream count in
 * step with a calculation scalar. InitView must be called with the application object. It builds
 * the plot, adds it to mainGrid, and then starts watching the CalcType_NumProcStreams scalar. Each
 * reported change re-reads that scalar from the application and hands its integer value to the
 * plot.
 */
using System;
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Components.Plot;
using System.Windows;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for LayerPlotsView.xaml
    /// </summary>
    public partial class LayerPlotsView : EDRTabPage, IFormTabView
    {
        ATVInterfacesVB.IATVApp mApp;
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;

        /// <summary>
        /// The same scalar name is used to register the watch list and to look the value up when
        /// the watch reports a change.
        /// </summary>
        readonly string CalcType_NumProcStreams = @"CalcType_NumProcStreams";

        private const string m_def_PlotXVariable = @"";
        private const string m_def_PlotYVariable = @"";
        private const string m_def_ChartTitle = @"";
        private const string m_def_PlotXCaptions = @"";
        private const string m_def_PlotYCaptions = @"";
        private const string m_def_PlotTitles = @"";

        string m_LastXVar;
        string m_LastYVar;
        string m_PlotXVariable;
        string m_PlotYVariable;

        short m_Stream;

        EDRCalcPlot plateHeaterPlot;

        public LayerPlotsView()
        {
            InitializeComponent();
        }

        #region Methods

        public void DestroyView()
        { }

        public void InitView(IATVApp pApp)
        {
            List<string> scalarCollection = new List<string> { CalcType_NumProcStreams };

            mApp = pApp;
            // With no application object nothing is built, so the view stays empty and no scalar
            // changes are watched.
            if (mApp == null)
                return;
            // Any exception while building the plot is discarded, and the scalar watch below is
            // still attempted.
            try
            {
                EDRPropertyBag propBag1 = new EDRPropertyBag();
                propBag1.WriteProperty(@"PlotXVariables", @"LayerDetail_LayerNumber");
                // The Y variables go in as one comma-separated string, so the plot receives layer
                // number as X and these six layer quantities as Y.
                propBag1.WriteProperty(@"PlotYVariables",
                    @"LayerDetail_OutletTemperature,LayerDetail_RelativeHeatLoad,LayerDetail_PressureChange,LayerDetail_RelativePressureLoss,LayerDetail_InletFlow,LayerDetail_OutletFlow");
                this.plateHeaterPlot = new EDRCalcPlot(pApp, propBag1);
                if (this.plateHeaterPlot != null)
                    mainGrid.Children.Add(this.plateHeaterPlot);
            }
            catch (Exception)
            {
            }

            // The watch is set up after the plot is created because the change handler writes the
            // stream count into that plot.
            try
            {
                EDRPropertyBag propBag1 = new EDRPropertyBag();
                propBag1.WriteProperty(@"ScalarsCollection", scalarCollection);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, propBag1);
                 _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);

            }
            catch (Exception)
            {
            }
        }

        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            IATVScalar scalar = mApp.Scalars[CalcType_NumProcStreams];
            if (scalar != null)
            {
                int i;
                // Text that does not parse as an integer, such as "two", leaves i at 0, so the
                // plot is given zero streams.
                int.TryParse(scalar.szValue, out i);
                plateHeaterPlot.SetStreams(i);
            }
        }
        #endregion
    }
}
