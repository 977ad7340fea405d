using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.ComponentModel;
using System.Linq;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// View model of the hydraulic plots screen of one column option: loads the column's stages and
    /// sections from the simulator, feeds the section view, the performance diagram and the
    /// stage carousel, and updates them when the analysis publishes new section results.
    /// </summary>
    public class HydraulicPlotsViewModel : INotifyPropertyChanged
    {
        private readonly IUnityContainer _Container;
        private readonly HydraulicPlotsScreenSubject _Subject;
        private readonly HydraulicPlotsScreen _Screen;
        private string _ScreenHeader;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised after the plots were redrawn for results that a run published.</summary>
        public event EventHandler RefreshPlotByRunFinished;

        public HydraulicPlotsViewModel(IUnityContainer container, HydraulicPlotsScreenSubject subject, SectionView sectionView, SectionViewInfo sectionViewInfo, HydraulicPlotsScreen screen)
        {
            _Container = container;
            _Subject = subject;
            _Screen = screen;
            HydraulicPlotsViewData = new HydraulicPlotsViewData(container, subject.ColumnOptionKey);
            LoadColumnData(sectionViewInfo);

            SectionViewVM = new SectionViewViewModel(container, HydraulicPlotsViewData);
            sectionView.DataContext = SectionViewVM;
            ColPerformanceDiagramVM = new PerformanceDiagramViewModel(container, HydraulicPlotsViewData, subject.ForReport, subject.ColumnOptionKey);
            HydraulicRibbonVM = new HydraulicRibbonViewModel(HydraulicPlotsViewData, ColPerformanceDiagramVM);
            CarouselVM = new CACarouselViewModel(container, HydraulicPlotsViewData, subject.ColumnOptionKey);
            HydraulicPlotsViewData.CurrentStageChangedEvent += HydraulicPlotsViewData_CurrentStageChangedEvent;
            if (screen != null)
            {
                screen.stabilityDiagram.DataContext = ColPerformanceDiagramVM;
                screen.caCarousel.DataContext = CarouselVM;
                screen.downcomerLoadingDiagram.DataContext = new DowncomerLoadingDiagramViewModel(container, HydraulicPlotsViewData, subject.ForReport);
            }

            _Container.Resolve<IEventAggregator>().GetEvent<CAResultUpdateEvent>().Subscribe(OnResultUpdated, true);
            _Container.Resolve<IColumnAnalyzerModel>().RegisterPlotScreen(subject.ColumnKey, subject.ColumnOptionKey);
        }

        public HydraulicPlotsViewData HydraulicPlotsViewData { get; private set; }

        public SectionViewViewModel SectionViewVM { get; private set; }

        public PerformanceDiagramViewModel ColPerformanceDiagramVM { get; private set; }

        public HydraulicRibbonViewModel HydraulicRibbonVM { get; private set; }

        public CACarouselViewModel CarouselVM { get; private set; }

        /// <summary>The screen's title; setting it also renames the screen.</summary>
        public string ScreenHeader
        {
            get { return _ScreenHeader; }
            set
            {
                _ScreenHeader = value;
                if (_Screen != null)
                {
                    _Screen.Header = value;
                }
                OnPropertyChanged("ScreenHeader");
            }
        }

        /// <summary>Reloads stages and sections (after the column changed) and redraws.</summary>
        public void ReinitializePlot()
        {
            LoadColumnData(HydraulicPlotsViewData.SectionViewInfo);
            RefreshPlots();
        }

        /// <summary>Converts the plotted data to the new unit set and redraws.</summary>
        public void RefreshPlotWhenUnitSetChanged()
        {
            HydraulicPlotsViewData.UpdatePlotDataWhenUnitChanged();
            RefreshPlots();
        }

        public void UnregisterEvent()
        {
            _Container.Resolve<IEventAggregator>().GetEvent<CAResultUpdateEvent>().Unsubscribe(OnResultUpdated);
            _Container.Resolve<IColumnAnalyzerModel>().UnRegisterPlotScreen(_Subject.ColumnKey, _Subject.ColumnOptionKey);
            HydraulicPlotsViewData.CurrentStageChangedEvent -= HydraulicPlotsViewData_CurrentStageChangedEvent;
            SectionViewVM.OnClosed();
            ColPerformanceDiagramVM.OnClosed();
            CarouselVM.OnClosed();
        }

        private void LoadColumnData(SectionViewInfo sectionViewInfo)
        {
            ISimulatorCADataProvider provider = _Container.Resolve<ISimulatorCADataProvider>();
            string optionKey = _Subject.ColumnOptionKey;
            HydraulicPlotsViewData.UpdateHydraulicPlotsViewData(provider.GetColumnInternalsData(optionKey), provider.GetSectionsKeys(optionKey).ToList(),
                provider.GetSectionsRange(optionKey), sectionViewInfo, HydraulicPlotsViewData.CurrentStage);
        }

        /// <summary>Takes results of this option's sections; a result without section clears the plots.</summary>
        private void OnResultUpdated(CAResultUpdateEventArgs args)
        {
            if (args.ConfigOptionKey != null && args.ConfigOptionKey != _Subject.ColumnOptionKey)
            {
                return;
            }
            if (args.CAResultData == null && args.SectionKey == null)
            {
                HydraulicPlotsViewData.ClearResults();
            }
            else
            {
                HydraulicPlotsViewData.UpdateResultData(args);
            }
            RefreshPlots();
            RefreshPlotByRunFinished?.Invoke(this, EventArgs.Empty);
        }

        private void RefreshPlots()
        {
            ColPerformanceDiagramVM.Refresh();
            CarouselVM.Refresh();
        }

        private void HydraulicPlotsViewData_CurrentStageChangedEvent(object sender, EventArgs e)
        {
            ColPerformanceDiagramVM.Refresh();
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
