/*
 * Builds the stability diagram for one tray stage by looking up that stage's diagram data and one
 * section's result data in the shared hydraulic plots view data, then drawing them on a plot
 * graph. The constructor stores the stage number, section key and graph, then configures the
 * graph's axes once through InitGraphData. Refresh redraws the plot, either as the enclosed area
 * or as all original curves depending on the ribbon setting, then thins the data and applies an
 * absolute axis range. Lines drawn through the base class reach the PlotLine override, which picks
 * colour and style by line name.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.Visualisation.Controls.Plot;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    public class SimpleStabilityDiagramVM : StabilityDiagramVMBase
    {
        /// <summary>
        /// Key into AllTrayDiagramData; it stays -1 until the constructor assigns the caller's
        /// stage number.
        /// </summary>
        private Int32 _StageNumber = -1;
        private String _SectionKey = string.Empty;

        /// <summary>
        /// Returns null instead of throwing when the section key is absent, and Refresh then skips
        /// drawing.
        /// </summary>
        protected override CASectionResultDataBase TrayResultData
        {
            get
            {
                if (_HydraulicPlotsViewData.SectionsResultData.ContainsKey(_SectionKey))
                {
                    return _HydraulicPlotsViewData.SectionsResultData[_SectionKey];
                }
                return null;
            }
        }

        /// <summary>
        /// The as cast also yields null when the stored entry is not a DiagramTray, so a wrong type
        /// stops Refresh the same way a missing stage does.
        /// </summary>
        protected override DiagramTray TrayDiagramData
        {
            get
            {
                if (_HydraulicPlotsViewData.AllTrayDiagramData.ContainsKey(_StageNumber))
                {
                    return _HydraulicPlotsViewData.AllTrayDiagramData[_StageNumber] as DiagramTray;
                }
                return null;
            }
        }

        public SimpleStabilityDiagramVM(IUnityContainer container, Graph graph, HydraulicPlotsViewData hydraulicPlotsViewModel, int stageNumber, String sectinKey)
            : base(hydraulicPlotsViewModel)
        {
            _StageNumber = stageNumber;
            _SectionKey = sectinKey;
            _PlotGraphSource = graph;
            // Runs after the fields are set, and supplies a new Graph when the caller passed null.
            this.InitGraphData();
        }

        /// <summary>
        /// Hides the inside labels on all four axes, the plot area, the bottom axis and the legend,
        /// and draws a rectangular border around the axes.
        /// </summary>
        public void InitGraphData()
        {
            if (_PlotGraphSource == null)
            {
                _PlotGraphSource = new Graph();
            }
            this._PlotGraphSource.Axes.SetVisualElementVisibility((PlotAxisVisualElements)PlotAxisVisualElements.LeftAxisInsideLabels, false);
            this._PlotGraphSource.LegendPosition = GraphElementPosition.None;
            this._PlotGraphSource.Axes.SetVisualElementVisibility((PlotAxisVisualElements)PlotAxisVisualElements.PlotArea, false);
            this._PlotGraphSource.Axes.SetVisualElementVisibility((PlotAxisVisualElements)PlotAxisVisualElements.BottomAxis, false);
            this._PlotGraphSource.Axes.SetVisualElementVisibility((PlotAxisVisualElements)PlotAxisVisualElements.BottomAxisInsideLabels, false);
            this._PlotGraphSource.Axes.SetVisualElementVisibility((PlotAxisVisualElements)PlotAxisVisualElements.TopAxisInsideLabels, false);
            this._PlotGraphSource.Axes.SetVisualElementVisibility((PlotAxisVisualElements)PlotAxisVisualElements.RightAxisInsideLabels, false);
            this._PlotGraphSource.AxesStyle = (PlotAxesStyle)PlotAxesStyle.RectangularBorder;
        }


        public void Refresh(ColumnPerformancePlotRibbonData columnPerformancePlotRibbonViewModel)
        {

            // If any input is missing, the method returns before the graph is reset, so the
            // previous plot stays on screen.
            if (TrayResultData == null || TrayDiagramData == null || columnPerformancePlotRibbonViewModel == null)
            {
                return;
            }

            try
            {
                // Resets the graph with empty titles before new curves are added.
                InitializePlotGraph(false, String.Empty, String.Empty, String.Empty);

                if (!columnPerformancePlotRibbonViewModel.IsDrawAllCurves)
                {
                    PlotEnclosedArea(string.Empty, String.Empty, String.Empty);
                }
                else
                {
                    PlotOriginalCurves(String.Empty, String.Empty, String.Empty);
                }

                // Runs after the curves are drawn and before the axis range is set.
                SimplifyData(30);
                // Uses the same draw-all flag as the curve choice, so the range can match the
                // curves that were drawn.
                AxesOptions axesRange = GetStageAxesOptions(TrayDiagramData, columnPerformancePlotRibbonViewModel.IsDrawAllCurves);
                SetPlotAxis(axesRange);
            }
            catch
            {
            }

        }

        private void SetPlotAxis(AxesOptions axesRange)
        {
            // A null or zero range leaves the axes as InitializePlotGraph left them.
            if (axesRange != null && !axesRange.IsZero())
            {
                IGraphAxis LeftAxis = _PlotGraphSource.Axes.GetAxis(PlotAxisID.YAxis1);
                IGraphAxis axis = _PlotGraphSource.Axes.GetAxis(PlotAxisID.XAxis1);
                // Clears any zoom on both axes before they are made linear and given the absolute
                // minimum and maximum from the range.
                LeftAxis.ZoomReset();
                axis.ZoomReset();

                LeftAxis.Scaling = PlotAxisScaling.Linear;
                axis.Scaling = PlotAxisScaling.Linear;

                axis.DataRange.SetAbsolute(axesRange.XMin, axesRange.XMax, false);
                LeftAxis.DataRange.SetAbsolute(axesRange.YMin, axesRange.YMax, false);
            }
        }

        #region base override
        /// <summary>
        /// Colour and line style come from DiagramLineLabelAndColor by line name, and the enum name
        /// becomes the series label passed to PlotLineSub together with the value 30.
        /// </summary>
        protected override void PlotLine(List<double> valL, List<double> valY, OrigialLineName origialLineName, Boolean bShowLegend)
        {
            Color locColor = DiagramLineLabelAndColor.FindLineColor(origialLineName);
            LineStyle lineStyle = DiagramLineLabelAndColor.GetTrayLineStyle(origialLineName);
            PlotLineSub(valL, valY, origialLineName.ToString(), locColor, bShowLegend, 30, lineStyle);
        }
        #endregion
    }
}
