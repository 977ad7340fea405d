using System;
using System.ComponentModel;
using System.Windows.Media;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using ATVInterfacesVB;
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.Visualisation.Controls.Plot;
using EDRLocalization = BelneLia.EDR.Resources.Localization;


namespace BelneLia.EDR.Modules.PropertiesViews.TabViewModels
{
    /// <summary>
    /// Builds the graph for one stream. It plots the ticked x and y variables, with one line per
    /// non-empty pressure reference, and publishes the result through MyGraph.
    /// </summary>
    public partial class PlotViewModel : INotifyPropertyChanged
    {

        #region Property Graph and Collection of Points
        private readonly IUnityContainer m_UnityContainer;
        EDRGraph _graph;
        public EDRGraph MyGraph
        {
            get { return _graph; }
            set
            {
                _graph = value;
                NotifyPropertyChanged("MyGraph");
            }
        }

        string _String;

        #endregion

        private readonly IATVApp mApp;
        private readonly EDRPropertyBag plotsViewPropertyBag;
        private readonly ATVInterfacesVB.IATVService service;
        private String m_PlotXVariable;
        private String m_PlotYVariable;
        private string m_StreamLabel;
        private string m_StringStream;
        String m_LastXVar;
        String m_LastYVar;
        Int16 m_Stream;
        private const string m_def_PlotXVariable = "";
        private const string m_def_PlotYVariable = "";
        private const string m_def_ChartTitle = "";
        private const string m_def_PlotXCaptions = "";
        private const string m_def_PlotYCaptions = "";
        private const string m_def_PlotTitles = "";
        private const string m_def_StreamLabel = "";
        private const string m_def_StringStream = "";
        private String[] m_XVariables;
        private String[] m_YVariables;


        /// <summary>
        /// Lines take colours from index 1 onward, so the first line is red and this palette covers
        /// ten lines.
        /// </summary>
        private readonly System.Windows.Media.Color[] RGBColours = new Color[]{
			Color.FromArgb(255,0, 0, 255),          //  Blue
			Color.FromArgb(255,255, 0, 0),          //  Red
			Color.FromArgb(255,255, 0, 255),        //  Magenta
			Color.FromArgb(255,0, 255, 0),          //  Green
			Color.FromArgb(255,0, 255, 255),        //  Cyan
			Color.FromArgb(255,128, 0, 0),          //  Dark Red
			Color.FromArgb(255,0, 0, 128),          //  Dark Blue
			Color.FromArgb(255,128, 0, 128),        //  Purple
			Color.FromArgb(255,0, 128, 0),          //  Dark Green
			Color.FromArgb(255,128, 128, 0),        //  Dark Yellow
			Color.FromArgb(255,128, 128, 128)       //  Dark Grey
		};

        protected SymbolStyle[] DataStyles = new SymbolStyle[]{
			SymbolStyle.Plus,
			SymbolStyle.Cross,
			SymbolStyle.Star,
			SymbolStyle.Circle,
			SymbolStyle.Square,
			SymbolStyle.Triangle,
			SymbolStyle.Diamond,
			SymbolStyle.Tee,
			SymbolStyle.LongTee,
			SymbolStyle.Arrow,
			SymbolStyle.Hexagon
		};

        /// <summary>
        /// The Property indicates the enumerated PropertyPlotVariable of x-Axis.If the value of this property is changed,then the raiseproperty is triggered to update the UI control name with new value.
        /// </summary>
        public PlotItemsClass XVariableClass { get; set; }
        /// <summary>
        /// The Property indicates the enumerated PlotVariable of y-Axis.If the value of this property is changed,then the raiseproperty is triggered to update the UI control name with new value.
        /// </summary>
        public PlotItemsClass YVariableClass { get; set; }
        /// <summary>
        /// Initialise the variables
        /// </summary>
        public void InitView()
        {
            // Order matters: ReadProperties fills the stream text and the variable arrays that
            // SetStreams and SetVariableOptions then use. XVariableClass and YVariableClass must
            // be assigned before this runs.
            ReadProperties(plotsViewPropertyBag);
            SetStreams();
            SetVariableOptions();
            XVariableClass.Name = EDRLocalization.BelneLiaEDRComponentsPlot.grp_SelectXVariable;
            YVariableClass.Name = EDRLocalization.BelneLiaEDRComponentsPlot.grp_SelectYVariable;
        }

