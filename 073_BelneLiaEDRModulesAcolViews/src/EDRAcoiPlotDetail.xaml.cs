/*
 * Plots a chosen result variable against distance, as one line per pass or per row. The
 * constructor reads settings from the property bag, splits PlotVariables into the Y choices and
 * builds the check lists; the check-change handlers then pick the averaging mode and the variable
 * and call Refresh. Refresh calls Plot, which rebuilds the single frame and calls PrepareData.
 * PrepareData fills the shared X, sX, Y and NumberOfPoints arrays and re-registers this control as
 * observer of the arrays it read, and Plot turns those arrays into coloured series.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Resources;
using System.Windows.Resources;
using System.IO;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Interaction logic for EDRAcolPlotDetail.xaml
    /// </summary>
    public partial class EDRAcolPlotDetail : BelneLia.EDR.Components.Plot.EDRPlotViewBase, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Stays null when the app is null or its ATVService is not an IATVService; the constructor
        /// then returns before any settings are read.
        /// </summary>
        private readonly ATVInterfacesVB.IATVService service = null;

        /// <summary>
        /// Value and caption of the first X option. The X handler tests XVariables[0] to pick Row
        /// averaging, so SetVariableOptions must keep adding this item first.
        /// </summary>
        private readonly string CS_ROW = "Row";
        private readonly string CS_Pass = "Pass";
        /// <summary>
        /// Names read from the property bag: m_Distance, m_PassNumber and m_RowNumber key
        /// mApp.ResultArrays, m_CalculationSteps keys mApp.Scalars, and m_NumberOfPasses and
        /// m_NumberOfRows key mApp.ResultScalars.
        /// </summary>
        private string m_Distance;
        private string m_PlotVariables;
        private string m_PassNumber;
        private string m_RowNumber;
        private string m_CalculationSteps;
        private string m_NumberOfPasses;
        private string m_NumberOfRows;
        /// <summary>
        /// When Inside, PrepareData plots one more step than the calculation step count.
        /// </summary>
        private eStream m_Stream;
        private string m_ChartTitle;
        private readonly string m_def_Distance = "";
        private readonly string m_def_PlotVariables = "";
        private readonly string m_def_PassNumber = "";
        private readonly string m_def_RowNumber = "";
        private readonly string m_def_CalculationSteps = "";
        private readonly string m_def_NumberOfPasses = "";
        private readonly string m_def_NumberOfRows = "";
        private readonly eStream m_def_Stream = eStream.Outside;
        private readonly string m_def_ChartTitle = "";

        /// <summary>
        /// Set true just before SetVariableOptions checks the default items; whichever handler
        /// receives the first check-change event after that ignores it and clears the flag.
        /// </summary>
        bool initial;

        /// <summary>
        /// Chooses whether PrepareData groups points by pass or by row; Initialize starts it as
        /// Row.
        /// </summary>
        private eAverage m_Average;

        /// <summary>
        /// Trimmed names from the comma-separated PlotVariables setting; null when that setting is
        /// empty or the constructor returned early.
        /// </summary>
        private readonly string[] m_Variables;
        //'local variable(s) to hold property value(s)
        private float[,] X; //local copy
        /// <summary>
        /// Keeps the exact distance strings, because PrepareData matches array entries by string
        /// equality, not by the parsed float.
        /// </summary>
        private string[,] sX; // local string copy
        private float[,] Y;//local copy
        /// <summary>
        /// X, sX and Y are indexed [step, series]. NumberOfPoints holds how many leading steps of
        /// each series column are plotted; 0 means the series is skipped.
        /// </summary>
        private int[] NumberOfPoints;//local copy

        // Cache previously referenced ArrayIDs so that we can remove this control from their
        // observer lists
        string m_LastAX;
        string m_LastAP;
        string m_LastAR;
        
        /// <summary>
        /// ReadProperties must run before PlotVariables is split, and m_Variables must be filled
        /// before SetVariableOptions builds the Y list. If mApp or service is null, the constructor
        /// returns early and neither SetVariableOptions nor SetData is called.
        /// </summary>
        public EDRAcolPlotDetail(ATVInterfacesVB.IATVApp pApp, EDRPropertyBag propertyBag)
        {
            InitializeComponent();

            this.mApp = pApp;
            if (this.mApp == null)
                return;

            service = this.mApp.ATVService as ATVInterfacesVB.IATVService;
            if (service == null)
                return;

            this.ReadProperties(propertyBag);
            this.Initialize();
            if (!String.IsNullOrEmpty(m_PlotVariables))
            {
                // For example "a, b" becomes "a" and "b" after trimming.
                m_Variables = m_PlotVariables.Split(new char[]{','});
                for (int i = 0; i < m_Variables.Length; i++)
                {
                    m_Variables[i] = m_Variables[i].Trim();
                }
            }

            this.initial = true;
            this.SetVariableOptions();
            this.SetData();
        }

        /// <summary>
        /// Ignores the first notification after construction; otherwise replots with the newly
        /// checked variable.
        /// </summary>
        protected override void YVariables_IsCheckChanged(object sender, EventArgs e)
        {
            if (this.initial == true)
            {
                this.initial = false;
                return;
            }

            this.Refresh();
        }

        /// <summary>
        /// Picks Row averaging when the first X item (Row) is checked and Pass otherwise, then
        /// replots; the first notification after construction only clears initial.
        /// </summary>
        protected override void XVariables_IsCheckChanged(object sender, EventArgs e)
        {
            if (this.initial == true)
            {
                this.initial = false;
                return;
            }

            if (this.XVariables[0].IsChecked)
            {
                this.m_Average = eAverage.Row;
            }
            else
            {
                this.m_Average = eAverage.Pass;
            }

            this.Refresh();
        }

        /// <summary>
        /// Uses the first checked Y item in list order, so the earliest wins if several are
        /// checked; with none checked, the current plot is left as it is.
        /// </summary>
        public override void Refresh()
        {
            string Variable = null;
            foreach (PlotCheckItem item in this.YVariables)
            {
                if (item.IsChecked == true)
                {
                    Variable = item.Value;
                    break;
                }
            }

            if (Variable == null)
            {
                return;
            }

            this.Plot(Variable.Trim());
        }

        /// <summary>
        /// Rebuilds both lists: Row then Pass on the X side, then one Y item per variable. With no
        /// variables it returns before checking anything, so a later Refresh finds no checked Y
        /// item and plots nothing.
        /// </summary>
        protected override void SetVariableOptions()
        {
            if (this.XVariables != null)
            {
                this.XVariables.Clear();
            }
            if (this.YVariables != null)
            {
                this.YVariables.Clear();
            }

            PlotCheckItem itemRow = new PlotCheckItem();
            itemRow.Value = CS_ROW;
            itemRow.Caption = CS_ROW;
            this.XVariables.Add(itemRow);

            PlotCheckItem itemPass = new PlotCheckItem();
            itemPass.Value = CS_Pass;
            itemPass.Caption = CS_Pass;
            this.XVariables.Add(itemPass);

            if (this.m_Variables == null || this.m_Variables.Length == 0)
            {
                return;
            }

            foreach (string var in this.m_Variables)
            {
                PlotCheckItem optVariable = new PlotCheckItem();
                this.SetCheckItem(var, optVariable);
                this.YVariables.Add(optVariable);
            }

            // The default selection matches Initialize: Row averaging and the first variable.
            this.XVariables[0].IsChecked = true;
            this.YVariables[0].IsChecked = true;
        }

        /// <summary>
        /// The caption comes from the service lookup for the trimmed name in the app's language;
        /// the raw name is used when there is no service.
        /// </summary>
        private void SetCheckItem(string var, PlotCheckItem optVariable)
        {
            optVariable.Value = var;
            if (this.service != null)
            {
                optVariable.Caption = this.service.GetCaption(this.mApp.Name, var.Trim(), this.mApp.Language, true);
            }
            else
            {
                optVariable.Caption = var;
            }
        }

        private void Initialize()
        {
            this.m_Average = eAverage.Row;
        }

        /// <summary>
        /// Missing keys fall back to the m_def_ values: empty strings, and Outside for Stream.
        /// </summary>
        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            this.m_Distance = propertyBag.ReadProperty("Distance", m_def_Distance);
            m_PlotVariables = propertyBag.ReadProperty("PlotVariables", m_def_PlotVariables);
            this.m_PassNumber = propertyBag.ReadProperty("PassNumber", m_def_PassNumber);
            this.m_RowNumber = propertyBag.ReadProperty("RowNumber", m_def_RowNumber);
            this.m_CalculationSteps = propertyBag.ReadProperty("CalculationSteps", m_def_CalculationSteps);
            this.m_NumberOfPasses = propertyBag.ReadProperty("NumberOfPasses", m_def_NumberOfPasses);
            this.m_NumberOfRows = propertyBag.ReadProperty("NumberOfRows", m_def_NumberOfRows);
            this.m_Stream = (eStream)propertyBag.ReadProperty<eStream>("Stream", m_def_Stream);
            this.m_ChartTitle = propertyBag.ReadProperty("ChartTitle", m_def_ChartTitle);
        }

        /// <summary>
        /// Replaces any existing frame with a fresh one and fills it from PrepareData. The control
        /// is refreshed even when there is nothing to draw, which leaves an empty frame that still
        /// carries the chart and axis titles.
        /// </summary>
        private void Plot(string Variable)
        {
            int Points;
            int Passes; // Passes or Rows
            string xTitle, yTitle;
            IPlot plot = this.myPlotControl.Plot;

            if (plot.Frames.Count > 0)
            {
                plot.DeleteFrame(plot.Frames[0]);
            }

            IGraph graph = new Graph();
            this.myPlotControl.Plot.CreateFrame(new Rect(0.0, 0.0, 1.0, 1.0), graph.GraphLayout);

            // Prepare data series 
            Points = this.PrepareData(Variable, out Passes, out xTitle, out yTitle);

            graph.Title = m_ChartTitle;

            // Set X Axis properties
            IGraphAxis xAxis = graph.Axes.GetAxis(PlotAxisID.MajorDataAxis);
            xAxis.Title = xTitle;
            xAxis.AxisAnnotator = new LinearAxisAnnotator();
            xAxis.DataType = PlotAxisDataType.Linear;

            // Set Y Axis properties
            IGraphAxis yAxis = graph.Axes.GetAxis(PlotAxisID.MinorDataAxis);
            yAxis.Title = yTitle;
            yAxis.DataType = PlotAxisDataType.Linear;
            yAxis.AxisAnnotator = new LinearAxisAnnotator();

            // Points is 0 on every early exit of PrepareData. On those exits NumberOfPoints may be
            // unset or left from an earlier call, and it is only read here once Points is nonzero.
            // The All check catches series that were prepared but kept no points.
            if (Points == 0 || Points == -1 || this.NumberOfPoints.All(n => n == 0))
            {
                this.myPlotControl.Refresh();
                return;
            }

            IDataSeries dSeries = null;
            DataStore dStore = null;
            // Series numbers are 1-based: column i-1 of X, Y and NumberOfPoints feeds series i.
            // Empty columns produce no series, so legend numbers can skip.
            for (int i = 1; i <= Points; i++)
            {
                if (this.NumberOfPoints[i - 1] > 0)
                {
                    dSeries = graph.NewDataSeries();
                    dStore = dSeries.DataSource as DataStore;
                    // Colours cycle through RGBColours[1..16]: series 5 uses index 5, series 17
                    // uses 1, and series 32 uses 16 rather than 0.
                    if (i > 16)
                    {
                        if (i % 16 == 0)
                        {
                            dSeries.LineColour = this.RGBColours[16];
                        }
                        else
                        {
                            dSeries.LineColour = this.RGBColours[i % 16];
                        }
                    }
                    else
                    {
                        dSeries.LineColour = this.RGBColours[i];
                    }
                    // Only the first NumberOfPoints entries of the column are plotted, because
                    // PrepareData has compacted the kept steps to the front.
                    for (int j = 1; j <= this.NumberOfPoints[i - 1]; j++)
                    {
                        dStore.AddPoint(this.X[j - 1, i - 1], this.Y[j - 1, i - 1]);
                    }

                    if (this.m_Average == eAverage.Pass)
                    {
                        dSeries.Label = string.Format("Pass {0}", i);
                    }
                    else
                    {
                        dSeries.Label = string.Format("Row {0}", i);
                    }

                    // Line style alternates in blocks of eight: ceil(i/8) is 1 for series 1 to 8
                    // (solid), 2 for 9 to 16 (dashed) and 3 for 17 to 24 (solid).
                    int multiple = 0;
                    multiple = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(i / 8.0)));
                    if ((multiple % 2) == 0)
                    {
                        dSeries.LineStyle = LineStyle.Dash;
                    } else
                    {
                        dSeries.LineStyle = LineStyle.Solid;
                    }
                    dSeries.SymbolStyle = SymbolStyle.None;
                }
            }

            SolidColorBrush bBrush = new SolidColorBrush(Colors.White);

            this.myPlotControl.Plot.BackgroundColour = bBrush;

            this.myPlotControl.Refresh();
        }

        /// <summary>
        /// Returns the number of series (passes or rows), or 0 when a needed scalar or array is
        /// missing or the step count is not positive. iSteps comes back as the kept-step count of
        /// the last series processed. xTitle and yTitle are built as caption plus unit.
        /// </summary>
        private int PrepareData(string Variable, out int iSteps, out string xTitle, out string yTitle)
        {
            int intPasses, intRows;
            int siPrevSteps = 0;
            int ni;
            float Sum;
            bool bHasNonEmptyRow;
            bool bHasNonEmptyValue;
            IATVArray aDistance;
            IATVArray aPassNumber;
            IATVArray aRowNumber;
            IATVArray NVariable;

            xTitle = string.Empty;
            yTitle = string.Empty;
            iSteps = 0;

            // remove last observed arrays
            if (!string.IsNullOrEmpty(this.m_LastAX))
            {
                // Unregisters from the arrays observed by the previous call before registering
                // with the ones read now, so switching variable or mode does not leave this
                // control on old observer lists.
                IATVArray oldDist = this.mApp.ResultArrays[this.m_LastAX];
                if (oldDist != null)
                {
                    oldDist.RemoveControl(this);
                }
            }

            if (!string.IsNullOrEmpty(this.m_LastAP))
            {
                IATVArray oldPn = this.mApp.ResultArrays[this.m_LastAP];
                if (oldPn != null)
                {
                    oldPn.RemoveControl(this);
                }
            }

            if (!string.IsNullOrEmpty(this.m_LastAR))
            {
                IATVArray oldRn = this.mApp.ResultArrays[this.m_LastAR];
                if (oldRn != null)
                {
                    oldRn.RemoveControl(this);
                }
            }

            // iPlots stays 0 until the grouping array is found, so every early return below
            // reports no series.
            int iPlots = 0;
            if (this.mApp.Scalars[this.m_CalculationSteps] != null)
            {
                // Number of Calculation Steps (Sections) for this bundle
                iSteps = int.Parse(this.mApp.Scalars[this.m_CalculationSteps].get_Value(string.Empty).ToString());
            }
            else
            {
                return iPlots;
            }

            // Scalars are read as text and passed to int.Parse, so a non-integer value throws
            // instead of returning 0.
            if (this.mApp.ResultScalars[this.m_NumberOfPasses] != null)
            {
                // Maximum Number of Passes for this Bundle
                intPasses = int.Parse(this.mApp.ResultScalars[this.m_NumberOfPasses].get_Value(string.Empty).ToString());
            }
            else
            {
                return iPlots;
            }

            if (this.mApp.ResultScalars[this.m_NumberOfRows] != null)
            {
                // Maximum Number of Rows for this Bundle
                intRows = int.Parse(this.mApp.ResultScalars[this.m_NumberOfRows].get_Value(string.Empty).ToString());
            }
            else
            {
                return iPlots;
            }

            if (iSteps <= 0)
            {
                return iPlots;
            }

            // An Inside stream adds one step: with 10 calculation steps, the arrays get 11 step
            // rows.
            if (this.m_Stream == eStream.Inside)
            {
                iSteps = iSteps + 1;
            }

            // Get "Distance" for the X axis
            aDistance = this.mApp.ResultArrays[m_Distance];

            if (aDistance == null)
            {
                return iPlots;
            }

            // Cached before AddControl, so the next call can unregister this control even if this
            // call returns early afterwards.
            this.m_LastAX = this.m_Distance;
            // Start observer
            aDistance.AddControl(this);

            xTitle = string.Format("{0} ({1})", this.service.GetCaption(this.mApp.Name, this.m_Distance, this.mApp.Language, true), aDistance.Uom);

            // Get Plotted Variable
            NVariable = this.mApp.ResultArrays[Variable];

            if (NVariable == null)
            {
                return iPlots;
            }

            this.m_LastAR = Variable;
            NVariable.AddControl(this);

            yTitle = string.Format("{0} ({1})", this.service.GetCaption(this.mApp.Name, Variable, this.mApp.Language, true), NVariable.Uom);
            int z = 1;
            // Both branches run the same algorithm; only the column count (intPasses or intRows)
            // and the grouping array (pass or row numbers) differ.
            if (this.m_Average == eAverage.Pass)
            {
                this.X = new float[iSteps, intPasses];
                this.sX = new string[iSteps, intPasses];
                this.Y = new float[iSteps, intPasses];
                this.NumberOfPoints = new int[intPasses];
                aPassNumber = this.mApp.ResultArrays[this.m_PassNumber];

                if (aPassNumber == null)
                {
                    return iPlots;
                }

                this.m_LastAP = this.m_PassNumber;
                // Start observer
                aPassNumber.AddControl(this);

                iPlots = intPasses;

                // Every column starts with the same first iSteps distance strings, parsed into X
                // and kept verbatim in sX; empty entries leave the slot at 0 and null.
                for (int j = 1; j <= intPasses; j++)
                {
                    siPrevSteps = -1;
                    for (int i = 1; i <= iSteps; i++)
                    {
                        siPrevSteps++;
                        if (!String.IsNullOrEmpty(aDistance.get_szValues((short)i)))
                        {
                            X[siPrevSteps, j - 1] = float.Parse(aDistance.get_szValues((short)i));
                            sX[siPrevSteps, j - 1] = aDistance.get_szValues((short)i);
                        }
                    }
                }

                // Go through each Pass
                for (short i = 1; i <= intPasses; i++)
                {
                    this.NumberOfPoints[i - 1] = 0;
                    bHasNonEmptyRow = false;
                    siPrevSteps = 0;
                    z = 1;
                    for (short j = 1; j <= iSteps; j++)
                    {
                        Sum = 0;
                        ni = 0;
                        siPrevSteps++;
                        bHasNonEmptyValue = false;
                        // Every array entry whose distance string and pass number both match
                        // contributes. Empty values count toward ni but not toward Sum, so values
                        // "4" and "" average to 2.
                        for (short k = 1; k <= aDistance.GetNonEmptySize(); k++)
                        {
                            if ((aDistance.get_szValues(k) == sX[siPrevSteps - 1, i - 1]) 
                                && aPassNumber.get_szValues(k) == i.ToString())
                            {
                                // At the first slot and at the current last slot (iSteps - z + 1),
                                // a step counts only with a non-empty, non-zero value; in between,
                                // any matching entry keeps the step even if its value is empty.
                                if (siPrevSteps  == 1 || siPrevSteps == (iSteps - z + 1))
                                {
                                    if (NVariable.get_szValues(k) != string.Empty &&
                                        NVariable.get_szValues(k) != "0")
                                    {
                                        bHasNonEmptyValue = true;
                                    }
                                }
                                else
                                {
                                    bHasNonEmptyValue = true;
                                }
                                
                                if (NVariable.get_szValues(k) != string.Empty)
                                {
                                    Sum = Sum + float.Parse(NVariable.get_szValues(k));
                                }
                                ni = ni + 1;
                                if (NVariable.get_szValues(k) != string.Empty)
                                {
                                    bHasNonEmptyRow = true;
                                }
                            }
                        }

                        if (ni > 0)
                        {
                            Sum = Sum / ni;
                        }

                        if (bHasNonEmptyValue == true)
                        {
                            Y[siPrevSteps - 1, i - 1] = Sum;
                        }
                        else
                        {
                            // A dropped step shifts later distances one slot left and reduces
                            // siPrevSteps, so the next step lands in the freed slot; a drop at
                            // slot 1 sets z to 2, which moves the end check one slot earlier.
                            // Example: distances 0,1,2,3 with values 0,5,7,0. Distance 0 is
                            // dropped at slot 1, distance 1 then takes slot 1 and is kept, 2 is
                            // kept, and 3 sits at end slot 3 with a zero value so it is dropped,
                            // giving points (1,5) and (2,7).
                            if (siPrevSteps == 1)
                            {
                                for (int k = 1; k <= (iSteps - 1); k++)
                                {
                                    X[k - 1, i - 1] = X[k, i - 1];
                                    sX[k - 1, i - 1] = sX[k, i - 1];
                                }

                                z = 2;
                            }
                            else
                            {
                                for (int k = siPrevSteps; k <= (iSteps - 1); k++)
                                {
                                    X[k - 1, i - 1] = X[k, i - 1];
                                    sX[k - 1, i - 1] = sX[k, i - 1];
                                }
                            }

                            siPrevSteps = siPrevSteps - 1;
                        }

                        // Updated after every step, but stays 0 for a series with no matching
                        // entries or only empty values, which makes Plot skip that series.
                        if (bHasNonEmptyRow == true)
                        {
                            this.NumberOfPoints[i - 1] = siPrevSteps;
                        }
                    }
                }
            }
            else
            {
                this.X = new float[iSteps, intRows];
                this.sX = new string[iSteps, intRows];
                this.Y = new float[iSteps, intRows];
                this.NumberOfPoints = new int[intRows];
                aRowNumber = this.mApp.ResultArrays[this.m_RowNumber];

                if (aRowNumber == null)
                {
                    return 0;
                }

                this.m_LastAP = this.m_PassNumber;
                // Start observer
                aRowNumber.AddControl(this);

                iPlots = intRows;

                for (int i = 1; i <= intRows; i++)
                {
                    siPrevSteps = 0;
                    for (short j = 1; j <= iSteps; j++)
                    {
                        siPrevSteps++;
                        if (!String.IsNullOrEmpty(aDistance.get_szValues(j)))
                        {
                            X[siPrevSteps - 1, i - 1] = float.Parse(aDistance.get_szValues(j));
                            sX[siPrevSteps - 1, i - 1] = aDistance.get_szValues(j);
                        }
                    }
                }

                // Go through each Row 
                for (short i = 1; i <= intRows; i++)
                {
                    NumberOfPoints[i - 1] = 0;
                    bHasNonEmptyRow = false;
                    siPrevSteps = 0;
                    z = 1;
                    for (short j = 1; j <= iSteps; j++)
                    {
                        Sum = 0;
                        ni = 0;
                        siPrevSteps = siPrevSteps + 1;
                        bHasNonEmptyValue = false;
                        
                        // Matches on distance string and row number instead of pass number; the
                        // averaging, end-slot and compaction rules below repeat the pass branch.
                        for (short k = 1; k <= aDistance.GetNonEmptySize(); k++)
                        {
                            if (aDistance.get_szValues(k) == sX[siPrevSteps - 1, i - 1] 
                                && aRowNumber.get_szValues(k) == i.ToString() )
                            {
                                if (siPrevSteps == 1 || siPrevSteps == (iSteps - z + 1))
                                {
                                    if (NVariable.get_szValues(k) != string.Empty &&
                                        NVariable.get_szValues(k) != "0")
                                    {
                                        bHasNonEmptyValue = true;
                                    }
                                }
                                else
                                {
                                    bHasNonEmptyValue = true;
                                }

                                if (NVariable.get_szValues(k) != string.Empty)
                                {
                                    Sum = Sum + float.Parse(NVariable.get_szValues(k));
                                }
                                ni = ni + 1;
                                if (NVariable.get_szValues(k) != string.Empty)
                                {
                                    bHasNonEmptyRow = true;
                                }
                            }
                        }
                        if (ni > 0)
                        {
                            Sum = Sum / ni;
                        }


                        if (bHasNonEmptyValue == true)
                        {
                            Y[siPrevSteps - 1, i - 1] = Sum;
                        }
                        else
                        {
                            if (siPrevSteps == 1)
                            {
                                for (int k = 1; k <= iSteps - 1; k++)
                                {
                                    X[k - 1, i - 1] = X[k, i - 1];
                                    sX[k - 1, i - 1] = sX[k, i - 1];
                                }

                                z = 2;
                            }
                            else
                            {
                                for (int k = siPrevSteps; k <= iSteps - 1; k++)
                                {
                                    X[k - 1, i - 1] = X[k, i - 1];
                                    sX[k - 1, i - 1] = sX[k, i - 1];
                                }
                            }

                            siPrevSteps = siPrevSteps - 1;
                        }

                        if (bHasNonEmptyRow == true)
                        {
                            this.NumberOfPoints[i - 1] = siPrevSteps;
                        }
                    }
                }
            }

            // Reports the kept-step count of the last series processed, not a maximum across
            // series; Plot takes per-series counts from NumberOfPoints instead.
            iSteps = siPrevSteps;

            return iPlots;
        }
    }
}
