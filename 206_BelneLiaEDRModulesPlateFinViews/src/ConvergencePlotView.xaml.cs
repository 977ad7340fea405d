/*
 * Draws convergence plots for a calculation: InitView stores the app, fills a property bag with
 * comma-separated X and Y result-array names, splits them into parallel lists and then renders
 * through SetData, Refresh and Plot. Plot pairs the lists by position, builds one graph frame per
 * pair and fills each series point by point from the app's result arrays. A preview mouse-wheel
 * handler, attached in the constructor and detached in DestroyView, selects whichever frame is
 * under the pointer.
 */
using System;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

using ATVInterfacesVB;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;


namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for ConvergencePlotView.xaml
    /// </summary>
    public partial class ConvergencePlotView : EDRTabPage, IFormTabView
    {
        #region Properties

        /// <summary>
        /// Defaults passed to ReadProperty when a key is absent; an empty string splits into a
        /// one-element list holding an empty name, not an empty list.
        /// </summary>
        private const string m_def_XVariables = "";
        private const string m_def_YVariables = "";

        private string m_XVariables;
        private String m_YVariables;

        /// <summary>
        /// Parallel name lists: entry i of each forms one X/Y plot pair. Both stay null until
        /// ReadProperties runs, which lets Plot return early if SetData is called before InitView.
        /// </summary>
        private String[] m_XVarList;
        private String[] m_YVarList;

        private IATVApp mApp;

        #endregion
        public ConvergencePlotView()
        {
            InitializeComponent();
            myPlotControl.PreviewMouseWheel += new System.Windows.Input.MouseWheelEventHandler(myPlotControl_PreviewMouseWheel);
        }

        private void ReadProperties(EDRPropertyBag propertyBag)
        {
            m_XVariables = propertyBag.ReadProperty("XVariables", m_def_XVariables);
            m_YVariables = propertyBag.ReadProperty("YVariables", m_def_YVariables);

            m_XVarList = m_XVariables.Split(',');
            m_YVarList = m_YVariables.Split(',');

        }

        public void InitView(IATVApp pApp)
        {
            mApp = pApp;

            // Variable names are fixed here rather than read from stored settings: both plots use
            // the iteration number as X, giving two pairs (iteration vs CalcIter_Convergence,
            // iteration vs CalcIter_ConvergenceQ).
            EDRPropertyBag propertyBag = new EDRPropertyBag();
            propertyBag.WriteProperty("XVariables", "CalcIter_IterationNumber,CalcIter_IterationNumber");
            propertyBag.WriteProperty("YVariables", "CalcIter_Convergence,CalcIter_ConvergenceQ");
            ReadProperties(propertyBag);

            // mApp must already be set at this point because Plot reads its result arrays and
            // service.
            this.SetData();

        }

        public void DestroyView()
        {
           
            // A new delegate over the same method and target compares equal, so this removes the
            // handler added in the constructor.
            myPlotControl.PreviewMouseWheel -= new System.Windows.Input.MouseWheelEventHandler(myPlotControl_PreviewMouseWheel);
        }

        /// <summary>
        /// APP will call after user chosen.
        /// It will make UI to call APP to render
        /// </summary>
        public void SetData()
        {
            Refresh();
        }

        #region Chart

        /// <summary>
        /// Rendering
        /// </summary>
        private void Refresh()
        {
            Plot();
        }

        private void SetUnit()
        {
            Refresh();     
        }

        /// <summary>
        /// Rendering X and Y
        /// </summary>
        private void Plot()
        {
            if (m_XVarList == null || m_YVarList == null || m_YVarList.Length < 1 || m_XVarList.Length < 1)
                return;

            // Only the first Y variable's array is handed this view through AddControl; the other
            // Y arrays are not.
            string yVar = (string)m_YVarList[0];
            IATVArray yResultArray = mApp.ResultArrays[(string)yVar];
            if (yResultArray != null)
                yResultArray.AddControl(this);   // Register self, we don't need unregister because U controller see my much less and I live from APP shuting down

            ATVInterfacesVB.IATVService iATVService = mApp.ATVService as ATVInterfacesVB.IATVService;

            IPlot plot = myPlotControl.Plot;
            // Frames are cleared so a repeated SetData rebuilds the plot instead of adding frames
            // to it.
            if (plot.Frames.Count > 0)
                plot.ClearFrames();

            plot.LayoutMode = PlotLayoutMode.EqualSpace;

            int ysize = m_YVarList.Length;
            int xsize = m_XVarList.Length;

            // Pairs beyond the shorter list are ignored; with 2 X names and 3 Y names, 2 frames
            // are drawn.
            int maxsize;
            if (ysize < xsize)
                maxsize = ysize;
            else
                maxsize = xsize;

            for (int varInd = 0; varInd < maxsize; varInd++)
            {
                // X
                string varName1 = m_XVarList[varInd];
                //Y
                string varName2 = m_YVarList[varInd];

                IGraph graph = new Graph();
                graph.GraphLayout.LegendPosition = GraphElementPosition.None;
                myPlotControl.Plot.CreateFrame(new Rect(0, 0, 1, 1), graph.GraphLayout);

                IGraphAxis xAxis = graph.Axes.GetAxis(PlotAxisID.XBottom);
                IGraphAxis yAxis = graph.Axes.GetAxis(PlotAxisID.YLeft);

                xAxis.Title = iATVService.GetCaption(mApp.Name, varName1, mApp.Language, true);
                yAxis.Title = iATVService.GetCaption(mApp.Name, varName2, mApp.Language, true);
                graph.Title = xAxis.Title + " vs " + yAxis.Title;
                xAxis.SetVisualElementColour(PlotAxisVisualElements.Grids, System.Windows.Media.Colors.Black);
                yAxis.SetVisualElementColour(PlotAxisVisualElements.Grids, System.Windows.Media.Colors.Black);

                xAxis.SetVisualElementColour(PlotAxisVisualElements.Line, System.Windows.Media.Colors.Black);
                yAxis.SetVisualElementColour(PlotAxisVisualElements.Line, System.Windows.Media.Colors.Black);

                xAxis.SetVisualElementColour(PlotAxisVisualElements.Tick, System.Windows.Media.Colors.Black);
                yAxis.SetVisualElementColour(PlotAxisVisualElements.Tick, System.Windows.Media.Colors.Black);

                xAxis.SetVisualElementVisibility(PlotAxisVisualElements.Tick, true, false);
                yAxis.SetVisualElementVisibility(PlotAxisVisualElements.Tick, true, false);


                IDataSeries dataSeries = null;
                DataStore dataSource = null;

                dataSeries = graph.NewDataSeries();
                dataSource = dataSeries.DataSource as DataStore;

                dataSeries.LineStyle = LineStyle.Solid;
                dataSeries.Label = "";
                dataSeries.SymbolStyle = SymbolStyle.None;
                // The first pair is drawn blue and every later pair red.
                if (varInd == 0)
                    dataSeries.LineColour = Colors.Blue;
                else
                    dataSeries.LineColour = Colors.Red;

                IATVArray xResultArray = mApp.ResultArrays[varName1];
                IATVArray yResultArray2 = mApp.ResultArrays[varName2];

                // Result arrays are read with 1-based indices up to GetNonEmptySize inclusive;
                // each X and Y string value is converted with CIntlSafeDbl before being added as
                // one point.
                for (Int16 index = 1; index <= xResultArray.GetNonEmptySize(); index++)
                {
                    dataSource.AddPoint(CIntlSafeConversion.CIntlSafeDbl(xResultArray.get_szValuesPureSI(index)), CIntlSafeConversion.CIntlSafeDbl(yResultArray2.get_szValuesPureSI(index)), 0, "", false);
                }
            }
            // Redraws once, after all frames have been built.
            myPlotControl.Refresh();

        }
        
        #endregion

        #region MouseScrolling

        private void myPlotControl_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // The preview event runs before the plot handles the wheel, so the frame under the
            // pointer is selected first; if several frames report IsMouseOver, the last one in
            // Frames wins.
            foreach (IPlotFrame frame in this.myPlotControl.Plot.Frames)
            {
                if (frame.Renderer.Visual.IsMouseOver == true)
                {
                    myPlotControl.Plot.SelectedFrame = frame;
                }
            }
        }

        #endregion
    }
}
