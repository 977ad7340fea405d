/*
 * Drives a carousel of per-stage plot items built from shared hydraulic plot data, and keeps the
 * selected item in step with that data's CurrentStage in both directions. Choosing an item through
 * SelectedItemSV writes its stage into the data, while the data's refresh and stage-changed events
 * call DoSomeRefresh, which finds the matching item and re-selects it. Refresh pulls each item's
 * stage messages from the model, refreshes the items and then rebuilds the warning list from items
 * whose status is not Normal. Fixed pixel sizes give the layout its dimensions. OnClosed must be
 * called to detach the event handlers that the constructor attaches.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using Microsoft.Practices.Unity;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Class CACarouselViewModel.
    /// </summary>
    public class CACarouselViewModel : INotifyPropertyChanged, IColumnPerformancePlot
    {
        /// <summary>
        /// Re-syncs the selections with the data's CurrentStage. The warning selection mirrors the
        /// main selection only when that item is in the warning list; otherwise it is set to null.
        /// </summary>
        private void DoSomeRefresh()
        {
            // Fast path: the main selection already shows the current stage, so only the warning
            // selection needs updating.
            if (_SelectedItemSV != null && _HydraulicPlotsData != null && _SelectedItemSV.StageNumber == _HydraulicPlotsData.CurrentStage)
            {
                if (WarningCarouselItemViewModelCollection.IndexOf(_SelectedItemSV) != -1)
                {
                    _SelectedItemSVWarning = _SelectedItemSV;
                }
                else
                {
                    _SelectedItemSVWarning = null;
                }
                OnPropertyChanged("SelectedItemSVWarning");
            }
            else
            {
                // Searches for the item whose stage matches CurrentStage. The search stops at the
                // first match, and if no item matches, both selections are left as they were.
                foreach (CarouselItemViewModel item in CarouselItemViewModelCollection)
                {
                    if (item.StageNumber == _HydraulicPlotsData.CurrentStage)
                    {
                        // Assigns the field directly instead of going through SelectedItemSV, so
                        // CurrentStage is not written back to the data it was just read from.
                        _SelectedItemSV = item;
                        _SelectedItemSV.IsChecked = true;
                        OnPropertyChanged("SelectedItemSV");

                        if (WarningCarouselItemViewModelCollection.IndexOf(_SelectedItemSV) != -1)
                        {
                            _SelectedItemSVWarning = _SelectedItemSV;
                        }
                        else
                        {
                            _SelectedItemSVWarning = null;
                        }
                        OnPropertyChanged("SelectedItemSVWarning");
                        break;
                    }

                }
            }
        }
        /// <summary>
        /// These are static, so changing either value changes the layout sizes reported by every
        /// instance.
        /// </summary>
        internal static double SimpSDMarginSize = 3.0;// nb pixels larger to the left and to the right of the plot itemcontrol
        internal static double SimpSDSize = 130.0; // height and width of sim plot
        /// <summary>
        /// Stays NaN until ScrollViewPanelWidth is first assigned.
        /// </summary>
        private double _ScrollViewWidth = double.NaN;
        private string _sOptKey;
        /// <summary>
        /// Model from the IoC 
        /// </summary>
        private IColumnAnalyzerModel iCAModel;
        /// <summary>
        /// Simplified SectionData
        /// </summary>
        private HydraulicPlotsViewData _HydraulicPlotsData;
        public HydraulicPlotsViewData HydraulicPlotsData
        {
            get
            {
                return _HydraulicPlotsData;
            }
        }
        /// <summary>
        /// One instance is created per carousel and is passed to every item, so all the items share
        /// the same ribbon data.
        /// </summary>
        protected ColumnPerformancePlotRibbonData _RibbonData;


        /// <summary>
        /// Initializes a new instance of the <see cref="CACarouselViewModel" /> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="hydraulicPlotsdata">The hydraulic plots data.</param>
        /// <param name="sOptkey">The option key.</param>
        public CACarouselViewModel(IUnityContainer container, HydraulicPlotsViewData hydraulicPlotsdata, string sOptkey)
        {
            // The ribbon data is created before the input checks, so RibbonData is never null,
            // even when the constructor returns early.
            _RibbonData = new ColumnPerformancePlotRibbonData(this);

            _sOptKey = sOptkey;

            // On early return, no items are built, no events are subscribed and the data stays
            // null, so the carousel is left empty.
            if (hydraulicPlotsdata == null || hydraulicPlotsdata.SectionsRange == null || hydraulicPlotsdata.SectionsRange.Count == 0 || container == null)
            {
                return;
            }

            iCAModel = container.Resolve<IColumnAnalyzerModel>();
            _HydraulicPlotsData = hydraulicPlotsdata;

            // These handlers keep this view model reachable from the data until OnClosed removes
            // them.
            _HydraulicPlotsData.RefreshEvent += HydraulicPlotsData_RefreshEvent;
            _HydraulicPlotsData.CurrentStageChangedEvent += HydraulicPlotsData_CurrentStageChangedEvent;

            CarouselItemViewModel finalSV = null;
            // Builds one item per stage to plot, in StagesForPlot order. If several entries share
            // the current stage, the last of them becomes the initial selection.
            foreach (var item in _HydraulicPlotsData.StagesForPlot)
            {
                CarouselItemViewModel itemvm = new CarouselItemViewModel(container, item.StageNumber, item.SectionInfo, hydraulicPlotsdata, _sOptKey, _RibbonData);
                _CarouselItemViewModelCollection.Add(itemvm);
                if (hydraulicPlotsdata.CurrentStage == item.StageNumber)
                {
                    finalSV = itemvm;
                }
            }

            // Default to first plot
            if (finalSV != null)
            {
                this.SelectedItemSV = finalSV;
            }
            else
            {
                // When no item matches CurrentStage, the first item is selected. Going through the
                // setter then writes that item's stage into the data as CurrentStage.
                this.SelectedItemSV = _CarouselItemViewModelCollection[0];
            }
        }


        /// <summary>
        /// Handles the RefreshEvent event of the _HydraulicPlotsData object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void HydraulicPlotsData_RefreshEvent(object sender, EventArgs e)
        {
            DoSomeRefresh();
        }



        private void HydraulicPlotsData_CurrentStageChangedEvent(object sender, EventArgs e)
        {
            DoSomeRefresh();
        }


        /// <summary>
        /// With the defaults, this is 130 + 3 × 2 = 136 pixels.
        /// </summary>
        public double SimpSDSizeTotal
        {
            get
            {
                return SimpSDSize + SimpSDMarginSize * 2;
            }
        }

        public double ScrollViewWidth
        {
            get
            {
                return _ScrollViewWidth;
            }
        }

        public double ScrollViewPanelWidth
        {
            set
            {
                // Reserves 60 pixels of the panel width; for example, a panel width of 800 gives a
                // ScrollViewWidth of 740.
                _ScrollViewWidth = value - 60;
                OnPropertyChanged("ScrollViewWidth");
            }
        }

        public double ScrollViewHeight
        {
            get
            {

                // With the defaults, this is 136 + 35 = 171 pixels.
                return SimpSDSizeTotal + 35;
            }
        }

        public double CarouseViewMinHeight
        {
            get
            {
                // With the defaults, this gives 171 + 5 = 176 pixels.
                return ScrollViewHeight + 5.0; // A little extra space for margins between cells
            }
        }

        public double CarouseViewMinWidth
        {
            get
            {
                // With the defaults, this is 136 × 5 + 30 = 710 pixels.
                return SimpSDSizeTotal * 5 + 30; // 5 visual cells
            }
        }

        internal ColumnPerformancePlotRibbonData RibbonData
        {
            get
            {
                return _RibbonData;
            }
        }

        private ObservableCollection<CarouselItemViewModel> _CarouselItemViewModelCollection = new ObservableCollection<CarouselItemViewModel>();
        /// <summary>
        /// Carousel ItemViewModel Collection 
        /// </summary>
        public ObservableCollection<CarouselItemViewModel> CarouselItemViewModelCollection
        {
            get { return _CarouselItemViewModelCollection; }
            set
            {
                _CarouselItemViewModelCollection = value;
                OnPropertyChanged("CarouselItemViewModelCollection");
            }
        }

        private CarouselItemViewModel _SelectedItemSV;
        /// <summary>
        /// Selected ItemViewModel
        /// </summary>
        public CarouselItemViewModel SelectedItemSV
        {
            get
            {
                return _SelectedItemSV;
            }
            set
            {
                // A new selection is checked and its stage is written into the shared data as
                // CurrentStage; selecting the same item again does nothing.
                if (_SelectedItemSV != value)
                {
                    _SelectedItemSV = value;
                    _SelectedItemSV.IsChecked = true;
                    _HydraulicPlotsData.CurrentStage = _SelectedItemSV.StageNumber;
                    OnPropertyChanged("SelectedItemSV");
                }
            }
        }

        private ObservableCollection<CarouselItemViewModel> _WarningCarouselItemViewModelCollection = new ObservableCollection<CarouselItemViewModel>();
        /// <summary>
        /// Carousel ItemViewModel Collection 
        /// </summary>
        public ObservableCollection<CarouselItemViewModel> WarningCarouselItemViewModelCollection
        {
            get { return _WarningCarouselItemViewModelCollection; }
            set
            {
                _WarningCarouselItemViewModelCollection = value;
                OnPropertyChanged("WarningCarouselItemViewModelCollection");
            }
        }

        private CarouselItemViewModel _SelectedItemSVWarning;

        /// <summary>
        /// Selected ItemViewModel
        /// </summary>
        public CarouselItemViewModel SelectedItemSVWarning
        {
            get
            {
                return _SelectedItemSVWarning;
            }
            set
            {
                // Null is accepted here and only clears the warning selection, leaving
                // CurrentStage unchanged.
                if (_SelectedItemSVWarning != value)
                {
                    _SelectedItemSVWarning = value;
                    if (_SelectedItemSVWarning != null)
                    {
                        _SelectedItemSVWarning.IsChecked = true;
                        _HydraulicPlotsData.CurrentStage = _SelectedItemSVWarning.StageNumber;
                    }
                    OnPropertyChanged("SelectedItemSVWarning");
                }
            }
        }

        /// <summary>
        /// Returns -1 when nothing is selected or when the selected item is no longer in the list,
        /// for example after Refresh has rebuilt the list without it.
        /// </summary>
        public int GetIndexOfSelectedItemSVWarning()
        {
            return WarningCarouselItemViewModelCollection.IndexOf(SelectedItemSVWarning);
        }

        public int GetIndexOfSelectedItemSV()
        {
            return CarouselItemViewModelCollection.IndexOf(SelectedItemSV);
        }

        public void Refresh()
        {
            // Each section result covers an inclusive range of stages, and every item inside that
            // range has its messages reloaded and is refreshed. An item that falls inside two
            // overlapping ranges is processed twice.
            foreach (KeyValuePair<string, CASectionResultDataBase> tConSectionresult in _HydraulicPlotsData.SectionsResultData)
            {
                // Both stage numbers are nullable; reading .Value when one of them is null throws
                // an InvalidOperationException.
                int index = tConSectionresult.Value.StartStageNumber.Value;
                int index2 = tConSectionresult.Value.EndtStageNumber.Value;
                foreach (CarouselItemViewModel item in _CarouselItemViewModelCollection)
                {

                    // For example, a section covering stages 3 to 5 updates the items for stages
                    // 3, 4 and 5, but not stage 6.
                    if (item.StageNumber >= index && item.StageNumber <= index2)
                    {
                        List<CAMessage> allSectionMessages = iCAModel.GetSectionMessages(item.OptionKey, item.SectionKey);
                        // When the model returns null for a section, the item keeps its previous
                        // messages and is still refreshed.
                        if (allSectionMessages != null)
                        {
                            List<CAMessage> stageMessages = new List<CAMessage>();
                            foreach (CAMessage message in allSectionMessages)
                            {
                                // Keeps only the messages for this item's own stage out of all the
                                // messages for its section.
                                if (message.StageNumber == item.StageNumber)
                                {
                                    stageMessages.Add(message);
                                }
                            }
                            item.Messages = stageMessages;
                        }

                        item.Refresh();
                    }
                }
            }

            // The warning list is rebuilt only after every item has been refreshed, and it keeps
            // the order of the main collection. The warning selection itself is not changed here.
            WarningCarouselItemViewModelCollection.Clear();
            foreach (CarouselItemViewModel itemvm in _CarouselItemViewModelCollection)
            {
                if (itemvm.OperatingStatus != CAMessageTypeStatus.Normal)
                {
                    WarningCarouselItemViewModelCollection.Add(itemvm);
                }
            }
            // Checks the selected item again if it still shows the current stage, without raising
            // any selection change.
            if (_SelectedItemSV != null && _SelectedItemSV.StageNumber == _HydraulicPlotsData.CurrentStage)
            {
                if (!_SelectedItemSV.IsChecked)
                {
                    _SelectedItemSV.IsChecked = true;
                }
            }
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion // INotifyPropertyChanged Members

        public void OnClosed()
        {
            // Does nothing when the constructor returned early, because no handlers were attached
            // in that case.
            if (_HydraulicPlotsData != null)
            {
                _HydraulicPlotsData.RefreshEvent -= HydraulicPlotsData_RefreshEvent;
                _HydraulicPlotsData.CurrentStageChangedEvent -= HydraulicPlotsData_CurrentStageChangedEvent;

            }
        }
    }
}
