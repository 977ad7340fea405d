/*
 * Builds and labels a hydraulic stability diagram on a plot Graph, on top of the
 * StabilityDiagramAnalyzer base class, whose PlotOperatingPoint, FillEnclosedArea and
 * InitializeEnclosedAreaData it overrides. InitializePlotGraph has to run first: it creates or
 * clears _PlotGraphSource and creates _Series, which PlotLineSub, PlotOperatingPoint and
 * FillEnclosedArea all write into. Each plotted curve or point gets a text annotation, placed by
 * rules that depend on the curve's label. Those annotations are kept in curveAnnotationList and
 * start out visible or hidden according to _LabelCurves. GetStageAxesOptions pads the axis ranges
 * so the operating point is always inside them, and SimplifyData thins out the stored points of
 * every series.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.Visualisation.Controls.Plot;


namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    ///<para>Abstarct class </para>
    /// </summary>
    public abstract class StabilityDiagramVMBase : StabilityDiagramAnalyzer, INotifyPropertyChanged
    {

        /// <summary>
        /// Holds the text label annotations made by PlotLineSub and PlotOperatingPoint. The
        /// operating point's ellipse marker is not added to it. InitializeEnclosedAreaData empties
        /// it, but InitializePlotGraph does not.
        /// </summary>
        protected List<GraphAnnotation> curveAnnotationList = new List<GraphAnnotation>();
        protected abstract CASectionResultDataBase TrayResultData { get; }
        /// <summary>
        /// Diagram LineLabel And Color
        /// </summary>
        public LineLabelAndColor DiagramLineLabelAndColor { get => _DiagramLineLabelAndColor; set => _DiagramLineLabelAndColor = value; }
        /// <summary>
        /// Gets the plot GraphSource
        /// </summary>
        protected Graph _PlotGraphSource;
        /// <summary>
        /// _Series
        /// </summary>
        protected IDataSeries _Series = null;

        /// <summary>
        /// _hydraulicPlotsViewData
        /// </summary>
        protected HydraulicPlotsViewData _HydraulicPlotsViewData;
        /// <summary>
        /// StabilityDiagramVMBase();
        /// </summary>
        public StabilityDiagramVMBase(HydraulicPlotsViewData hydraulicPlotsViewModel)
        {
            // With a null argument the constructor returns early, so _HydraulicPlotsViewData and
            // _DiagramLineLabelAndColor are not set here. PlotLineSub then needs
            // DiagramLineLabelAndColor to have been assigned some other way.
            if (hydraulicPlotsViewModel == null)
                return;

            _HydraulicPlotsViewData = hydraulicPlotsViewModel;
            _DiagramLineLabelAndColor = new LineLabelAndColor();
        }
        /// <summary>
        /// Initial Plot DiagramGraph
        /// </summary>
        /// <param name="bEnclosed">bEnclosed</param>
        /// <param name="title">title</param>
        /// <param name="liquidUnit">liquidUnit</param>
        /// <param name="vaporUnit">vaporUnit</param>
        protected virtual void InitializePlotGraph(bool bEnclosed, string title, string liquidUnit, string vaporUnit)
        {
            // An existing graph is reused, but all four of its collections are emptied first so
            // that a replot does not stack new series and labels on top of the old ones.
            if (_PlotGraphSource != null)
            {
                _PlotGraphSource.DataSeriesCollection.Clear();
                _PlotGraphSource.AnnotationCollection.Clear();
                _PlotGraphSource.SliceCollection.Clear();
                _PlotGraphSource.ScooterCollection.Clear();
            }
            else
            {
                _PlotGraphSource = new Graph();
            }

            _PlotGraphSource.Title = title;

            // This series is created before any curve is added, which makes it the first entry in
            // DataSeriesCollection. FillEnclosedArea later turns it into the enclosed-area fill.
            _Series = _PlotGraphSource.NewDataSeries();

            // turn off PlotCanvasLibrary automatic element visibility control
            _PlotGraphSource.GraphLayout.AutoElementVisibility = false;

            // Hide legend
            _PlotGraphSource.LegendPosition = GraphElementPosition.None;
            _PlotGraphSource.LegendPointSize = 10;

            // Set Axis annotator
            IGraphAxis x_axis = (IGraphAxis)this._PlotGraphSource.Axes.GetAxis(PlotAxisID.XAxis);
            // Only the x axis gets linear scaling set explicitly. The y axis gets just an
            // annotator and keeps the graph's default scaling.
            x_axis.Scaling = PlotAxisScaling.Linear;
            x_axis.AxisAnnotator = new LinearAxisAnnotator();
            IGraphAxis y_axis = (IGraphAxis)this._PlotGraphSource.Axes.GetAxis(PlotAxisID.YAxis);
            y_axis.AxisAnnotator = new LinearAxisAnnotator();
        }

        /// <summary>
        ///  Plot line
        /// </summary>
        /// <param name="valL">x points</param>
        /// <param name="valY">y points</param>
        /// <param name="lableName">line name</param>
        /// <param name="lineColor">color</param>
        /// <param name="bShowLegend">show legend</param>
        /// <param name="pointsOnLine">num of points</param>
        protected void PlotLineSub(List<double> valL, List<double> valY, string lableName, Color lineColor, bool bShowLegend, int pointsOnLine, LineStyle linestyle)
        {
            // When the line is rejected, nothing happens: no series, no label and no increment of
            // _EnclosedCurveNumber.
            if (!AttpsrWrapper.AttpsrHelper.IsValidLine(valL, valY, true))
                return;

            IDataSeries _Series3 = _PlotGraphSource.NewDataSeries();
            // This assumes the data source of a new series is a DataStore. If it were not, the
            // cast would yield null and AddPoint would throw.
            DataStore _DataStore3 = _Series3.DataSource as DataStore;
            _Series3.LineColour = lineColor;
            _Series3.LineWidth = 2.5;

            _Series3.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, bShowLegend);

            // add points
            int iMaxPoint = 0;
            // pointVal starts as the distance from the first x to the midpoint of the first and
            // last x. For valL = 1..5 the midpoint is 3, so pointVal starts at 2.
            double pointVal = System.Math.Abs((valL[0] - ((valL[0] + valL[valL.Count - 1]) / 2)));
            if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Entrain))
                pointVal = valY[0];
            // 1. Put Points
            for (short j = 0; j < valL.Count; j++)
            {
                _DataStore3.AddPoint(valL[j], valY[j], 0, "", false);
                // For the Entrain curve, iMaxPoint ends up at the first index whose y is strictly
                // greater than every earlier y, which is the highest point. If no y beats valY[0],
                // it stays at 0.
                if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Entrain))
                {
                    if (valY[j] > pointVal)
                    {
                        iMaxPoint = j;
                        pointVal = valY[j];
                    }
                }
                else
                {
                    // For every other curve, iMaxPoint tracks the point whose x is closest to the
                    // x midpoint, counting only points with y above 0.5. For valL = 1..5 with all
                    // y > 0.5, index 2 (x = 3, distance 0) wins. Because the test uses strict
                    // less-than, a tie keeps the earlier index.
                    if((System.Math.Abs((valL[j] - ((valL[0] + valL[valL.Count - 1]) / 2))) < pointVal) && (valY[j] > 0.5))
                    {
                        iMaxPoint = j;
                        pointVal = System.Math.Abs((valL[j] - ((valL[0] + valL[valL.Count - 1]) / 2)));
                    }
                }
            }

            _Series3.Label = lableName;
            _Series3.LineStyle = linestyle;
            _Series3.SymbolStyle = SymbolStyle.None;

            // Add curve labels
            GraphAnnotation graphAnn = new GraphAnnotation(this._PlotGraphSource);
            System.Windows.Controls.Label curveLabel = new System.Windows.Controls.Label();
            
            // When the legend is hidden, the annotation is still created, stored and counted, but
            // its label is empty.
            if (bShowLegend)
            {
                curveLabel.Content = lableName;
                curveLabel.ToolTip = lableName;
                curveLabel.IsHitTestVisible = true;
            }
            else
            {
                curveLabel.Content = "";
            }
            graphAnn.Content.AddChild(curveLabel, new Point(0, 0));

            // Min and max weir-load labels sit beside the line's last x, at 1.2 and 0.9 times it.
            // Vertically they go midway between the first and last y values.
            if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Minswload))
                graphAnn.SetPosition(valL[valL.Count - 1] * 1.2, (valY[0] + valY[valY.Count - 1]) / 2, PlotAxisID.XAxis, PlotAxisID.YAxis);
            else if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Maxswload))
                graphAnn.SetPosition(valL[valL.Count - 1] * 0.9, (valY[0] + valY[valY.Count - 1]) / 2, PlotAxisID.XAxis, PlotAxisID.YAxis);
            else if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.OperatingLine))
            {
                // The operating-line label is placed from the line's two end points and the actual
                // operating point, whose index 0 is x and index 1 is y.
                Point operatingLineLabelPostion = GetOperatingLineLabelPostion(new Point(valL[0], valY[0]),
                    new Point(valL[valY.Count - 1], valY[valY.Count - 1]),
                    new Point(TrayDiagramData.ReturnData.ActualOperationPoint[0], TrayDiagramData.ReturnData.ActualOperationPoint[1]));

                graphAnn.SetPosition(operatingLineLabelPostion.X, operatingLineLabelPostion.Y, PlotAxisID.XAxis, PlotAxisID.YAxis);
            }
            else if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Weep))
                graphAnn.SetPosition(valL[iMaxPoint], valY[iMaxPoint] * 0.9, PlotAxisID.XAxis, PlotAxisID.YAxis);
            else if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Dump))
                graphAnn.SetPosition(valL[iMaxPoint] * 1.02, valY[iMaxPoint] * 1.1, PlotAxisID.XAxis, PlotAxisID.YAxis);
            else if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Entrain))
                graphAnn.SetPosition(valL[iMaxPoint], valY[iMaxPoint] * 1.02, PlotAxisID.XAxis, PlotAxisID.YAxis);
            else if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.JetFlood) ||
                lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Maxdp) ||
                lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Ultcap))
                graphAnn.SetPosition(valL[iMaxPoint] * 1.03, valY[iMaxPoint] * 1.02, PlotAxisID.XAxis, PlotAxisID.YAxis);
            else if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Dcb))
                graphAnn.SetPosition(valL[iMaxPoint] * 0.8, valY[iMaxPoint], PlotAxisID.XAxis, PlotAxisID.YAxis);
            else
                graphAnn.SetPosition(valL[iMaxPoint], valY[iMaxPoint], PlotAxisID.XAxis, PlotAxisID.YAxis);

            // Entrain labels are anchored at their middle-right, so the text ends at the chosen
            // point. All other labels hang centered below it.
            graphAnn.ZOrder = AnnotationZOrder.AboveChart;
            if (lableName == DiagramLineLabelAndColor.FindLabelString(OrigialLineName.Entrain))
                graphAnn.ContentAnchor = GraphElementPosition.MiddleRight;
            else
                graphAnn.ContentAnchor = GraphElementPosition.TopCenter;

            // Visibility is fixed from _LabelCurves when the label is made. The label is kept both
            // in curveAnnotationList and in the graph's AnnotationCollection.
            graphAnn.Visible = this._LabelCurves;
            curveAnnotationList.Add(graphAnn);
            this._PlotGraphSource.AnnotationCollection.Add(graphAnn);

            // This counts every curve that passed validation and was plotted.
            _EnclosedCurveNumber++;

        }
        /// <summary>
        /// Splits the line at its midpoint and puts the label at the quarter point on whichever
        /// half lies away from the operating point in y. For example, with start (0,0), end (4,8)
        /// and midpoint (2,4): an operating y of 5 gives (1,2), and an operating y of 3 gives
        /// (3,6).
        /// </summary>
        Point GetOperatingLineLabelPostion(Point lineStartPoint, Point lineEndPoint, Point operatingPoint)
        {
            Point labelPostion = new Point();
            Point lineMidPoint = new Point();
            lineMidPoint.X = (lineEndPoint.X - lineStartPoint.X) / 2 + lineStartPoint.X;
            lineMidPoint.Y = (lineEndPoint.Y - lineStartPoint.Y) / 2 + lineStartPoint.Y;
            if (operatingPoint.Y >= lineMidPoint.Y)
            {
                labelPostion.X = (lineMidPoint.X - lineStartPoint.X) / 2 + lineStartPoint.X;
                labelPostion.Y = (lineMidPoint.Y - lineStartPoint.Y) / 2 + lineStartPoint.Y;
            }
            else if (operatingPoint.Y < lineMidPoint.Y)
            {
                labelPostion.X = (lineEndPoint.X - lineMidPoint.X) / 2 + lineMidPoint.X;
                labelPostion.Y = (lineEndPoint.Y - lineMidPoint.Y) / 2 + lineMidPoint.Y;
            }
            else
            {
                // This branch is reached only when neither comparison holds, which means a NaN y
                // value.
                labelPostion = lineMidPoint;
            }
            return labelPostion;
        }
        /// <summary>
        /// plot point
        /// </summary>
        /// <param name="valL"> double val X</param>
        /// <param name="valY">double val Y</param>
        /// <param name="lableName">Name</param>
        /// <param name="pointColor">Color for Point</param>
        /// <param name="bEnclosed">Enclosed</param>
        /// <param name="bShowWeepLine">Weep</param>
        protected override void PlotOperatingPoint(double valL, double valY, string lableName, Color pointColor, bool bEnclosed, bool bShowWeepLine)
        {
            // This series adds no points. It carries the legend entry, label and square symbol
            // style, while the visible marker is the ellipse annotation created further down.
            IDataSeries _Series3 = this._PlotGraphSource.NewDataSeries();
            var t = _Series3.DataSource as IPlotDataStore;
            _Series3.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, true);
            _Series3.Label = lableName;
            _Series3.LineStyle = LineStyle.NoLine;
            _Series3.SymbolStyle = SymbolStyle.Square;
            _Series3.SymbolScale = 0.7;
            _Series3.SymbolPen.IsFillVisible = true;
            _Series3.SymbolPen.Fill = Brushes.Black;
            _Series3.SymbolPen.NonVisibleFill = Brushes.Black;
            _Series3.SymbolPen.StrokeThickness = 1;

            // Adding text
            var textAnnotate = new GraphAnnotation(this._PlotGraphSource);
            var labelText = new System.Windows.Controls.Label();
            // The leading spaces, together with the MiddleLeft anchor, push the text slightly to
            // the right of the marker drawn at the same data point.
            labelText.Content = "  " + lableName;
            labelText.ToolTip = lableName;
            labelText.IsHitTestVisible = true;
            textAnnotate.Content.AddChild(labelText, new Point(0, 0));
            textAnnotate.SetPosition(valL, valY, PlotAxisID.XAxis, PlotAxisID.YAxis);
            textAnnotate.ZOrder = AnnotationZOrder.AboveChart;
            textAnnotate.ContentAnchor = GraphElementPosition.MiddleLeft;
            // The text label goes into curveAnnotationList and follows _LabelCurves. The ellipse
            // added next is not in that list and its visibility is not set here.
            textAnnotate.Visible = this._LabelCurves;
            curveAnnotationList.Add(textAnnotate);
            this._PlotGraphSource.AnnotationCollection.Add(textAnnotate);
            var ga = new GraphAnnotation(this._PlotGraphSource);
            // The ellipse is 8 by 8 units and anchored at its center, so it sits centered on
            // (valL, valY).
            var el = new System.Windows.Shapes.Ellipse();
            el.Width = 8;
            el.Height = 8;
            el.Fill = Brushes.Black;
            ga.Content.AddChild(el, new Point(0, 0));
            ga.SetPosition(valL, valY, PlotAxisID.XAxis, PlotAxisID.YAxis);
            ga.ZOrder = AnnotationZOrder.AboveChart;
            ga.ContentAnchor = GraphElementPosition.Center;
            this._PlotGraphSource.AnnotationCollection.Add(ga);
        }

        /// <summary>
        /// Fill enclosed area
        /// </summary>
        /// <param name="bShade">1. shade the area;or </param>
        ///<param name="bShade">2. white area.</param>
        protected override void FillEnclosedArea(bool bShade)
        {
            // Shading turns _Series into a light filled polygon with a white outline and no
            // legend. It is built from the points of _EnclosedAreaDataStore, and if that store is
            // null the series stays empty.
            if (bShade == true)
            {
                _Series.FillBrush = new SolidColorBrush(Color.FromRgb((byte)240, (byte)245, (byte)250));
                _Series.SetVisualElementVisibility(PlotSeriesVisualElements.Fill, true);
                _Series.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, false);
                _Series.LineColour = Colors.White;
                _Series.Label = "";
                IPlotDataStore _HullDataStore = _Series.DataSource as IPlotDataStore;
                if (_EnclosedAreaDataStore != null)
                {

                    foreach (PairDouble aPoint in _EnclosedAreaDataStore.PointArray)
                    {
                        // Points are appended to whatever _Series already holds. The series starts
                        // empty because InitializePlotGraph creates a new one on each
                        // initialization.
                        _HullDataStore.AddPoint(aPoint.x, aPoint.y);
                    }
                }
                _Series.LineStyle = LineStyle.SolidLine;
                _Series.SymbolStyle = SymbolStyle.None;
            }
            else
            {
                // When there is no shading, a fill brush is still assigned, but the fill, the line
                // and the symbols are all hidden, so the series draws nothing.
                _Series.FillBrush = new SolidColorBrush(Color.FromRgb((byte)250, (byte)250, (byte)250));
                _Series.SetVisualElementVisibility(PlotSeriesVisualElements.Fill, false);
                _Series.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, false);
                _Series.LineColour = Colors.White;
                _Series.Label = "";
                _Series.LineStyle = LineStyle.NoLine;
                _Series.SymbolStyle = SymbolStyle.None;
            }
        }
        protected override void InitializeEnclosedAreaData(ref bool bShowDumpLine, ref bool bShowWeepLine)
        {
            // Stale label references are dropped before the base class rebuilds the enclosed-area
            // data.
            if (curveAnnotationList.Count > 0)
                curveAnnotationList.Clear();
            base.InitializeEnclosedAreaData(ref bShowDumpLine, ref bShowWeepLine);

        }
        /// <summary>
        /// Returns axis limits, taking index 0 of the range lists as x and index 1 as y.
        /// isOriginalLines chooses whether the range covers all lines or only the enclosed region.
        /// </summary>
        internal AxesOptions GetStageAxesOptions(DiagramTray trayData, bool isOriginalLines = true)
        {
            AxesOptions axes = new AxesOptions();

            var trayResultData = trayData.ReturnData;

            List<double> IndexZero_MaxValue = null;
            List<double> IndexZero_MinValue = null;
            if (isOriginalLines == true)
            {
                IndexZero_MaxValue = GetAllLinesTrayRangeData(trayData, true);
                IndexZero_MinValue = GetAllLinesTrayRangeData(trayData, false);
            }
            else
            {
                IndexZero_MaxValue = GetEnclosedTrayRangeData(trayData, true);
                IndexZero_MinValue = GetEnclosedTrayRangeData(trayData, false);
            }

            // Each range is first widened by 5%. For an x range of 10..100 this gives XMin 9.5 and
            // XMax 105.
            axes.XMin = IndexZero_MinValue[0] * 0.95;
            axes.YMin = IndexZero_MinValue[1] * 0.95;
            axes.XMax = IndexZero_MaxValue[0] * 1.05;
            axes.YMax = IndexZero_MaxValue[1] * 1.05;


            double range = axes.XMax - axes.XMin;
            // When the minimum is small compared with the span, it is lowered by a further 4% of
            // the span and clamped at 0. In the example, the span is 95.5 and 9.5 / 95.5 ≈ 0.1 <
            // 0.95, so XMin becomes 9.5 − 3.82 = 5.68. A zero span skips this step.
            if (range != 0 && (axes.XMin / range) < 0.95)
            {
                axes.XMin = axes.XMin - range * 0.04;
                if (axes.XMin < 0)
                    axes.XMin = 0;
            }

            range = axes.YMax - axes.YMin;
            if (range != 0 && (axes.YMin / range) < 0.95)
            {
                axes.YMin = axes.YMin - range * 0.04;
                if (axes.YMin < 0)
                    axes.YMin = 0;
            }

            // The operating point must stay visible. A maximum below it is raised to 1.05 times
            // the point's coordinate, and a minimum above it is lowered to exactly the point's
            // coordinate.
            if (axes.XMax < trayData.ReturnData.ActualOperationPoint[0])
                axes.XMax = trayData.ReturnData.ActualOperationPoint[0] * 1.05;
            if (axes.YMax < trayData.ReturnData.ActualOperationPoint[1])
                axes.YMax = trayData.ReturnData.ActualOperationPoint[1] * 1.05;
            if (axes.XMin > trayData.ReturnData.ActualOperationPoint[0])
                axes.XMin = trayData.ReturnData.ActualOperationPoint[0];
            if (axes.YMin > trayData.ReturnData.ActualOperationPoint[1])
                axes.YMin = trayData.ReturnData.ActualOperationPoint[1];


            return axes;
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// return info
        /// </summary>
        /// <param name="info"></param>
        protected void NotifyPropertyChanged(string info)
        {
            // The handler is called only when at least one listener is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        /// <summary>
        /// Replaces the data store of every series with a thinned copy. ratio must not be zero, or
        /// the integer division throws a DivideByZeroException.
        /// </summary>
        protected void SimplifyData(int ratio)
        {
            List<IDataSeries> sl = new List<IDataSeries>();
            // The collection is copied with ToList before the loop, so the series can be changed
            // safely while iterating.
            foreach (IDataSeries ds in _PlotGraphSource.DataSeriesCollection.ToList<IDataSeries>())
            {
                DataStore store = ds.DataSource as DataStore;
                DataStore storeNew = new DataStore();
                // step is the number of points skipped after each point that is kept. For example,
                // 100 points with ratio 10 give step 10.
                int step = store.Count / ratio;
                // Stores of 10 points or fewer are kept as they are.
                if (store.Count > 10)
                {
                    storeNew.Add(store[0]);
                    for (int i = 0; i < store.Count - 1; i++)
                    {
                        // The loop's i++ combined with i += step moves i forward by step + 1 each
                        // time. With 100 points and step 10, it keeps indices 0, 11, 22, …, 88,
                        // and the line after the loop adds index 99.
                        storeNew.Add(store[i]);
                        i += step;
                    }

                    storeNew.Add(store[store.Count - 1]);
                }
                else
                {
                    storeNew = store;
                }
                // The series is given the new store. When the store was short, this is the
                // original store object.
                ds.DataSource = storeNew;

            }
        }
    }
}
