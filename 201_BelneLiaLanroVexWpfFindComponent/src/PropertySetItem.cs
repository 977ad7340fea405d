/*
 * PropertySetItem is a property entry shown in both lists of the create-property dialog. Only
 * IsChecked raises change notifications, so code can tick or untick a row's box.
 */
using System.ComponentModel;

namespace BelneLia.LanroVex.WpfFindComponent
{
    class PropertySetItem : INotifyPropertyChanged
    {
        public string Name { get; set; }
        public string Alias { get; set; }


        bool _isChecked;
        /// <summary>
        /// Setting IsChecked always raises PropertyChanged, even when the value is unchanged.
        /// </summary>
        public bool IsChecked 
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
