/*
 * A WPF control that plots an application's result arrays as x-y graphs. Construction reads
 * comma-separated X and Y variable lists from a property bag; each entry may join several arrays
 * with "+". It turns them into check items with captions, builds one stream entry per application
 * stream and then draws. Refresh takes the first checked X and Y entries, and Plot detaches from
 * the arrays drawn last time, rebuilds a single graph frame, attaches to the new arrays and adds
 * one series per y part. Choosing a stream or toggling a check item redraws through property and
 * event callbacks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ATVInterfacesVB;
using EDRPropertyBag = BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag;
using IPlot = BelneLia.Visualisation.Controls.Plot.IPlot;
using IGraph = BelneLia.Visualisation.Controls.Plot.IGraph;
using Graph = BelneLia.Visualisation.Controls.Plot.Graph;
using IDataSeries = BelneLia.Visualisation.Controls.Plot.IDataSeries;
using DataStore = BelneLia.Visualisation.Controls.Plot.DataStore;
using IGraphAxis = BelneLia.Visualisation.Controls.Plot.IGraphAxis;
using IGraphAxisAnnotator = BelneLia.Visualisation.Controls.Plot.IGraphAxisAnnotator;
using GraphElementPosition = BelneLia.Visualisation.Controls.Plot.GraphElementPosition;
using LineStyle = BelneLia.Visualisation.Controls.Plot.LineStyle;
using LinearAxisAnnotator = BelneLia.Visualisation.Controls.Plot.LinearAxisAnnotator;
using PlotAxisDataType = BelneLia.Visualisation.Controls.Plot.PlotAxisDataType;
using PlotAxisID = BelneLia.Visualisation.Controls.Plot.PlotAxisID;
using PlotAxisVisualElements = BelneLia.Visualisation.Controls.Plot.PlotAxisVisualElements;
using LoadPropertyViewParameter = BelneLia.EDR.Infrastructure.BasicDataTypes.LoadPropertyViewParameter;
using PlotCheckItem = BelneLia.EDR.Infrastructure.BasicDataTypes.PlotCheckItem;
using SymbolStyle = BelneLia.Visualisation.Controls.Plot.SymbolStyle;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// Being an ObservableCollection, it raises change notifications when SetStreams clears and
    /// refills it.
    /// </summary>
    public class StreamCollection : System.Collections.ObjectModel.ObservableCollection<LoadPropertyViewParameter>
    {
        public StreamCollection()
        {
        }
    }

    public partial class EDRCalcPlot : EDRPlotViewBase
    {
        /// <summary>
        /// With these empty defaults, a missing PlotXVariables or PlotYVariables property leaves
        /// the matching variable array unset.
        /// </summary>
        private const string m_def_PlotXVariable = "";
        private const string m_def_PlotYVariable = "";
        private const string m_def_ChartTitle = "";
        private const string m_def_PlotXCaptions = "";
        private const string m_def_PlotYCaptions = "";
        private const string m_def_PlotTitles = "";

        private readonly EDRPropertyBag plotsViewPropertyBag;
        private readonly IATVService service;
        private bool m_bConsolePlot;
        private bool m_bStreamPlot;
        /// <summary>
        /// Trimmed "+" parts of the entries drawn by the last Plot call, kept so the next call can
        /// detach from exactly those arrays; null before the first plot.
        /// </summary>
        private string[] m_LastXVar;
        private string[] m_LastYVar;
        private string m_PlotXVariable;
        private string m_PlotYVariable;
        /// <summary>
        /// Stream number taken from SelectedStream; 0 until a stream has been selected.
        /// </summary>
        private short m_Stream;
        private string[] m_XVariables;
        private string[] m_YVariables;


        /// <summary>
        /// When pApp is null the constructor returns after InitializeComponent, leaving service and
        /// the property bag unset, so nothing is read or plotted. Otherwise service and
        /// plotsViewPropertyBag are assigned before InitView because building captions and reading
        /// properties both need them.
        /// </summary>
        public EDRCalcPlot(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            InitializeComponent();
            mApp = pApp;

            if (mApp == null)
                return;

            service = mApp.ATVService as IATVService;

            plotsViewPropertyBag = propertyBag;
            InitView();
            SelectXVariable.Header = service.GetLabel(mApp.Name, "SelectXVariable", mApp.Language);
            SelectYVariable.Header = service.GetLabel(mApp.Name, "SelectYVariable", mApp.Language);

        }

        /// <summary>
        /// ReadProperties must run first because SetVariableOptions iterates the arrays it fills.
        /// SetStreams then sets SelectedStream, which sets m_Stream and redraws through
        /// OnSelectedStreamChanged, and SetData draws once more.
        /// </summary>
        public void InitView()
        {
            ReadProperties(plotsViewPropertyBag);
            SetVariableOptions();
            SetStreams(mApp.NumberOfStreams);
            SetData();
        }

        /// <summary>
        /// Uses the first checked item of each list and draws nothing unless both lists have one.
        /// </summary>
        public override void Refresh()
        {
            string x_var = null;
            string y_var = null;

            foreach (PlotCheckItem item in XVariables)
            {
                if (item.IsChecked)
                {
                    x_var = item.Value;
                    break;
                }
            }

            foreach (PlotCheckItem item in YVariables)
            {
                if (item.IsChecked)
                {
                    y_var = item.Value;
                    break;
                }
            }
            if (x_var == null || y_var == null)
                return;

            Plot(x_var, y_var);
        }

        /// <summary>
        /// ConsolePlot defaults to false and StreamPlot to true. For example, "A, B+C" becomes
        /// ["A", "B+C"]; the "+" entry stays whole and becomes one check item.
        /// </summary>
        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            m_PlotXVariable = propertyBag.ReadProperty("PlotXVariables", m_def_PlotXVariable);
            m_PlotYVariable = propertyBag.ReadProperty("PlotYVariables", m_def_PlotYVariable);
            m_bConsolePlot = propertyBag.ReadProperty<bool>("ConsolePlot", false);
            m_bStreamPlot = propertyBag.ReadProperty<bool>("StreamPlot", true);

            if (m_bConsolePlot)
            {
                plotOptions.Visibility = Visibility.Collapsed;
            }

            if (!m_bStreamPlot)
            {
                streamOptions.Visibility = Visibility.Collapsed;
            }

            if (!string.IsNullOrEmpty(m_PlotXVariable))
            {
                // Entries are trimmed here; the "+" parts inside an entry are trimmed when
                // captions are built and when arrays are looked up.
                m_XVariables = m_PlotXVariable.Split(new char[] { ',' });

                for (int i = 0; i < m_XVariables.Length; i++)
                {
                    m_XVariables[i] = m_XVariables[i].Trim();
                }
            }

            if (!string.IsNullOrEmpty(m_PlotYVariable))
            {
                m_YVariables = m_PlotYVariable.Split(new char[] { ',' });

                for (int i = 0; i < m_YVariables.Length; i++)
                {
                    m_YVariables[i] = m_YVariables[i].Trim();
                }
            }
        }


        /// <summary>
        /// The StreamCollection given as the default is one object held in the metadata, so every
        /// instance that never assigns Streams reads and fills that same collection.
        /// </summary>
        public static readonly DependencyProperty StreamsProperty = DependencyProperty.Register("Streams", typeof (StreamCollection), typeof (EDRCalcPlot), new UIPropertyMetadata(new StreamCollection()));

        public StreamCollection Streams
        {
            get { return (StreamCollection) GetValue(StreamsProperty); }
            set { SetValue(StreamsProperty, value); }
        }

        /// <summary>
        /// WPF calls OnSelectedStreamChanged only when the value actually changes, so assigning the
        /// current selection again does not redraw.
        /// </summary>
        public static readonly DependencyProperty SelectedStreamProperty = DependencyProperty.Register("SelectedStream", typeof (LoadPropertyViewParameter), typeof (EDRCalcPlot), new UIPropertyMetadata(new PropertyChangedCallback(OnSelectedStreamChanged)));

        public LoadPropertyViewParameter SelectedStream
        {
            get { return (LoadPropertyViewParameter) GetValue(SelectedStreamProperty); }
            set { SetValue(SelectedStreamProperty, value); }
        }

        /// <summary>
        /// Clears the list, adds entries numbered from 1, then selects the first. For example, num
        /// = 3 gives "Stream 1" to "Stream 3" with StreamNumber 1 to 3.
        /// </summary>
        public void SetStreams(int num)
        {
            if (Streams != null)
                Streams.Clear();

            // Stream numbers start at 1 because they are passed as the arrays' stream index and
            // also index RGBColours.
            for (short i = 1; i <= num; i++)
            {
                Streams.Add(new LoadPropertyViewParameter()
                {
                    FormNodeName = "Stream " + i,
                    StreamNumber = i
                });
            }

            SelectedStream = Streams[0];
        }

        /// <summary>
        /// Checks the first item of each list so that Refresh has a pair to draw. The base version
        /// is not called; it only creates the lists, which the base constructor has already done.
        /// </summary>
        protected override void SetVariableOptions()
        {
            foreach (string @var in m_XVariables)
            {
                PlotCheckItem optVariable = new PlotCheckItem();
                SetCheckItem(@var, optVariable);
                XVariables.Add(optVariable);
            }

            foreach (string y_var in m_YVariables)
            {
                PlotCheckItem optVariable = new PlotCheckItem();
                SetCheckItem(y_var, optVariable);
                YVariables.Add(optVariable);
            }
            XVariables[0].IsChecked = true;
            YVariables[0].IsChecked = true;
        }

        /// <summary>
        /// Value keeps the raw entry so that Plot can split it later. A single variable takes its
        /// caption from the service. A "+" entry gets a caption made of the words of the first
        /// part's caption that contain, ignoring case, a word of the second part's caption; only
        /// the first two parts are compared.
        /// </summary>
        private void SetCheckItem(string @var, PlotCheckItem optVariable)
        {
            optVariable.Value = var;
            if (var.Contains("+"))
            {
                string[] compVar = var.Trim().Split(new char[] { '+' });
                int combDim = compVar.Length;
                string[] xCaptions = new string[combDim];
                string unitCaption = null;
                for (int j = 0; j <= combDim - 1; j++)
                {
                    xCaptions[j] = service.GetCaption(mApp.Name, compVar[j].Trim(), mApp.Language, true);
                }
                // Splitting on spaces and dots yields empty strings after a dot followed by a
                // space, which the empty checks below skip.
                string[] tempStrArr1 = xCaptions[0].Split(new char[] { ' ', '.' });
                string[] tempStrArr2 = xCaptions[1].Split(new char[] { ' ', '.' });

                for (int j = 0; j <= tempStrArr1.Length - 1; j++)
                {
                    if (!string.IsNullOrEmpty(tempStrArr1[j]))
                    {
                        for (int k = 0; k <= tempStrArr2.Length - 1; k++)
                        {
                            if ((!string.IsNullOrEmpty(tempStrArr2[k])))
                            {
                                if (tempStrArr1[j].ToLower().Contains(tempStrArr2[k].ToLower()))
                                {
                                    // For example, with captions "Inlet temp." and "Outlet temp",
                                    // only "temp" contains a word of the second caption, giving
                                    // "temp " with its trailing space. A word containing two words
                                    // of the second caption is appended twice.
                                    unitCaption = unitCaption + tempStrArr1[j] + " ";
                                }
                            }
                        }
                    }
                }

                // When no word is shared, the first part's full caption is used.
                if (string.IsNullOrWhiteSpace(unitCaption))
                {
                    unitCaption = xCaptions[0];
                }

                optVariable.Caption = unitCaption;
            }
            else
            {
                optVariable.Caption = service.GetCaption(mApp.Name, var.Trim(), mApp.Language, true);
            }
        }

        /// <summary>
        /// Detaching comes first so that the previously plotted arrays no longer hold this control.
        /// The old frame is deleted and a fresh graph is built, and the new arrays are attached.
        /// Then one series is filled per y part, and the titles and axes are set before the control
        /// is redrawn.
        /// </summary>
        private void Plot(string xVariable, string yVariable)
        {
            short i = 0;
            short j = 0;
            int nXTemp = 1;
            int nYTemp = 1;

            if ((m_LastXVar != null))
            {
                nXTemp = m_LastXVar.Length;
                for (i = 0; i <= nXTemp - 1; i++)
                {
                    IATVArray atvArr = mApp.ResultArrays[m_LastXVar[i]];
                    if (atvArr != null)
                    {
                        atvArr.RemoveControl(this);
                    }
                }
            }

            if ((m_LastYVar != null))
            {
                nYTemp = m_LastYVar.Length;
                for (j = 0; j <= nYTemp - 1; j++)
                {
                    IATVArray atvArr = mApp.ResultArrays[m_LastYVar[j]];
                    if (atvArr != null)
                    {
                        atvArr.RemoveControl(this);
                    }
                }
            }

            // Only one frame is kept: the first is deleted and the new one spans the unit
            // rectangle (0, 0, 1, 1), that is, the whole plot area.
            IPlot plot = myPlotControl.Plot;
            if (plot.Frames.Count > 0)
                plot.DeleteFrame(plot.Frames[0]);

            IGraph graph = new Graph();
            plot.CreateFrame(new Rect(0, 0, 1, 1), graph.GraphLayout);

            // Parts are stored now, before drawing, so the next call detaches from exactly these
            // arrays.
            m_LastXVar = Array.ConvertAll(xVariable.Split('+'), s => s.Trim());
            m_LastYVar = Array.ConvertAll(yVariable.Split('+'), s => s.Trim());
            nXTemp = m_LastXVar.Length;
            nYTemp = m_LastYVar.Length;
            IATVArray[] xATVArrays = new IATVArray[nXTemp];
            for (i = 0; i <= nXTemp - 1; i++)
            {
                // A missing array is not attached; PrepareData then gives 0 points for it.
                xATVArrays[i] = mApp.ResultArrays[m_LastXVar[i]];
                if (xATVArrays[i] != null)
                    xATVArrays[i].AddControl(this);
            }

            IATVArray[] yATVArrays = new IATVArray[nYTemp];
            for (j = 0; j <= nYTemp - 1; j++)
            {
                yATVArrays[j] = mApp.ResultArrays[m_LastYVar[j]];
                if (yATVArrays[j] != null)
                    yATVArrays[j].AddControl(this);
            }

            IDataSeries[] dataSeries = new IDataSeries[nYTemp];
            DataStore[] dataStores = new DataStore[nYTemp];
            short[] num = new short[nYTemp];

            string xtitle = null;
            string yTitle = null;
            string xLabel = null;
            string yLabel = null;
            string stepSign = null;

            // The j-th y part is paired with the j-th x part; once y has more parts than x, i
            // stays on the last x part. For example, x "A" with y "B+C" draws both series against
            // A, and x "A+B" with y "C" uses only A.
            for (j = 0; j <= nYTemp - 1; j++)
            {
                if (j < nXTemp)
                {
                    i = j;
                }
                // In stream mode every series reads the selected stream. Otherwise series j reads
                // stream j + 1, so for y "B+C" B comes from stream 1 and C from stream 2.
                short nStream = m_bStreamPlot ? m_Stream : (short) (j + 1);
                dataSeries[j] = graph.NewDataSeries();
                dataStores[j] = dataSeries[j].DataSource as DataStore;
                string tempLabel = null;
                // The point count comes from the y array for the plotted stream nStream; 0 when
                // either array is missing.
                num[j] = PrepareData(m_LastXVar[i], m_LastYVar[j], out xtitle, out tempLabel, nStream);
                // yTitle joins the captions-with-units from PrepareData with " + "; stepSign is
                // still empty for the first part.
                yTitle = yTitle + stepSign + tempLabel;
                // Values are read as strings with 1-based indexes, and a point is added only when
                // both strings are non-empty, so a series can hold fewer than num[j] points.
                for (short k = 1; k <= num[j]; k++)
                {
                    string sz1 = xATVArrays[i].get_szValues2(k, nStream);
                    string sz2 = yATVArrays[j].get_szValues2(k, nStream);
                    if (!(string.IsNullOrEmpty(sz1) || string.IsNullOrEmpty(sz2)))
                    {
                        dataStores[j].AddPoint(sz1, sz2, 0, "", false);
                    }
                }

                // Console mode hides the legend and leaves the series unlabelled; both modes use
                // the same symbol style.
                if (m_bConsolePlot)
                {
                    graph.GraphLayout.LegendPosition = GraphElementPosition.None;
                    dataSeries[j].SymbolStyle = DataStyles[1];
                }
                else
                {
                    dataSeries[j].Label = tempLabel;
                    graph.GraphLayout.LegendPosition = GraphElementPosition.LeftMiddle;
                    dataSeries[j].SymbolStyle = DataStyles[1];
                }

                dataSeries[j].LineStyle = LineStyle.Solid;
                // The colour index is the stream number, so stream 1 draws blue and stream 2 red.
                dataSeries[j].LineColour = RGBColours[nStream];

                // Unlike yTitle, this label has no units; it is used only in the graph title.
                yLabel = yLabel + stepSign + service.GetCaption(mApp.Name, m_LastYVar[j], mApp.Language, true);
                stepSign = " + ";
            }

            // Console plots get no title. The x caption uses i as the loop left it, that is, the x
            // part paired with the last y part.
            if (!m_bConsolePlot)
            {
                if (m_bStreamPlot)
                {
                    graph.Title = string.Format("Stream {0} {1} vs {2}", m_Stream, yLabel,
                      service.GetCaption(mApp.Name, m_LastXVar[i], mApp.Language, true));
                }
                else
                {
                    graph.Title = string.Format("{0} vs {1}", yLabel,
                      service.GetCaption(mApp.Name, m_LastXVar[i], mApp.Language, true));
                }
            }

            // xtitle comes from the last PrepareData call, so the bottom axis is named after the
            // last pair's x part, or is empty when that pair had a missing array.
            IGraphAxis xAxis = graph.Axes.GetAxis(PlotAxisID.Bottom);
            xAxis.Title = xtitle;
            xAxis.AxisAnnotator = new LinearAxisAnnotator() as IGraphAxisAnnotator;
            xAxis.DataType = PlotAxisDataType.Real;

            IGraphAxis yAxis = graph.Axes.GetAxis(PlotAxisID.Left);
            yAxis.Title = yTitle;
            yAxis.AxisAnnotator = new LinearAxisAnnotator() as IGraphAxisAnnotator;
            yAxis.DataType = PlotAxisDataType.Real;

            xAxis.SetVisualElementColour(PlotAxisVisualElements.TickMarks, Colors.Black);
            yAxis.SetVisualElementColour(PlotAxisVisualElements.TickMarks, Colors.Black);

            xAxis.SetVisualElementColour(PlotAxisVisualElements.AxisTitle, Colors.Black);
            yAxis.SetVisualElementColour(PlotAxisVisualElements.AxisTitle, Colors.Black);

            xAxis.SetVisualElementVisibility(PlotAxisVisualElements.AxisTitle, true, false);
            yAxis.SetVisualElementVisibility(PlotAxisVisualElements.AxisTitle, true, false);

            // Redraws once the whole graph has been built.
            myPlotControl.Refresh();
        }

        /// <summary>
        /// Returns 0 with empty titles when either array is missing. Otherwise each title is
        /// "caption (unit)", and the point count comes only from the y array's valid size for
        /// iStream.
        /// </summary>
        private short PrepareData(string xVariable, string yVariable, out string xTitle, out string yTitle, short iStream)
        {
            IATVArray xArray = mApp.ResultArrays[xVariable];
            IATVArray yArray = mApp.ResultArrays[yVariable];
            if (xArray == null || yArray == null)
            {
                xTitle = (string.Empty);
                yTitle = (string.Empty);
                return 0;
            }

            xTitle = string.Format("{0} ({1})", service.GetCaption(mApp.Name, xVariable, mApp.Language, true),
              xArray.Uom);

            yTitle = string.Format("{0} ({1})", service.GetCaption(mApp.Name, yVariable, mApp.Language, true),
              yArray.Uom);

            // GetValidSize takes the stream by ref, so a local copy is passed and any change it
            // makes stays in iS.
            short iS = iStream;
            return yArray.GetValidSize(ref iS);
        }

        /// <summary>
        /// Does nothing while the stream list is empty. Otherwise it stores the newly selected
        /// StreamNumber in m_Stream before Refresh so that Plot reads the new stream.
        /// </summary>
        private static void OnSelectedStreamChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EDRCalcPlot edrPlot = d as EDRCalcPlot;
            if (edrPlot.Streams == null || edrPlot.Streams.Count == 0)
                return;
            edrPlot.m_Stream = (short) (e.NewValue as LoadPropertyViewParameter).StreamNumber;
            edrPlot.Refresh();
        }

        /// <summary>
        /// Sets 18-unit left and right margins with no top or bottom margin.
        /// </summary>
        public void ResetMargin()
        {
            myPlotControl.Margin = new Thickness(18, 0, 18, 0);
        }
    }

    /// <summary>
    /// Base view holding the application reference, the X and Y check-item lists, symbol styles and
    /// series colours. Check changes call the virtual Refresh, so a derived view redraws through
    /// its own override.
    /// </summary>
    public class EDRPlotViewBase : UserControl
    {
        protected IATVApp mApp;
        /// <summary>
        /// Six slots, none of them filled in this class.
        /// </summary>
        protected SymbolStyle[] DataStyles = new SymbolStyle[6];
        UIPropertyMetadata metedataX = new UIPropertyMetadata();

        /// <summary>
        /// No default value is registered, so the getter returns null until the constructor assigns
        /// a list for this instance.
        /// </summary>
        public static readonly DependencyProperty XVariablesProperty = DependencyProperty.Register("XVariables", typeof(EDR.Infrastructure.BasicDataTypes.PlotCheckItems), typeof(EDRPlotViewBase));

        public EDR.Infrastructure.BasicDataTypes.PlotCheckItems XVariables
        {
            get { return (EDR.Infrastructure.BasicDataTypes.PlotCheckItems)GetValue(XVariablesProperty); }
            set { SetValue(XVariablesProperty, value); }
        }

        public static readonly DependencyProperty YVariablesProperty = DependencyProperty.Register("YVariables", typeof(EDR.Infrastructure.BasicDataTypes.PlotCheckItems), typeof(EDRPlotViewBase));

        public EDR.Infrastructure.BasicDataTypes.PlotCheckItems YVariables
        {
            get { return (EDR.Infrastructure.BasicDataTypes.PlotCheckItems)GetValue(YVariablesProperty); }
            set { SetValue(YVariablesProperty, value); }
        }

        /// <summary>
        /// Indexed by stream number; index 0 is black and later entries reuse earlier colours, so
        /// for example streams 1 and 9 both draw blue.
        /// </summary>
        protected Color[] RGBColours = new Color[] 
		{ Colors.Black, Colors.Blue, Colors.Red, Colors.Cyan, 
		Colors.Green, Colors.Magenta, Color.FromRgb(128, 46, 0), 
		Color.FromRgb(128, 128, 128), Colors.Yellow, Colors.Blue,
		Colors.Green, Colors.Cyan, Colors.Red, Colors.Magenta,
		Color.FromRgb(128, 46, 0), Color.FromRgb(128, 128, 128), Colors.Yellow};

        /// <summary>
        /// Both lists are null at this point because no default is registered, so each instance
        /// gets its own lists. The handlers are attached once here, and they call Refresh, which is
        /// virtual.
        /// </summary>
        public EDRPlotViewBase()
        {
            if (XVariables == null)
            {
                XVariables = new EDR.Infrastructure.BasicDataTypes.PlotCheckItems(true);
            }

            if (YVariables == null)
            {
                YVariables = new EDR.Infrastructure.BasicDataTypes.PlotCheckItems(true);
            }

            XVariables.IsCheckedChanged +=XVariables_IsCheckChanged;
            YVariables.IsCheckedChanged +=YVariables_IsCheckChanged;
        }
        
        /// <summary>
        /// Virtual so a derived view can react differently to an X selection change.
        /// </summary>
        protected virtual void XVariables_IsCheckChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        protected virtual void YVariables_IsCheckChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        // Update Plot
        public virtual void Refresh()
        {

        }

        protected virtual void ReadProperties(EDR.Infrastructure.BasicDataTypes.EDRPropertyBag propertyBag)
        {
        }

        /// <summary>
        /// Only makes sure both lists exist; EDRCalcPlot's override does not call it.
        /// </summary>
        protected virtual void SetVariableOptions()
        {
            if (XVariables == null)
            {
                XVariables = new EDR.Infrastructure.BasicDataTypes.PlotCheckItems(true);
            }

            if (YVariables == null)
            {
                YVariables = new EDR.Infrastructure.BasicDataTypes.PlotCheckItems(true);
            }
        }

        /// <summary>
        /// SetData and SetUnit both just redraw with the current selection through Refresh.
        /// </summary>
        public virtual void SetData()
        {
            Refresh();
        }

        public virtual void SetUnit()
        {
            Refresh();
        }

        public virtual void LoadLanguage()
        {
        }

        public virtual void UnloadControl()
        {
        }

    }
}
