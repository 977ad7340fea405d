using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using BelneLia.Visualisation.Controls.Plot;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// One stage in the carousel: a small performance diagram of the stage (tray or packing by the
    /// section it lies in), its messages and whether it is the checked stage.
    /// </summary>
    public class CarouselItemViewModel : INotifyPropertyChanged
    {
        private readonly ColumnPerformancePlotRibbonData _RibbonData;
        private readonly SimpleStabilityDiagramVM _TrayDiagram;
        private readonly SimplePackingDiagramViewModel _PackingDiagram;
        private bool _IsChecked;
        private List<CAMessage> _Messages = new List<CAMessage>();

        public event PropertyChangedEventHandler PropertyChanged;

        public CarouselItemViewModel(IUnityContainer container, int stageNumber, CASectionRange sectionInfo, HydraulicPlotsViewData hydraulicPlotsData, string optionKey, ColumnPerformancePlotRibbonData ribbonData)
        {
            StageNumber = stageNumber;
            SectionInfo = sectionInfo;
            OptionKey = optionKey;
            _RibbonData = ribbonData;
            PlotGraphSource = new Graph();
            if (sectionInfo != null)
            {
                bool isPacking = sectionInfo.StageType == StageType.PackRating || sectionInfo.StageType == StageType.PackSizing
                    || sectionInfo.StageType == StageType.PackRatingWithUserSubroutine || sectionInfo.StageType == StageType.PackSizingWithUserSubroutine;
                if (isPacking)
                {
                    _PackingDiagram = new SimplePackingDiagramViewModel(container, PlotGraphSource, hydraulicPlotsData, stageNumber, sectionInfo.SectionKey);
                }
                else
                {
                    _TrayDiagram = new SimpleStabilityDiagramVM(container, PlotGraphSource, hydraulicPlotsData, stageNumber, sectionInfo.SectionKey);
                }
            }
        }

        public int StageNumber { get; private set; }

        public CASectionRange SectionInfo { get; private set; }

        public string OptionKey { get; private set; }

        public string SectionKey
        {
            get { return SectionInfo == null ? null : SectionInfo.SectionKey; }
        }

        public Graph PlotGraphSource { get; private set; }

        public bool IsChecked
        {
            get { return _IsChecked; }
            set { _IsChecked = value; OnPropertyChanged("IsChecked"); }
        }

        /// <summary>The messages of this stage; setting them updates OperatingStatus.</summary>
        public List<CAMessage> Messages
        {
            get { return _Messages; }
            set
            {
                _Messages = value ?? new List<CAMessage>();
                OnPropertyChanged("Messages");
                OnPropertyChanged("OperatingStatus");
            }
        }

        public CAMessageTypeStatus OperatingStatus
        {
            get { return CAMessageTypeStatusHelper.GetStatus(_Messages); }
        }

        /// <summary>Redraws the stage diagram with the current ribbon options.</summary>
        public void Refresh()
        {
            if (_TrayDiagram != null)
            {
                _TrayDiagram.Refresh(_RibbonData);
            }
            if (_PackingDiagram != null)
            {
                _PackingDiagram.Refresh(_RibbonData);
            }
            OnPropertyChanged("PlotGraphSource");
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
