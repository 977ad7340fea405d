/*
 * Builds a wall-temperature line graph from named result arrays of the application and exposes it
 * as MyGraph for binding. The constructor reads five names from the plot property bag: the
 * temperature, wall-number, line-number and distance arrays, plus a plot type. It then plots
 * straight away. RefreshPlots redraws with the same settings. Plot chooses the x-axis source by
 * plot type and always takes y values from the temperature array. It creates one line per entry of
 * the number array, and setting MyGraph raises PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Components.Plot;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class WallTempViewModel : INotifyPropertyChanged
    {
        private const string m_def_WallTemperatures = "";
        private const string m_def_WallNumbers = "";
        private const string m_def_LineNumbers = "";
        private const string m_def_Distance = "";
        private const string m_def_PlotType = "";
        private readonly IATVApp mApp;
        private readonly EDRPropertyBag propertyBag;
        private EDRGraph _graph;
        private string _String;
        private string m_Distance;
        private string m_LineNumbers;
        /// <summary>
        /// Only "Wall", "Line" and "TQLine" select an x-axis source in Plot; "Wall" plots against
        /// the Distance array, while the other two plot against the row index.
        /// </summary>
        private string m_PlotType;
        private string m_WallNumbers;
        private string m_WallTemperatures;

        /// <summary>
        /// Indexed by the 1-based loop counter, so index 0 (black) is never used and rows beyond 16
        /// cycle back to index 1.
        /// </summary>
        private readonly Color[] RGBColours = { Colors.Black, Colors.Blue, Colors.Red, Colors.Cyan,
            Colors.Green, Colors.Magenta,
            Color.FromRgb(128, 46, 0),
            Color.FromRgb(128, 128, 128),
            Colors.Yellow,
            Colors.Blue, Colors.Green,
            Colors.Cyan, Colors.Red,
            Colors.Magenta,
            Color.FromRgb(128, 46, 0),
            Color.FromRgb(128, 128, 128),
            Colors.Yellow
        };

        protected SymbolStyle[] DataStyles = { SymbolStyle.Circle,
            SymbolStyle.Hexagon,
            SymbolStyle.Prism,
            SymbolStyle.Square,
            SymbolStyle.Star,
            SymbolStyle.Pentagon,
            SymbolStyle.Diamond,
            SymbolStyle.CrossDash,
            SymbolStyle.Triangle,
        };
        /// <summary>
        /// Plotting runs inside the constructor, so the app and property bag must already be
        /// usable, and the named arrays must exist in ResultArrays.
        /// </summary>
        public WallTempViewModel(IATVApp pApp, EDRPropertyBag plotPropertyBag)
        {
            mApp = pApp;
            propertyBag = plotPropertyBag;
            InitViewModel();
        }

        public EDRGraph MyGraph
        {
            get { return _graph; }
            set
            {
                _graph = value;
                NotifyPropertyChanged("MyGraph");
            }
        }

        public string MyString
        {
            get { return _String ?? ""; }
            set
            {
                _String = value;
                NotifyPropertyChanged("MyString");
            }
        }

        public void InitViewModel()
        {
            ReadProperties();
            Plot();
        }

        private void Plot()
        {
            var mService = mApp.ATVService as IATVService;
            IATVArray mOne = null;
            IATVArray mTwo = null;
            IATVArray mThree = null;
            string sXaxisTitle = null;
            string sYaxisTitle = null;
            if (m_PlotType == "TQLine")
            {
                mOne = mApp.ResultArrays[m_LineNumbers];
                // TQLine switches to a fixed temperature array name by writing the field itself,
                // so later RefreshPlots calls keep using that name.
                m_WallTemperatures = "LayerSaved_Temperatures";
                sXaxisTitle = "Layer Number";
            }
            else if (m_PlotType == "Line")
            {
                mOne = mApp.ResultArrays[m_LineNumbers];
                sXaxisTitle = "Wall number";
            }

            if (m_PlotType == "Wall")
            {
                mOne = mApp.ResultArrays[m_WallNumbers];
                mThree = mApp.ResultArrays[m_Distance];
                // The x-axis title is the Distance array's caption followed by its unit in
                // parentheses.
                sXaxisTitle = mService.GetCaption(mApp.Name, m_Distance, mApp.Language, true) + " (" + mThree.Uom + ")";
            }

            // Whatever the plot type, the y values and the y-axis title come from the temperature
            // array.
            mTwo = mApp.ResultArrays[m_WallTemperatures];
            sYaxisTitle = mService.GetCaption(mApp.Name, m_WallTemperatures, mApp.Language, true) + " (" + mTwo.Uom + ")";

            var mPlot = new EDRGraph();

            // "Wall" titles name the Distance caption; the TQLine and other branches build the
            // same "temperature vs x-axis title" text.
            if (m_PlotType == "Wall")
            {
                mPlot.Title = mService.GetCaption(mApp.Name, m_WallTemperatures, mApp.Language, true) + " vs " + mService.GetCaption(mApp.Name, m_Distance, mApp.Language, true);
            }
            else if (m_PlotType == "TQLine")
            {
                mPlot.Title = mService.GetCaption(mApp.Name, m_WallTemperatures, mApp.Language, true) + " vs " + sXaxisTitle;
            }
            else
            {

                mPlot.Title = mService.GetCaption(mApp.Name, m_WallTemperatures, mApp.Language, true) + " vs " + sXaxisTitle;
            }
            mPlot.yTitle = sYaxisTitle;
            mPlot.xTitle = sXaxisTitle;

            // searchVal holds the wall or line number read from mOne; subLoop is never changed, so
            // the distance array is always read at second index 0.
            short searchVal = 0, subLoop = 0;
            // This first pass adds one empty line per non-empty entry so that Lines[loop - 1]
            // exists in the second pass; lines for skipped entries stay empty and unlabelled.
            for (var loop = (short) (1); loop <= mOne.GetNonEmptySize(); loop++)
            {
                var mLine = new LineData(LineStyle.Solid, null, string.Empty, SymbolStyle.None, null, 1, 1);
                mPlot.Add(mLine);
            }

            for (var loop = (short) (1); loop <= mOne.GetNonEmptySize(); loop++)
            {
                if (!string.IsNullOrEmpty(mOne.get_szValues(loop)))
                {
                    // Entries that do not parse as a short or are negative are skipped; otherwise
                    // the parsed number becomes searchVal and selects the temperature set.
                    if ((!short.TryParse(mOne.get_Values(loop, "").ToString(), out searchVal)) || !(searchVal >= 0))
                        continue;
                    // Line and symbol share one colour and no symbol is drawn. For example, with
                    // 17 colours, loop 16 gives index 16 and loop 17 gives index 1.
                    mPlot.Lines[loop - 1].Linecolor = RGBColours[(loop - 1) % (RGBColours.Length - 1) + 1];
                    mPlot.Lines[loop - 1].SymbolColour = RGBColours[(loop - 1) % (RGBColours.Length - 1) + 1];
                    mPlot.Lines[loop - 1].SymbolStyle = SymbolStyle.None;

                    if (m_PlotType == "Wall")
                    {
                        // A point is added only where both the distance at (i, subLoop) and the
                        // temperature at (searchVal, i) are non-empty; CIntlSafeDbl turns each
                        // string into a double.
                        for (var i = (short)(1); i <= mThree.GetNonEmptySize(); i++)
                        {
                            if (!string.IsNullOrEmpty(mThree.get_szValues2(i, subLoop)))
                            {
                                if (!string.IsNullOrEmpty(mTwo.get_szValues2(searchVal, i)))
                                {
                                    var mPoint = new PointData(CIntlSafeConversion.CIntlSafeDbl(mThree.get_szValues2(i, subLoop)),
                                        CIntlSafeConversion.CIntlSafeDbl(mTwo.get_szValues2(searchVal, i)), 0d);
                                    mPlot.Lines[loop - 1].Add(mPoint);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Here x is simply the index i, from 1 to SizePerSet, and the temperature
                        // is read at (i, searchVal), which is the reverse index order of the Wall
                        // branch.
                        for (var i = (short)(1); i <= mTwo.SizePerSet; i++)
                        {
                            if (!string.IsNullOrEmpty(mTwo.get_szValues2(i, searchVal)))
                            {
                                var mPoint = new PointData(i, CIntlSafeConversion.CIntlSafeDbl(mTwo.get_szValues2(i, searchVal)), 0d);
                                mPlot.Lines[loop - 1].Add(mPoint);
                            }
                        }
                    }
                    string legend = null;
                    if (m_PlotType == "Wall" || m_PlotType == "TQ Wall")
                    {
                        legend = "Wall " + searchVal;
                    }
                    else
                    {
                        legend = "Line " + searchVal;
                    }
                    mPlot.Lines[loop - 1].Linelabel = legend;
                }
            }
            // Assigning through the property rather than the field raises PropertyChanged, so a
            // bound view swaps in the new graph.
            MyGraph = mPlot;
        }

        private void ReadProperties()
        {
            // These five strings decide which result arrays Plot reads and which branch it takes;
            // each read passes the matching m_def_ constant as the second argument.
            m_WallTemperatures = propertyBag.ReadProperty("WallTemperatures", m_def_WallTemperatures);
            m_WallNumbers = propertyBag.ReadProperty("WallNumbers", m_def_WallNumbers);
            m_LineNumbers = propertyBag.ReadProperty("LineNumbers", m_def_LineNumbers);
            m_Distance = propertyBag.ReadProperty("Distance", m_def_Distance);
            m_PlotType = propertyBag.ReadProperty("PlotType", m_def_PlotType);
        }

        void ValidateData()
        {
        }

        public void RefreshPlots()
        {
            Plot();
        }

        /// <summary>
        /// Forwards to NotifyPropertyChanged so that derived classes can raise change events.
        /// </summary>
        protected void Notify(string propName)
        {
            NotifyPropertyChanged(propName);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String info)
        {
            // With no subscribers, nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
