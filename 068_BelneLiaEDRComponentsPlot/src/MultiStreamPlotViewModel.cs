using System;
using System.Windows.Media;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.Visualisation.Controls.Plot;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// View model of the multi stream plot: the checked Y variables against the checked X
    /// variable for the selected stream (or one line per stream when StreamPlot is off).
    /// </summary>
    public class MultiStreamPlotViewModel : StreamPlotViewBase
    {
        protected IATVApp mApp;
        protected IATVService service;
        protected string[] m_LastXVar;
        protected string[] m_LastYVar;
        protected string[] m_XVariables = new string[0];
        protected string[] m_YVariables = new string[0];
        protected string[] m_YCaptions;
        protected short m_Stream = 1;
        protected bool m_bConsolePlot;
        protected bool m_bStreamPlot = true;
        protected bool m_bDiffStreamColors;
        protected bool useXCaptionAsTitle;
        private EDRGraph _graph;

        protected Color[] RGBColours = new Color[]
        {
            Colors.Black, Colors.Blue, Colors.Red, Colors.Cyan, Colors.Green, Colors.Magenta, Color.FromRgb(128, 46, 0),
            Color.FromRgb(128, 128, 128), Colors.Yellow, Colors.Blue, Colors.Green, Colors.Cyan, Colors.Red, Colors.Magenta,
            Color.FromRgb(128, 46, 0), Color.FromRgb(128, 128, 128), Colors.Yellow
        };

        public MultiStreamPlotViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            mApp = pApp;
            XVariableClass = new PlotItemsClass(true);
            YVariableClass = new PlotItemsClass(true);
            if (mApp == null)
            {
                return;
            }
            service = mApp.ATVService as IATVService;
            ReadProperties(propertyBag);
            foreach (string xVar in m_XVariables)
            {
                XVariableClass.CheckItemsCollection.Add(NewCheckItem(xVar));
            }
            foreach (string yVar in m_YVariables)
            {
                YVariableClass.CheckItemsCollection.Add(NewCheckItem(yVar));
            }
            if (XVariableClass.CheckItemsCollection.Count > 0 && YVariableClass.CheckItemsCollection.Count > 0)
            {
                XVariableClass.CheckItemsCollection[0].IsChecked = true;
                YVariableClass.CheckItemsCollection[0].IsChecked = true;
            }
            XVariableClass.CheckItemsCollection.IsCheckedChanged += (s, e) => Refresh();
            YVariableClass.CheckItemsCollection.IsCheckedChanged += (s, e) => Refresh();
            Refresh();
        }

        public PlotItemsClass XVariableClass { get; set; }
        public PlotItemsClass YVariableClass { get; set; }

        public EDRGraph MyGraph
        {
            get { return _graph; }
            set { _graph = value; Notify("MyGraph"); }
        }

        public short Stream
        {
            get { return m_Stream; }
            set { m_Stream = value; Notify("Stream"); Refresh(); }
        }

        /// <summary>
        /// Whether the stream selector shows; views hide it for series not chosen per stream.
        /// </summary>
        public System.Windows.Visibility DisplayStreamDropDown
        {
            get { return m_DisplayStreamDropDown; }
            set { m_DisplayStreamDropDown = value; Notify("DisplayStreamDropDown"); }
        }

        private System.Windows.Visibility m_DisplayStreamDropDown = System.Windows.Visibility.Visible;

        public bool UseXCaptionsAsTitle
        {
            get { return useXCaptionAsTitle; }
            set { useXCaptionAsTitle = value; Refresh(); }
        }

        /// <summary>
        /// Plots again from the case's current values.
        /// </summary>
        public void RefreshPlots()
        {
            Refresh();
        }

        protected virtual void ReadProperties(EDRPropertyBag propertyBag)
        {
            m_XVariables = Split(propertyBag.ReadProperty("PlotXVariables", ""));
            m_YVariables = Split(propertyBag.ReadProperty("PlotYVariables", ""));
            string yCaptions = propertyBag.ReadProperty("PlotYCaptions", "");
            m_YCaptions = string.IsNullOrEmpty(yCaptions) ? null : Split(yCaptions);
            m_bConsolePlot = propertyBag.ReadProperty<bool>("ConsolePlot", false);
            m_bStreamPlot = propertyBag.ReadProperty<bool>("StreamPlot", true);
            m_bDiffStreamColors = propertyBag.ReadProperty<bool>("DiffStreamColors", false);
            useXCaptionAsTitle = propertyBag.ReadProperty<bool>("UseXCaptionAsTitle", false);
        }

        /// <summary>
        /// Plots the first checked X and Y variables; nothing is drawn until both sides have one.
        /// </summary>
        public void Refresh()
        {
            string xVar = null, yVar = null;
            foreach (PlotCheckItem item in XVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked) { xVar = item.Value; break; }
            }
            foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked) { yVar = item.Value; break; }
            }
            if (xVar != null && yVar != null)
            {
                Plot(xVar, yVar);
            }
        }

        public virtual void Plot(string xVariable, string yVariable)
        {
            m_LastXVar = xVariable.Split('+');
            m_LastYVar = yVariable.Split('+');
            EDRGraph graph = new EDRGraph();
            string yLabel = null, sign = null;
            int i = 0;
            for (int j = 0; j < m_LastYVar.Length; j++)
            {
                if (j < m_LastXVar.Length)
                {
                    i = j;
                }
                short stream = m_bStreamPlot ? m_Stream : (short)(j + 1);
                IATVArray xArray = mApp.ResultArrays[m_LastXVar[i]];
                IATVArray yArray = mApp.ResultArrays[m_LastYVar[j]];
                string yCaption = service.GetCaption(mApp.Name, m_LastYVar[j], mApp.Language, true);
                LineData line = new LineData(LineStyle.SolidLine, RGBColours[stream], yCaption, SymbolStyle.None);
                graph.Add(line);
                if (xArray == null || yArray == null)
                {
                    continue;
                }
                xArray.AddControl(this);
                yArray.AddControl(this);
                graph.xTitle = string.Format("{0} ({1})", service.GetCaption(mApp.Name, m_LastXVar[i], mApp.Language, true), xArray.Uom);
                short size = yArray.GetValidSize(ref stream);
                for (short k = 1; k <= size; k++)
                {
                    string szX = xArray.get_szValues2(k, stream);
                    string szY = yArray.get_szValues2(k, stream);
                    if (!string.IsNullOrEmpty(szX) && !string.IsNullOrEmpty(szY))
                    {
                        line.Add(new PointData(CIntlSafeConversion.CIntlSafeDbl(szX), CIntlSafeConversion.CIntlSafeDbl(szY), 0));
                    }
                }
                yLabel = yLabel + sign + string.Format("{0} ({1})", yCaption, yArray.Uom);
                sign = " + ";
            }
            graph.yTitle = yLabel;
            if (!m_bConsolePlot)
            {
                string xCaption = service.GetCaption(mApp.Name, m_LastXVar[i], mApp.Language, true);
                graph.Title = m_bStreamPlot ? string.Format("Stream {0} {1} vs {2}", m_Stream, yLabel, xCaption)
                                            : string.Format("{0} vs {1}", yLabel, xCaption);
            }
            MyGraph = graph;
        }

        private PlotCheckItem NewCheckItem(string variable)
        {
            return new PlotCheckItem { Value = variable, Caption = service.GetCaption(mApp.Name, variable.Split('+')[0].Trim(), mApp.Language, true) };
        }

        private static string[] Split(string list)
        {
            if (string.IsNullOrEmpty(list))
            {
                return new string[0];
            }
            string[] items = list.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = items[i].Trim();
            }
            return items;
        }
    }
}