        /// <summary>
        /// Reads the Property and assign it with local Old property
        /// </summary>
        /// <param name="propertyBag">Property to be read</param>
        protected void ReadProperties(EDRPropertyBag propertyBag)
        {
            // These keys match the ones PropertyPlotViewModel writes into the bag.
            m_PlotXVariable = propertyBag.ReadProperty("PlotXVariables", m_def_PlotXVariable);
            m_PlotYVariable = propertyBag.ReadProperty("PlotYVariables", m_def_PlotYVariable);
            m_StreamLabel = propertyBag.ReadProperty("StreamLabel", m_def_StreamLabel);
            m_StringStream = propertyBag.ReadProperty("Stream", m_def_StringStream);
            // An empty or absent list leaves the array null, and SetVariableOptions iterates it,
            // so both lists need at least one name.
            if (!string.IsNullOrEmpty(m_PlotXVariable))
            {
                // For example, "SpecificEnthalpy, Temperature" becomes "SpecificEnthalpy" and
                // "Temperature" once each part is trimmed.
                m_XVariables = m_PlotXVariable.Split(',');
                for (int i = 0; i < m_XVariables.Length; i++)
                {
                    m_XVariables[i] = m_XVariables[i].Trim();
                }
            }
            if (!string.IsNullOrEmpty(m_PlotYVariable))
            {
                m_YVariables = m_PlotYVariable.Split(',');
                for (int i = 0; i < m_YVariables.Length; i++)
                {
                    m_YVariables[i] = m_YVariables[i].Trim();
                }
            }
        }

        /// <summary>
        /// Plot Data 
        /// </summary>
        /// <param name="xVariable">xVariable name</param>
        /// <param name="yVariable">yVariable name</param>
        public void Plot(string xVariable, string yVariable)
        {
            // Both axes need a variable; otherwise the previous graph stays on screen unchanged.
            if (xVariable == "" || xVariable == null)
            {
                return;
            }
            if (yVariable == "" || yVariable == null)
            {
                return;
            }
            string sXTitle;
            string sYTitle;
            m_LastXVar = xVariable;
            m_LastYVar = yVariable;
            // Only the axis titles are taken from PrepareData; the points per line come from
            // SizePerSet below.
            PrepareData(m_LastXVar, m_LastYVar, out sXTitle, out sYTitle, 0);
            IATVArray iArray_XVariable = mApp.Arrays[xVariable];
            IATVArray iArray_YVariable = mApp.Arrays[yVariable];
            if (iArray_XVariable == null || iArray_YVariable == null)
            {
                return;
            }
            string sGraphTitle = service.GetCaption(mApp.Name, yVariable, mApp.Language, false);
            // A fresh graph is built and assigned once at the end, so bindings see a single
            // MyGraph change.
            EDRGraph graph = new EDRGraph();
            // One line per non-empty pressure reference of this stream.
            var numberOfLinePlots = NumberPressures(m_Stream);
            for (var pressureLevel = 0; pressureLevel < numberOfLinePlots; pressureLevel++)
            {
                // Slots are added first so that Lines[pressureLevel] can be assigned in the next
                // loop.
                graph.Add(new LineData(LineStyle.Solid));
            }
            // for each level of pressure
            for (int pressureLevel = 0; pressureLevel < numberOfLinePlots; pressureLevel++)
            {
                // access the lines
                // initialise the style
                graph.Lines[pressureLevel] = new LineData(LineStyle.Solid);
                // for each point in the x Axis
                for (short index = 1; index <= iArray_XVariable.SizePerSet; index++)
                {
                    // get the value on the x axis and the y axis
                    string x = iArray_XVariable.get_szValues3(index, Convert.ToInt16(pressureLevel + 1), m_Stream);
                    // All three indices are 1-based: point index, pressure set (pressureLevel +
                    // 1), then stream.
                    string y = iArray_YVariable.get_szValues3(index, Convert.ToInt16(pressureLevel + 1), m_Stream);
                    // in case the value for the x and y axis are not empty
                    if (!string.IsNullOrEmpty(x) && !string.IsNullOrEmpty(y))
                    {
                        try
                        {
                            // create the point
                            var point = new PointData(Convert.ToDouble(x), Convert.ToDouble(y), 0);
                            // add the point
                            graph.Lines[pressureLevel].Add(point);
                        }
                        catch
                        {

                        }
                    }
                }
                // attribute the title
                graph.Lines[pressureLevel].Linelabel = string.Format("{0} at {1} [{2}]", sGraphTitle, GetPressureReference(pressureLevel + 1), iArray_YVariable.Uom);
                // configure the line plot
                graph.Lines[pressureLevel].Linestyle = LineStyle.Solid;
                graph.Lines[pressureLevel].Linecolor = RGBColours[pressureLevel + 1];
                graph.Lines[pressureLevel].SymbolColour = RGBColours[pressureLevel + 1];
            }
            // configure the title for the x axis and y axis
            graph.xTitle = sXTitle;
            graph.yTitle = sYTitle;
            // if there is a label for the stream
            if (m_StreamLabel != string.Empty)
            {
                // For example, "Hot side : <y caption> vs <x caption>". Without a side label the
                // title falls back to "Stream 1 : ...".
                graph.Title = string.Format("{0} : {1} vs {2}", m_StreamLabel, sGraphTitle, service.GetCaption(mApp.Name, xVariable, mApp.Language, false));
            }
            else
            {
                graph.Title = string.Format("Stream {0} : {1} vs {2}", m_Stream, sGraphTitle, service.GetCaption(mApp.Name, xVariable, mApp.Language, false));
            }
            // The setter raises PropertyChanged for MyGraph.
            MyGraph = graph;
        }

