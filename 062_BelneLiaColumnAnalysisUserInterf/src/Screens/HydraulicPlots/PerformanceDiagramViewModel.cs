using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using BelneLia.Visualisation.Controls.Plot;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// The column performance diagram of the current stage: the tray stability diagram for a
    /// trayed stage, the packing diagram for a packed one, both drawn into one graph, and the
    /// stage's messages.
    /// </summary>
    public class PerformanceDiagramViewModel : INotifyPropertyChanged, IColumnPerformancePlot
    {
        private readonly HydraulicPlotsViewData _HydraulicPlotsViewData;
        private readonly IColumnAnalyzerModel _CAModel;
        private readonly string _ColumnOptionKey;
        private readonly StabilityDiagramViewModel _TrayDiagram;
        private readonly PackingDiagramViewModel _PackingDiagram;
        private List<CAMessage> _Messages = new List<CAMessage>();
        private bool _MsgPopupShow;
        private bool _ShowLegned;

        public event EventHandler PlotUpdatedEvent;

        public event PropertyChangedEventHandler PropertyChanged;

        public PerformanceDiagramViewModel(IUnityContainer container, HydraulicPlotsViewData hydraulicPlotsViewData, bool isReporting, string columnOptionKey)
        {
            _HydraulicPlotsViewData = hydraulicPlotsViewData;
            _ColumnOptionKey = columnOptionKey;
            _CAModel = container.Resolve<IColumnAnalyzerModel>();
            PlotGraphSource = new Graph();
            RibbonData = new ColumnPerformancePlotRibbonData(this);
            _TrayDiagram = new StabilityDiagramViewModel(container, hydraulicPlotsViewData, isReporting, columnOptionKey, PlotGraphSource);
            _PackingDiagram = new PackingDiagramViewModel(container, hydraulicPlotsViewData, isReporting, columnOptionKey, PlotGraphSource);
            _TrayDiagram.PlotUpdatedEvent += Diagram_PlotUpdatedEvent;
            _PackingDiagram.PlotUpdatedEvent += Diagram_PlotUpdatedEvent;
            LegendVisual = new CALegendVisual();
        }

        public Graph PlotGraphSource { get; private set; }

        public ColumnPerformancePlotRibbonData RibbonData { get; private set; }

        public CALegendVisual LegendVisual { get; private set; }

        public bool ShowLegned
        {
            get { return _ShowLegned; }
            set { _ShowLegned = value; OnPropertyChanged("ShowLegned"); }
        }

        /// <summary>The messages of the current stage.</summary>
        public List<CAMessage> Messages
        {
            get { return _Messages; }
            private set { _Messages = value; OnPropertyChanged("Messages"); OnPropertyChanged("hasMessages"); }
        }

        public bool hasMessages
        {
            get { return _Messages != null && _Messages.Count > 0; }
        }

        public bool MsgPopupShow
        {
            get { return _MsgPopupShow; }
            set { _MsgPopupShow = value; OnPropertyChanged("MsgPopupShow"); }
        }

        /// <summary>
        /// Redraws the current stage with the diagram that fits its section type and reloads the
        /// stage's messages.
        /// </summary>
        public void Refresh()
        {
            if (_HydraulicPlotsViewData == null)
            {
                return;
            }
            StageType stageType = _HydraulicPlotsViewData.CurrentStageType;
            if (stageType == StageType.TrayRating || stageType == StageType.TraySizing
                || stageType == StageType.TrayRatingWithUserSubroutine || stageType == StageType.TraySizingWithUserSubroutine)
            {
                _TrayDiagram.Refresh(RibbonData);
            }
            else if (stageType != StageType.None)
            {
                _PackingDiagram.Refresh(RibbonData);
            }

            CASectionRange section = _HydraulicPlotsViewData.GetCASectionRange(_HydraulicPlotsViewData.CurrentStage);
            List<CAMessage> sectionMessages = section == null ? null : _CAModel.GetSectionMessages(_ColumnOptionKey, section.SectionKey);
            Messages = sectionMessages == null ? new List<CAMessage>()
                : sectionMessages.Where(m => m.StageNumber == _HydraulicPlotsViewData.CurrentStage).ToList();
        }

        public void OnClosed()
        {
            _TrayDiagram.PlotUpdatedEvent -= Diagram_PlotUpdatedEvent;
            _PackingDiagram.PlotUpdatedEvent -= Diagram_PlotUpdatedEvent;
        }

        private void Diagram_PlotUpdatedEvent(object sender, EventArgs e)
        {
            PlotUpdatedEvent?.Invoke(this, EventArgs.Empty);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
