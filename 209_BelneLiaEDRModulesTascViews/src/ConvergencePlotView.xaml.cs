/*
 * Draws a line graph of one result array against another for the application passed to InitView.
 * InitView stores the application and puts fixed X and Y variable names through a property bag
 * into comma-split lists. SetData, Refresh and SetUnit all lead to Plot, which rebuilds the graph
 * from scratch. Plot uses only the first name in each list and adds one point per non-empty entry
 * of the X array. InitView must therefore run before anything reaches Plot.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    using System;
    using ATVDrawingPackage;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using ATVInterfacesVB;
    using BelneLia.EDR.Modules.Common;   
    using ATVSTDrawings;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Resources;
    using ATVTubeLayout;
    using BelneLia.Visualisation.Controls.Plot;

    /// <summary>
    /// ConvergencePlotView.xaml 之互動邏輯
    /// </summary>
    public partial class ConvergencePlotView : EDRTabPage,IFormTabView
    {
        private const string m_def_XVariables = "";
        private const string m_def_YVariables = "";
        private string m_XVariables;
        private string m_YVariables;
        /// <summary>
        /// Comma-split forms of the two variable strings. For example "A,B" becomes {"A","B"}, and
        /// Plot reads only element 0 of each.
        /// </summary>
        private string[] m_XVarList;
        private string[] m_YVarList;

        /// <summary>
        /// Supplies the result arrays, the caption service, the name and the language. It is null
        /// until InitView runs, and Plot uses it without a check.
        /// </summary>
        private IATVApp mApp = null;


        public ConvergencePlotView()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// Parse and store persisted property values from the saved property bag.
        /// </summary>
        /// <param name="propertyBag"></param>
        private void ReadProperties(EDRPropertyBag propertyBag)
        {
            this.m_XVariables = propertyBag.ReadProperty("XVariables", m_def_XVariables);
            this.m_YVariables = propertyBag.ReadProperty("YVariables", m_def_YVariables);

            m_XVarList = m_XVariables.Split(',');
            m_YVarList = m_YVariables.Split(',');
        }

        public void InitView(IATVApp pApp)
        {
            this.mApp = pApp;
            // The names are written into a new bag and read straight back, so in this path
            // ReadProperties gets these two names instead of the defaults.
            EDRPropertyBag pb = new EDRPropertyBag();
            pb.WriteProperty("XVariables", "Calc_IterationNumber");            
            pb.WriteProperty("YVariables", "Calc_IterConvergence");
                        
            ReadProperties(pb);
            SetData();
        }

        public void DestroyView()
        {
        }       

        public void SetData()
        {
            Refresh();
        }

        private void Refresh()
        {
            Plot();

        }

        private void SetUnit()
        {
            Refresh();
        }

        private void Plot()
        {
            // If either list is missing or empty, Plot returns before clearing, and any frames
            // already drawn stay as they are.
            if (m_XVarList == null || m_YVarList == null || m_YVarList.Length < 1 || m_XVarList.Length < 1)
                return;

            string szYVar = m_YVarList[0];

            IATVArray YVarObj = mApp.ResultArrays[szYVar];
            // Registers this view with the Y result array, but only when that array exists.
            if (YVarObj != null)
                YVarObj.AddControl(this);

            IATVService pService = mApp.ATVService as IATVService;
            // Frames from an earlier call are cleared below, so repeated calls leave one graph
            // frame rather than stacking them.
            IPlot iPlot = this.myPlotControl.Plot;

            //Create the graph frame
            if (iPlot.Frames.Count > 0)
                iPlot.ClearFrames();

            string szXVar = m_XVarList[0];
            string szYVarNew = m_YVarList[0];

            IGraph graph = new Graph();
            graph.GraphLayout.LegendPosition = GraphElementPosition.NotVisible;
            // The frame spans the rectangle (0,0)–(1,1) with the new graph's layout. Its legend is
            // hidden, and the single series has an empty label.
            IGraphFrame plotframe = this.myPlotControl.Plot.CreateFrame(new Rect(0, 0, 1, 1), graph.GraphLayout);

            //Setup the graph axes
            IGraphAxis XAxis = graph.Axes.GetAxis(PlotAxisID.XAxisBottomLeft);
            IGraphAxis YAxis = graph.Axes.GetAxis(PlotAxisID.YAxisBottomLeft);

            // Captions are looked up by application name, variable name and language. The graph
            // title joins them, so captions P and Q give "P vs Q".
            XAxis.Title = pService.GetCaption(mApp.Name, szXVar, mApp.Language, true);
            YAxis.Title = pService.GetCaption(mApp.Name, szYVarNew, mApp.Language, true);
            graph.Title = XAxis.Title + " vs " + YAxis.Title;

            XAxis.SetVisualElementColour(PlotAxisVisualElements.AxisLine, Colors.Black);
            YAxis.SetVisualElementColour(PlotAxisVisualElements.AxisLine, Colors.Black);
            XAxis.SetVisualElementColour(PlotAxisVisualElements.AxisTick, Colors.Black);
            YAxis.SetVisualElementColour(PlotAxisVisualElements.AxisTick, Colors.Black);
            XAxis.SetVisualElementColour(PlotAxisVisualElements.Text, Colors.Black);
            YAxis.SetVisualElementColour(PlotAxisVisualElements.Text, Colors.Black);
            XAxis.SetVisualElementVisibility(PlotAxisVisualElements.Text, true);
            YAxis.SetVisualElementVisibility(PlotAxisVisualElements.Text, true);
           
            DataStore dataSource = null;
            IDataSeries dataSeries = graph.NewDataSeries() as IDataSeries;
            dataSource = dataSeries.DataSource as DataStore;

            dataSeries.LineStyle = LineStyle.Solid_Thin;
            dataSeries.Label = string.Empty;
            dataSeries.SymbolStyle = SymbolStyle.Point;

            dataSeries.LineColour = Colors.Blue;
           

            IATVArray XVarObj = mApp.ResultArrays[szXVar];
            IATVArray YVarObjNew = mApp.ResultArrays[szYVarNew];
            // Indices run from 1 up to and including the X array's non-empty size. A size of 3
            // reads entries 1, 2 and 3, and the Y array is read at the same indices.
            for (short i = 1; i <= XVarObj.GetNonEmptySize(); ++i)
            {
                // Each value is fetched as SI text and turned into a double by CIntlSafeDbl. It is
                // then added with a zero third argument and an empty label.
                dataSource.AddPoint(
                            CIntlSafeConversion.CIntlSafeDbl(XVarObj.get_szValuesPureSI(i)),
                            CIntlSafeConversion.CIntlSafeDbl(YVarObjNew.get_szValuesPureSI(i)), 
                            0,
                            string.Empty);
            }

            this.myPlotControl.Refresh();
        }
    }
}
