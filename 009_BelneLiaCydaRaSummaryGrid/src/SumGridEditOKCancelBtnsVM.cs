using System.ComponentModel;

namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// View model of the OK/Cancel panel of the summary grid editor: exposes the edited tab, whose
    /// result filter and orientation the panel's options bind to.
    /// </summary>
    public class SumGridEditOKCancelBtnsVM : INotifyPropertyChanged
    {
        private SummaryGridTab _tab;

        public SummaryGridTab Tab
        {
            get { return _tab; }
            set
            {
                if (_tab != value)
                {
                    _tab = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Tab"));
                    }
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
