using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using Fonts = System.Windows.Media.Fonts;
using Pen = System.Windows.Media.Pen;
using BelneLia.Visualisation.Controls.Plot;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Plot View Model
    /// </summary>
    /// <remarks></remarks>
    public class PlatePlotViewModel : INotifyPropertyChanged, IDisposable
    {
        #region Global Variables
        private readonly IATVService service;
        private readonly IATVApp mApp;

        private readonly EDRPropertyBag plotsViewPropertyBag;
        //Graph Control
        private EDRGraph _graph;
        private string _String;
        #region Fields

        private const string m_def_PlotXVariable = "";
        private const string m_def_PlotYVariable = "";
        private const string m_def_PassVariable = "";
        private const string m_def_SectionVariable = "";
        private const string m_def_PointsVariable = "";
        private const string m_def_PlotXCaptions = "";
        private const string m_def_PlotYCaptions = "";
        private SymbolStyle[] DataStyles;
        private string[] m_LastXVar;
        private string[] m_LastYVar;
        private string m_PlotPassVariable;
        private string m_PlotPointsVariable;
        private string m_PlotSectionVariable;
        private string m_PlotXCaptions;
        private string m_PlotXVariable;
        private string m_PlotYCaptions;
        private string m_PlotYVariable;
        private short m_Stream;
        private readonly Color[] RGBColours;
        private string[] m_XCaptions;
        private string[] m_XVariables;
        private string[] m_YCaptions;
        private string[] m_YVariables;

        #endregion

        #region Properties
        //Graph Control
        /// <summary>
        /// Plot Main Control
        /// </summary>
        /// <value>The my graph.</value>
        /// <remarks></remarks>
        public EDRGraph MyGraph
        {
            get { return _graph; }
            set
            {

                _graph = value;
                NotifyPropertyChanged("MyGraph");
            }
        }

        /// <summary>
        /// X Variable Class
        /// </summary>
        /// <value>The X variable class.</value>
        /// <remarks></remarks>
        public PlotItemsClass XVariableClass { get; set; }

        /// <summary>
        /// Y Variable Class
        /// </summary>
        /// <value>The Y variable class.</value>
        /// <remarks></remarks>
        public PlotItemsClass YVariableClass { get; set; }


        #endregion

        /// <summary>
        /// Reads the plot lists from the property bag, offers them as X and Y options (a caption
        /// given in the bag names its option) and plots the first pair.
        /// </summary>
        public PlatePlotViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            mApp = pApp;
            service = pApp.ATVService as IATVService;
            plotsViewPropertyBag = propertyBag;
            m_Stream = 1;
            RGBColours = new Color[] { Colors.Black, Colors.Blue, Colors.Red, Colors.Cyan, Colors.Green, Colors.Magenta, Color.FromRgb(128, 46, 0), Color.FromRgb(128, 128, 128), Colors.Yellow };
            XVariableClass = new PlotItemsClass(true);
            YVariableClass = new PlotItemsClass(true);
            ReadProperties(propertyBag);
            AddCheckItems(XVariableClass, m_XVariables, m_XCaptions);
            AddCheckItems(YVariableClass, m_YVariables, m_YCaptions);
            XVariableClass.CheckItemsCollection.IsCheckedChanged += XVariables_IsCheckChanged;
            YVariableClass.CheckItemsCollection.IsCheckedChanged += YVariables_IsCheckChanged;
            RefreshPlots();
        }

        private void AddCheckItems(PlotItemsClass items, string[] variables, string[] captions)
        {
            for (int i = 0; variables != null && i < variables.Length; i++)
            {
                PlotCheckItem item = new PlotCheckItem();
                SetCheckItem(variables[i], item);
                if (captions != null && i < captions.Length && !string.IsNullOrEmpty(captions[i]))
                {
                    item.Caption = captions[i];
                }

                item.IsChecked = i == 0;
                items.CheckItemsCollection.Add(item);
            }
        }

        #region IDisposible Implementation

        /// <summary>
        /// Unregister all mouse, custom and property changed events.
        /// </summary>
        public void Dispose()
        {
            // Both item classes must be set before Dispose is called, since the handlers are
            // detached from their collections without a null check.
            XVariableClass.CheckItemsCollection.IsCheckedChanged -= XVariables_IsCheckChanged;
            YVariableClass.CheckItemsCollection.IsCheckedChanged -= YVariables_IsCheckChanged;
        }

        #endregion

        /// <summary>
        /// Plots the specified X variable.
        /// </summary>
        /// <param name="xVariable">X variable.</param>
        /// <param name="yVariable">Y variable.</param>
        /// <remarks></remarks>
        public void Plot(string xVariable, string yVariable)
        {
            Int16 j = 0;
            Int16 L = 0;
            int xArrayCount = 1, yArrayCount = 1;

            string xTitle = null;
            string xHeader = null;
            string yHeader = null;
            string plus = null;

            // Unhook this view model from the arrays of the previous plot before replacing them.
            // Otherwise the old arrays would keep it as an observer.
            if (m_LastXVar != null)
            {
                xArrayCount = m_LastXVar.Length;
                for (j = 0; j <= xArrayCount - 1; j++)
                {
                    // Remove the previous control as an observer on each result array from which the data is plotted.
                    var result = mApp.ResultArrays[m_LastXVar[j]];
                    if (result != null)
                    {
                        result.RemoveControl(this);
                    }
                }
            }

            if (m_LastYVar != null)
            {
                yArrayCount = m_LastYVar.Length;
                for (L = 0; L <= yArrayCount - 1; L++)
                {
                    // Remove the previous control as an observer on each result array from which the data is plotted.
                    var result = mApp.ResultArrays[m_LastYVar[L]];
                    if (result != null)
                    {
                        result.RemoveControl(this);
                    }
                }
            }


            //In case you have more than 1 X Variable
            m_LastXVar = xVariable.Split('+');
            m_LastYVar = yVariable.Split('+');
            xArrayCount = m_LastXVar.Length;
            yArrayCount = m_LastYVar.Length;

            IATVArray[] xVar;
            IATVArray[] yVar;

            xVar = new IATVArray[xArrayCount];
            for (j = 0; j <= xArrayCount - 1; j++)
            {
                // The indexer result may be null for an unknown name; the loops above treat null
                // as "nothing to unhook".
                xVar[j] = mApp.ResultArrays[m_LastXVar[j]];
            }
            yVar = new IATVArray[yArrayCount];
            for (L = 0; L <= yArrayCount - 1; L++)
            {
                yVar[L] = mApp.ResultArrays[m_LastYVar[L]];
            }


            //Will be used for plotting of each Y variable
            EDRGraph myGraph = new EDRGraph();


            // Initialize collection to 0
            for (L = 0; L <= yArrayCount - 1; L++)
            {
                // One placeholder line is added per Y variable so that Lines[L] can be assigned by
                // index below.
                myGraph.Add(new LineData(LineStyle.SolidLine, null, "", SymbolStyle.None, null, 1, 1.0));
            }

            // Now fill them with data

            short[] numPts = new short[yArrayCount];

            for (L = 0; L <= yArrayCount - 1; L++)
            {
                //Used to find resulting tray section where ever YVar is inside XVar
                if (L < xArrayCount)
                {
                    j = L;
                }

                // Streams are numbered from 1, so line L reads stream L+1. The same number picks
                // the value column and the line colour, which keeps each stream's colour fixed
                // across plots.
                short str = Convert.ToInt16(L + 1);

                // Add line data
                myGraph.Lines[L] = new LineData(LineStyle.SolidLine, null, "", SymbolStyle.None, null, 1, 1.0);


                IATVArray sectionNoArray = mApp.ResultArrays["arSectionNumber"];

                string sLabel = null;
                // PrepareData returns 0 when either array is missing. The line then stays in the
                // graph with no points, so line indices still match the Y variables.
                numPts[L] = PrepareData(m_LastXVar[j], m_LastYVar[L], out xTitle, out sLabel, str);

                // plus is empty for the first line and " + " afterwards, so two lines give a
                // header like "A (unit) + B (unit)".
                yHeader = yHeader + plus + sLabel;

                string prevSection = "";

                for (Int16 i = 1; i <= numPts[L]; i++)
                {
                    bool isNewSection = false;
                    //Think of it like NUMPTS & xArray is xData For Example NUMPTS is 1 to 10
                    string xVal = xVar[j].get_szValues2(i, str);
                    string yVal = yVar[L].get_szValues2(i, str);
                    // Points missing an X or a Y value are skipped entirely. They also leave
                    // prevSection unchanged, so a section change is only detected between points
                    // that are actually drawn.
                    if (!(string.IsNullOrEmpty(xVal)) && !(string.IsNullOrEmpty(yVal)))
                    {
                        // The section number is read again for each point. A break is flagged
                        // whenever it differs from the last plotted point. prevSection starts
                        // empty, so the first plotted point of each line is normally flagged as
                        // the start of a new section.
                        if (prevSection != sectionNoArray.get_szValues2(i, str))
                        {
                            isNewSection = true;
                        }

                        prevSection = sectionNoArray.get_szValues2(i, str);
                        PointData yData = new PointData(CIntlSafeConversion.CIntlSafeDbl(xVal), CIntlSafeConversion.CIntlSafeDbl(yVal), 0.0, "", isNewSection, "style1", false);
                        myGraph.Lines[L].Add(yData);

                    }

                }


                myGraph.Lines[L].Linelabel = sLabel;
                myGraph.Lines[L].Linestyle = LineStyle.SolidLine;
                myGraph.Lines[L].Linecolor = RGBColours[str];
                myGraph.Lines[L].SymbolColour = RGBColours[str];


                xHeader = xHeader + plus + service.GetCaption(this.mApp.Name, m_LastYVar[L], this.mApp.Language, true);
                plus = " + ";

            }

            // j here holds the X index used by the last Y line, so the title names the X variable
            // paired with that line.
            myGraph.Title = string.Format("{0} vs {1}", xHeader, service.GetCaption(this.mApp.Name, m_LastXVar[j], this.mApp.Language, true));
            #region If Title is defined in Mathdata
            // A caption defined in the property bag replaces the generated title when it matches a
            // ticked Y item. If several match, the last match wins.
            foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
            {
                if (item.IsChecked)
                {
                    for (int i = 0; m_YCaptions != null && i < m_YCaptions.Length; i++)
                    {
                        if (m_YCaptions[i] != null || m_YCaptions[i] != "")
                        {
                            if (item.Caption == m_YCaptions[i])
                            {
                                myGraph.Title = m_YCaptions[i];
                            }
                        }
                    }
                }
            }
            #endregion

            //Now define title of X and Y axis
            myGraph.xTitle = xTitle;
            myGraph.yTitle = yHeader;
            // Assigning through the property raises PropertyChanged, so the bound view swaps in
            // the finished graph in one step rather than seeing a partly filled one.
            MyGraph = myGraph;

        }




        /// <summary>
        /// Reads the properties.
        /// </summary>
        /// <param name="propertyBag">The property bag.</param>
        /// <remarks></remarks>
        public void ReadProperties(EDRPropertyBag propertyBag)
        {
            m_PlotXVariable = propertyBag.ReadProperty("PlotXVariables", m_def_PlotXVariable);
            m_PlotYVariable = propertyBag.ReadProperty("PlotYVariables", m_def_PlotYVariable);
            m_PlotPassVariable = propertyBag.ReadProperty("Pass", m_def_PassVariable);
            m_PlotSectionVariable = propertyBag.ReadProperty("Section", m_def_SectionVariable);
            m_PlotPointsVariable = propertyBag.ReadProperty("Points", m_def_PointsVariable);
            m_PlotYCaptions = propertyBag.ReadProperty("PlotYCaptions", m_def_PlotYCaptions);
            m_PlotXCaptions = propertyBag.ReadProperty("PlotXCaptions", m_def_PlotXCaptions);

            #region Split MathData Strings
            //Split Mathdata X Variables with Comma to get all X Variables
            if (!string.IsNullOrEmpty(m_PlotXVariable))
            {
                // The stored lists are comma-separated, and each entry is trimmed so that spaces
                // after commas do not become part of a name.
                m_XVariables = m_PlotXVariable.Split(new char[] { ',' });

                //Also do Trim opertion on each Xvariable
                for (int i = 0; i < m_XVariables.Length; i++)
                {
                    m_XVariables[i] = m_XVariables[i].Trim();
                }
            }

            //Split Mathdata Y Variables with comma to get all Y varaibles
            if (!string.IsNullOrEmpty(m_PlotYVariable))
            {
                m_YVariables = m_PlotYVariable.Split(new char[] { ',' });

                //Also do Trim opertion on each Yvariable
                for (int i = 0; i < m_YVariables.Length; i++)
                {
                    m_YVariables[i] = m_YVariables[i].Trim();
                }
            }

            //Split MathData X captions with Comma to get all X Variables Captions
            if (!string.IsNullOrEmpty(m_PlotXCaptions))
            {
                m_XCaptions = m_PlotXCaptions.Split(new char[] { ',' });

                //Also do Trim opertion on each XCaptions
                for (int i = 0; i < m_XCaptions.Length; i++)
                {
                    m_XCaptions[i] = m_XCaptions[i].Trim();
                }
            }

            //Split MathData Y Captions with Comma to get all Y Variables Captions
            if (!string.IsNullOrEmpty(m_PlotYCaptions))
            {
                // The trimmed Y captions are compared against item captions in Plot to choose a
                // caption-defined title.
                m_YCaptions = m_PlotYCaptions.Split(new char[] { ',' });

                //Also do Trim opertion on each YCaptions
                for (int i = 0; i < m_YCaptions.Length; i++)
                {
                    m_YCaptions[i] = m_YCaptions[i].Trim();

                }
            }
            #endregion

        }

        /// <summary>
        /// Sets the check item.
        /// </summary>
        /// <param name="vrbl">The VRBL.</param>
        /// <param name="optVariable">The opt variable.</param>
        /// <remarks></remarks>
        public void SetCheckItem(string vrbl, PlotCheckItem optVariable)
        {
            optVariable.Value = vrbl;
            // Without a service no localised caption is available, so the raw variable name is
            // shown instead.
            if (service != null)
            {
                // The name is trimmed for the caption lookup only; Value keeps the string exactly
                // as given.
                optVariable.Caption = service.GetCaption(this.mApp.Name, vrbl.Trim(), this.mApp.Language, true);
            }
            else
            {
                optVariable.Caption = vrbl;
            }
        }

        /// <summary>
        /// Prepares the data.
        /// </summary>
        /// <param name="xVariable">X variable.</param>
        /// <param name="yVariable">Y variable.</param>
        /// <param name="xTitle">The X title.</param>
        /// <param name="yTitle">The Y title.</param>
        /// <param name="iStream">The i stream.</param>
        /// <returns></returns>
        /// <remarks></remarks>
        private short PrepareData(string xVariable, string yVariable, out string xTitle, out string yTitle, short iStream)
        {
            IATVArray xArray = mApp.ResultArrays[xVariable];
            IATVArray yArray = mApp.ResultArrays[yVariable];
            // A missing array yields empty titles and zero points instead of an exception.
            if (xArray == null || yArray == null)
            {
                xTitle = string.Empty;
                yTitle = string.Empty;
                return 0;
            }
            
            // Axis titles take the form "Caption (unit)", using the array's unit of measure.
            xTitle = string.Format("{0} ({1})", service.GetCaption(this.mApp.Name, xVariable, this.mApp.Language, true), xArray.Uom);
            yTitle = string.Format("{0} ({1})", service.GetCaption(this.mApp.Name, yVariable, this.mApp.Language, true), yArray.Uom);

            // GetValidSize takes the stream by ref, so a copy is passed and the caller's stream
            // argument is left untouched.
            short iStreamCopy = iStream;
            return yArray.GetValidSize(ref iStreamCopy);
        }

        /// <summary>
        /// Handles the IsCheckChanged event of the XVariables control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        /// <remarks></remarks>
        public virtual void XVariables_IsCheckChanged(object sender, EventArgs e)
        {
            string xChecked = "";
            string yChecked = "";

            // Only one X value is kept: if several items are ticked, the last ticked one in
            // collection order is plotted.
            foreach (PlotCheckItem items in XVariableClass.CheckItemsCollection)
            {
                if (items.IsChecked)
                {
                    xChecked = items.Value;
                }
            }

            // Likewise for Y; a multi-variable Y selection arrives as one '+'-joined Value string,
            // which Plot splits.
            foreach (PlotCheckItem items in YVariableClass.CheckItemsCollection)
            {
                if (items.IsChecked)
                {
                    yChecked = items.Value;
                }
            }

            Plot(xChecked.ToString(), yChecked.ToString());
        }


        /// <summary>
        /// Refresh D Plots
        /// </summary>
        /// <remarks></remarks>
        public void RefreshPlots()
        {
            string checkedXVariable = "";
            string checkedYVariable = "";

            // Same selection rule as the check-changed handlers, so a refresh redraws exactly what
            // the checkboxes show.
            foreach (PlotCheckItem items in XVariableClass.CheckItemsCollection)
            {
                if (items.IsChecked)
                {
                    checkedXVariable = items.Value;
                }
            }
            foreach (PlotCheckItem items in YVariableClass.CheckItemsCollection)
            {
                if (items.IsChecked)
                {
                    checkedYVariable = items.Value;
                }
            }


            Plot(checkedXVariable, checkedYVariable);


        }
        /// <summary>
        /// Handles the IsCheckChanged event of the YVariables control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        /// <remarks></remarks>
        public virtual void YVariables_IsCheckChanged(object sender, EventArgs e)
        {           
            string xChecked = "";
            string yChecked = "";

            foreach (PlotCheckItem items in XVariableClass.CheckItemsCollection)
            {
                if (items.IsChecked)
                {
                    xChecked = items.Value;
                }
            }

            foreach (PlotCheckItem items in YVariableClass.CheckItemsCollection)
            {
                if (items.IsChecked)
                {
                    yChecked = items.Value;
                }
            }

            Plot(xChecked.ToString(), yChecked.ToString());
        }

        protected void Notify(String propName)
        {
            NotifyPropertyChanged(propName);
        }

        /// <summary>
        /// Raised by the NotifyPropertyChanged method when a specific member
        /// value is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property changes.
        /// </summary>
        /// <param name="info">The information.</param>
        protected void NotifyPropertyChanged(String info)
        {
            // The handler is checked first because there may be no subscribers before the view
            // binds.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

    }

}
