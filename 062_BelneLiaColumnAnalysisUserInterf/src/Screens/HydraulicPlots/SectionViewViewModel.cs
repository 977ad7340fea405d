using Microsoft.Practices.Unity;
using System;
using System.ComponentModel;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// View model of the section view (column drawing): which stage is shown and whether the
    /// window that adjusts the displayed stage range is open.
    /// </summary>
    public class SectionViewViewModel : INotifyPropertyChanged
    {
        private bool _IsAdjustDisplayStageRangeWindowShown;

        public event PropertyChangedEventHandler PropertyChanged;

        public SectionViewViewModel(IUnityContainer container, HydraulicPlotsViewData hydraulicPlotsViewData)
        {
            HydraulicPlotsViewData = hydraulicPlotsViewData;
            if (HydraulicPlotsViewData != null)
            {
                HydraulicPlotsViewData.CurrentStageChangedEvent += HydraulicPlotsViewData_CurrentStageChangedEvent;
            }
        }

        public HydraulicPlotsViewData HydraulicPlotsViewData { get; private set; }

        /// <summary>The stage shown; setting it makes it the current stage of all plots.</summary>
        public int StageOnShow
        {
            get { return HydraulicPlotsViewData == null ? 0 : HydraulicPlotsViewData.CurrentStage; }
            set
            {
                if (HydraulicPlotsViewData != null && value >= HydraulicPlotsViewData.StartStage && value <= HydraulicPlotsViewData.EndStage)
                {
                    HydraulicPlotsViewData.CurrentStage = value;
                }
            }
        }

        public bool IsAdjustDisplayStageRangeWindowShown
        {
            get { return _IsAdjustDisplayStageRangeWindowShown; }
            set { _IsAdjustDisplayStageRangeWindowShown = value; OnPropertyChanged("IsAdjustDisplayStageRangeWindowShown"); }
        }

        public void CloseAdjustWindow()
        {
            IsAdjustDisplayStageRangeWindowShown = false;
        }

        public void OnClosed()
        {
            CloseAdjustWindow();
            if (HydraulicPlotsViewData != null)
            {
                HydraulicPlotsViewData.CurrentStageChangedEvent -= HydraulicPlotsViewData_CurrentStageChangedEvent;
            }
        }

        private void HydraulicPlotsViewData_CurrentStageChangedEvent(object sender, EventArgs e)
        {
            OnPropertyChanged("StageOnShow");
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
