/*
 * Drives a tray stability diagram on a shared plot graph, using the hydraulic-plot view data held
 * by the base class. Refresh rebuilds the whole plot from a ribbon snapshot. It copies the actual
 * operating point, relabels the limit lines, draws either the enclosed area or all original
 * curves, applies shading and label visibility, sets axis titles, then raises PlotUpdatedEvent.
 * ResetAddTextPosition is a plot-tracking handler. When the cursor sits near the operating point,
 * it fills the tracker text with the current stage's messages, fetched from the column analyzer
 * model resolved at construction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.Visualisation.Controls.Plot;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    public class StabilityDiagramViewModel : StabilityDiagramVMBase
    {
        protected IUnityContainer _Container;
        public IUnityContainer Container
        {
            get
            {
                return _Container;
            }
        }
        /// <summary>
        /// Resolved from the container in the constructor; ResetAddTextPosition uses it to fetch
        /// section messages.
        /// </summary>
        private IColumnAnalyzerModel iCAModel;
        public event EventHandler PlotUpdatedEvent;
        /// <summary>
        /// Column option key passed to GetSectionMessages together with the section key.
        /// </summary>
        private string _ColumnOptionKey;

        #region view model for ribbon setting
        private Dictionary<int, AxesOptions> _OriginalRange = new Dictionary<int, AxesOptions>();
        /// <summary>
        /// Read from application settings when the view model is created; InitRibbonSetting applies
        /// it as the graph title point size.
        /// </summary>
        private int _legendFontSize = global::BelneLia.ColumnAnalysis.UserInterfaces.Properties.Settings.Default.legendFontSize;
        private bool _IsAutoScaling = global::BelneLia.ColumnAnalysis.UserInterfaces.Properties.Settings.Default.IsAutoScaling;
        #endregion

        public StabilityDiagramViewModel(IUnityContainer container, HydraulicPlotsViewData hydraulicPlotsViewModel,bool isReporting, string columnOptionKey, BelneLia.Visualisation.Controls.Plot.Graph plotGraph)
            : base(hydraulicPlotsViewModel)
        {
            // On a null view data or container the constructor returns early, so the graph, the
            // column option key and the model all stay unassigned.
            if (hydraulicPlotsViewModel == null ||container == null)
                return;
            this._PlotGraphSource = plotGraph;
            this._LabelCurves = true;
            _ColumnOptionKey = columnOptionKey;


            iCAModel = container.Resolve<IColumnAnalyzerModel>();

        }

        public BelneLia.Visualisation.Controls.Plot.Graph PlotGraphSource
        {
            get
            {
                return _PlotGraphSource;
            }
        }




        /// <summary>
        /// Section result for the view data's current stage; Refresh casts it to
        /// TraySectionResultData to read the limit values.
        /// </summary>
        protected override CASectionResultDataBase TrayResultData
        {
            get { return this._HydraulicPlotsViewData.GetSecResultOfCurrentStage(); }
        }

        protected override DiagramTray TrayDiagramData
        {
            get { return this._HydraulicPlotsViewData.TrayDiagramData; }
        }



        /// <summary>
        /// Applies the settings font size and builds the axis titles from the liquid and vapor flow
        /// bases, each followed by its unit label in parentheses.
        /// </summary>
        private void InitRibbonSetting()
        {

            // Uses the legend font size read from settings at construction, not a value from the
            // ribbon.
            this._PlotGraphSource.GraphLayout.TitlePointSize = this._legendFontSize;

            // Axis
            IGraphAxis xAxis = this._PlotGraphSource.Axes.GetAxis(PlotAxisID.Bottom);
            IGraphAxis yAxis = this._PlotGraphSource.Axes.GetAxis(PlotAxisID.Left);

            // Axis title
            string liquidUnit = this._HydraulicPlotsViewData.UnitLableLiquid;
            string vaporUnit = this._HydraulicPlotsViewData.UnitLableVapor;
            string xAxisTitle = string.Empty;
            string yAxisTitle = string.Empty;
            // A liquid basis outside these four cases leaves the bottom axis title empty.
            if (this._HydraulicPlotsViewData.TrayLiquidBasis == LiquidBasisEnum.FlowBasisLiquidMassFlow)
            {
                xAxisTitle = Properties.Resources.LiquidMassFlow + " (" + liquidUnit + ")";
            }
            else if (this._HydraulicPlotsViewData.TrayLiquidBasis == LiquidBasisEnum.FlowBasisLiquidVolume)
            {
                xAxisTitle = Properties.Resources.LiquidVolumnFlow + " (" + liquidUnit + ")";
            }
            else if (this._HydraulicPlotsViewData.TrayLiquidBasis == LiquidBasisEnum.FlowBasisLiquidMassFluxTArea)
            {
                xAxisTitle = Properties.Resources.FlowBasisLiquidMassFluxTAreaUpper + " (" + liquidUnit + ")";
            }
            else if (this._HydraulicPlotsViewData.TrayLiquidBasis == LiquidBasisEnum.FlowBasisLiquidVolumeTArea)
            {
                xAxisTitle = Properties.Resources.FlowBasisLiquidVolumeTAreaUpper + " (" + liquidUnit + ")";
            }


            // As with the liquid axis, a vapor basis that matches none of the six cases gives an
            // empty left axis title.
            if (this._HydraulicPlotsViewData.TrayVapordBasis == VapordBasisEnum.FlowBasisVaporMassFlow)
            {
                yAxisTitle = Properties.Resources.VaporMassFlow + " (" + vaporUnit + ")";
            }
            else if (this._HydraulicPlotsViewData.TrayVapordBasis == VapordBasisEnum.FlowBasisVaporVolume)
            {
                yAxisTitle = Properties.Resources.VaporVolumnFlow + " (" + vaporUnit + ")";
            }
            else if (this._HydraulicPlotsViewData.TrayVapordBasis == VapordBasisEnum.FlowBasisVaporBArea)
            {
                yAxisTitle = Properties.Resources.FlowBasisVaporBAreaUpper + " (" + vaporUnit + ")";
            }
            else if (this._HydraulicPlotsViewData.TrayVapordBasis == VapordBasisEnum.FlowBasisVaporNetArea)
            {
                yAxisTitle = Properties.Resources.FlowBasisVaporNetAreaUpper + " (" + vaporUnit + ")";
            }
            else if (this._HydraulicPlotsViewData.TrayVapordBasis == VapordBasisEnum.FlowBasisVaporCSBArea)
            {
                yAxisTitle = Properties.Resources.FlowBasisVaporCSBAreaUpper + " (" + vaporUnit + ")";
            }
            else if (this._HydraulicPlotsViewData.TrayVapordBasis == VapordBasisEnum.FlowBasisVaporCSNetArea)
            {
                yAxisTitle = Properties.Resources.FlowBasisVaporCSNetAreaUpper + " (" + vaporUnit + ")";
            }

            // Assemble
            xAxis.Title = xAxisTitle;
            yAxis.Title = yAxisTitle;
        }

        public int CurrentStage
        {
            get
            {
                return _HydraulicPlotsViewData.CurrentStage;
            }
        }
        /// <summary>
        /// Order matters here. The operating point and the limit labels are set before the graph is
        /// rebuilt, and the ribbon options are applied to the curves once they exist.
        /// </summary>
        public void Refresh(ColumnPerformancePlotRibbonData ribbonData)
        {
            string invalidMsg = string.Empty;
            // Index 0 of the actual operation point is the liquid (X) value and index 1 is the
            // vapor (Y) value, matching how ResetAddTextPosition reads them.
            this.TrayDiagramData.OperatingData.OperatingPoint.X = this.TrayDiagramData.ReturnData.ActualOperationPoint[0];
            this.TrayDiagramData.OperatingData.OperatingPoint.Y = this.TrayDiagramData.ReturnData.ActualOperationPoint[1];
            // The hard cast throws if the current stage's result is not tray data; both limits are
            // turned into strings for the line labels.
            string LimitBackup = ((TraySectionResultData)TrayResultData).MaxDowncomerBackupLimit.Value.ToString();
            string LimitJetFlood = ((TraySectionResultData)TrayResultData).MaxPercentJetFloodLimit.Value.ToString();

            _DiagramLineLabelAndColor.ResetLabel(LimitBackup, LimitJetFlood);
            this.InitializePlotGraph(false, invalidMsg, this._HydraulicPlotsViewData.UnitLableLiquid, this._HydraulicPlotsViewData.UnitLableVapor);
            // The ribbon chooses between only the enclosed stable region and every original curve;
            // shading and label visibility are applied afterwards in both cases.
            if (!ribbonData.IsDrawAllCurves)
            {
                this.PlotEnclosedArea(invalidMsg, this._HydraulicPlotsViewData.UnitLableLiquid, this._HydraulicPlotsViewData.UnitLableVapor);
            }
            else
            {
                this.PlotOriginalCurves(invalidMsg, this._HydraulicPlotsViewData.UnitLableLiquid, this._HydraulicPlotsViewData.UnitLableVapor);
            }
            this.FillEnclosedArea(ribbonData.IsShadeDiagram);
            updateCurveLabelVisibility(ribbonData.ShowLabel);

            this.PlotGraphSource.Axes.SetVisualElementVisibility(BelneLia.Visualisation.Controls.Plot.PlotAxisVisualElements.TopTitle, false);
            this.PlotGraphSource.Axes.SetVisualElementVisibility(BelneLia.Visualisation.Controls.Plot.PlotAxisVisualElements.RightTitle, true);
            this.PlotGraphSource.Axes.SetVisualElementVisibility(BelneLia.Visualisation.Controls.Plot.PlotAxisVisualElements.LeftTitle, true);

            this.PlotGraphSource.AxesStyle = BelneLia.Visualisation.Controls.Plot.PlotAxesStyle.BoxedWithAxes;

            this.SetFontFamilityAndSize();


            // Runs after the graph has been rebuilt, so the axis titles and title size are applied
            // last.
            this.InitRibbonSetting();

            // Raised after all drawing is done so listeners see the finished plot.
            if (this.PlotUpdatedEvent != null)
            {
                this.PlotUpdatedEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// Stores the flag and shows or hides every curve annotation already created on the plot.
        /// </summary>
        public void updateCurveLabelVisibility(bool bShow)
        {
            this._LabelCurves = bShow;
            foreach (var ca in this.curveAnnotationList)
            {
                ca.Visible = bShow;
            }
        }



        public void SetFontFamilityAndSize()
        {

        }

        /// <summary>
        /// Looks up the label, colour and line style for the given line name and draws it with a
        /// line width of 1.
        /// </summary>
        protected override void PlotLine(List<double> valL, List<double> valY, OrigialLineName origialLineName, bool bShowLegend)
        {
            string LstrLabel = "";
            Color curColor = new Color();

            LstrLabel = DiagramLineLabelAndColor.FindLabelString(origialLineName);
            curColor = DiagramLineLabelAndColor.FindLineColor(origialLineName);
            var linestyle = DiagramLineLabelAndColor.GetTrayLineStyle(origialLineName);

            PlotLineSub(valL, valY, LstrLabel, curColor, bShowLegend, 1, linestyle);

        }


        /// <summary>
        /// Tracking handler: if the cursor lies within 1% of each axis span of the operating point,
        /// the tracker text becomes the current stage's messages.
        /// </summary>
        public void ResetAddTextPosition(object sender, PlotTrackEventArgs e)
        {
            double LiquidCurX = (double)e.GetAxisValue(PlotAxisID.Bottom);
            double LiquidCurY = (double)e.GetAxisValue(PlotAxisID.Left);

            //x,y axis length per 100
            IGraphAxis xAx = _PlotGraphSource.Axes.GetAxis(PlotAxisID.Bottom);
            double xAxislength = xAx.LinearRange.Maximum.Value - xAx.LinearRange.Minimum.Value;
            IGraphAxis yAx = _PlotGraphSource.Axes.GetAxis(PlotAxisID.Left);
            double yAxislength = yAx.LinearRange.Maximum.Value - yAx.LinearRange.Minimum.Value;

            // Tolerance is one hundredth of the visible span. Example: a bottom axis from 0 to 500
            // gives 5, so cursor X must lie within the operating point X plus or minus 5.
            xAxislength = xAxislength / 100.0;
            yAxislength = yAxislength / 100.0;

            //operation point
            double opLiquidCurX = TrayDiagramData.ReturnData.ActualOperationPoint[0];
            double opGasCurY = TrayDiagramData.ReturnData.ActualOperationPoint[1];

            if (LiquidCurX >= opLiquidCurX - xAxislength && LiquidCurX <= opLiquidCurX + xAxislength && LiquidCurY >= opGasCurY - yAxislength && LiquidCurY <= opGasCurY + yAxislength)
            {
                // Messages are fetched for the whole section and then filtered to the displayed
                // stage; with no match, e.Text is left unchanged.
                List<CAMessage> messages = iCAModel.GetSectionMessages(this._ColumnOptionKey, this.TrayResultData.SectionKey);
                if (messages != null && messages.Count > 0)
                {
                    List<CAMessage> filterMsgs = new List<CAMessage>();
                    foreach (CAMessage msg in messages)
                    {
                        if (msg.StageNumber == this.CurrentStage)
                        {
                            filterMsgs.Add(msg);
                        }
                    }

                    if (filterMsgs.Count > 0)
                    {
                        string message = "";

                        // Each message detail is followed by CRLF. Example: details A and B give
                        // A, CRLF, B, CRLF before trimming.
                        foreach (CAMessage msg in filterMsgs)
                        {
                            message += msg.MessageDetail;
                            message += "\r\n";
                        }
                        if (message.Length > 0)
                        {
                            //trim the end of last "\r\n"
                            message = message.Substring(0, message.Length - 2);
                            e.Text = message;
                        }

                    }

                }

            }
           
        }
    }

}