        /// <summary>
        /// Prepare plotitem with the variable name, caption
        /// </summary>
        /// <param name="var"></param>
        /// <param name="optVariable"></param>
        private void SetCheckItem(string var, PlotCheckItem optVariable)
        {
            optVariable.Value = var;
            // For a combined name such as "A + B", the caption is looked up for "A" only. Value
            // keeps the whole string.
            if (var.Contains("+"))
            {
                var tVar = var.Trim().Split('+');
                optVariable.Caption = service.GetCaption(mApp.Name, tVar[0].Trim(), mApp.Language, false);
            }
            else
            {
                optVariable.Caption = service.GetCaption(mApp.Name, var.Trim(), mApp.Language, false);
            }
        }

        /// <summary>
        /// Prepare Data by the name of Axises
        /// </summary>
        /// <param name="xVariable">X Variable name</param>
        /// <param name="yVariable">Y Variable name</param>
        /// <param name="xTitle">X Variable title</param>
        /// <param name="yTitle">Y Variable title</param>
        /// <param name="iStream">Stream index</param>
        /// <returns></returns>
        private Int16 PrepareData(string xVariable, string yVariable, out string xTitle, out string yTitle, Int16 iStream)
        {
            // If either array is not found, both titles are empty and 0 is returned.
            IATVArray iArray_XVariable = mApp.Arrays[xVariable];
            IATVArray iArray_YVariable = mApp.Arrays[yVariable];
            if (iArray_XVariable == null || iArray_YVariable == null)
            {
                xTitle = string.Empty;
                yTitle = string.Empty;
                return 0;
            }
            // creating title
            xTitle = string.Format("{0} ({1})", service.GetCaption(mApp.Name, xVariable, mApp.Language, false),
                iArray_XVariable.Uom);
            yTitle = string.Format("{0} ({1})", service.GetCaption(mApp.Name, yVariable, mApp.Language, false),
                iArray_YVariable.Uom);
            // retrieving the number of points to be plotted
            Int16 iSIZE = iStream;
            return iArray_YVariable.GetValidSize(ref iSIZE);
        }
        /// <summary>
        /// Set the Stream number.
        /// </summary>
        public void SetStreams()
        {
            // Throws if the stream text is empty, non-numeric or outside the Int16 range, so
            // "Stream" must be written to the bag.
            m_Stream = Int16.Parse(m_StringStream);
        }
        /// <summary>
        /// Refresh the control to avoid any misscelouse after setting edit set
        /// </summary>
        public void Refresh()
        {
            // If several items are ticked, the last one wins. If none is ticked, the empty string
            // makes Plot return without redrawing.
            string strX = "";
            string strY = "";
            // getting the x Axis Variable from the checked item
            foreach (PlotCheckItem item in XVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked == true)
                {
                    strX = item.Value;
                }
            }
            // getting the y Axis Variable from the checked item
            foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked == true)
                {
                    strY = item.Value;
                }
            }
            Plot(strX, strY);
        }
        /// <summary>
        /// Set the Property options
        /// </summary>
        protected void SetVariableOptions()
        {
            foreach (string szVariable in m_XVariables)
            {
                PlotCheckItem optVariable = new PlotCheckItem();
                SetCheckItem(szVariable, optVariable);
                XVariableClass.CheckItemsCollection.Add(optVariable);
            }
            foreach (string szVariable in m_YVariables)
            {
                PlotCheckItem optVariable = new PlotCheckItem();
                SetCheckItem(szVariable, optVariable);
                YVariableClass.CheckItemsCollection.Add(optVariable);
            }
            // The first variable of each list starts ticked; this throws if a list is empty.
            XVariableClass.CheckItemsCollection[0].IsChecked = true;
            YVariableClass.CheckItemsCollection[0].IsChecked = true;
        }
        /// <summary>
        /// this method gets the pressure reference on the pressure level from the iterations and pressures array
        /// </summary>
        /// <param name="pressureIteration">iteration number of the pressures array</param>
        /// <returns>the pressure value</returns>
        private string GetPressureReference(int pressureIteration)
        {
            var pressuresArray = mApp.Arrays["PressureReference"];
            // The pressures are stored flat, one block of SizePerSet per stream. With SizePerSet
            // 5, stream 2 and iteration 3, the index is 1 * 5 + 3 = 8.
            var arrayIndex = (short)(((m_Stream - 1) * pressuresArray.SizePerSet) + pressureIteration);
            // The value is read in the array's own unit, and that unit is appended, giving for
            // example "10 bar".
            var pressureValue = ((object)pressuresArray.GetElement(arrayIndex).GetValue(pressuresArray.Uom, true)).ToString();
            var pressureUOM = pressuresArray.Uom;
            return pressureValue + " " + pressureUOM;
        }

        /// <summary>
        /// Counts the non-empty entries among positions 1..SizePerSet of the given dataset.
        /// </summary>
        private int NumberPressures(short dataset)
        {
            IATVArray iArray_PressuresReference = mApp.Arrays["PressureReference"];
            int numberOfPressuresReferences = iArray_PressuresReference.SizePerSet;
            int numberOfPresures = 0;
            for (short counter = 1; counter <= numberOfPressuresReferences; counter++)
            {
                if (!string.IsNullOrEmpty(iArray_PressuresReference.get_szValues3(counter, dataset, 0)))
                {
                    numberOfPresures++;
                }
            }
            return numberOfPresures;
        }


        #region Checkbox Handling

        /// <summary>
        /// This method refreshes the plot when an x variable check box changes
        /// </summary>
        /// <param name="e"></param>
        public virtual void XVariables_IsCheckChanged(object sender, System.EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// This method refreshes the plot when a y variable check box changes
        /// </summary>
        /// <param name="e"></param>
        public virtual void YVariables_IsCheckChanged(object sender, System.EventArgs e)
        {
            Refresh();
        }
        #endregion

        /// <summary>
        /// Runs that finished for other applications are ignored.
        /// </summary>
        private void OnRunCompletedEvent(string strAppName)
        {
            if (mApp.Name == strAppName)
            {
                Refresh();
            }
        }


        /// <summary>
        /// this method cleans the object and unsubscribes the events
        /// </summary>
        public void Dispose()
        {
            // Must be called when the tab closes, so that completed runs stop refreshing this view
            // model.
            m_UnityContainer.Resolve<IEventAggregator>().GetEvent<BelneLia.EDR.Infrastructure.Events.RunCompletedEvent>().Unsubscribe(OnRunCompletedEvent);
        }
        /// <summary>
        /// Raise the property changed event
        /// </summary>
        /// <param name="propName">Property Name</param>
        protected void Notify(string propName)
        {
            NotifyPropertyChanged(propName);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String info)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
