using System.ComponentModel;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// One item of an <see cref="AesCheckListBox"/>: its content and whether it is checked.
    /// </summary>
    public class AesCheckListBoxItem : INotifyPropertyChanged
    {
        private bool _isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public object Content { get; set; }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (_isChecked != value)
                {
                    _isChecked = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsChecked"));
                }
            }
        }
    }
}
