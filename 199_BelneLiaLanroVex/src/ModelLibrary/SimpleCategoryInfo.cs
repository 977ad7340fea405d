/*
 * Holds one row of the category manager: the category name and its in-use flag. Change
 * notifications are raised only when a value actually differs, so rewriting the same value
 * triggers no binding updates.
 */
using BelneLia.LanroVex.ModelLibrary.Controls;


namespace BelneLia.LanroVex.ModelLibrary
{
    public class SimpleCategoryInfo : NotifyPropertyChangedBase
    {
        private bool _isInUse;
        public bool IsInUse
        {
            get 
            {
                return _isInUse;
            }
            set
            {
                if (_isInUse != value)
                {
                    _isInUse = value;
                    OnPropertyChanged(nameof(IsInUse));
                }
            }
        }


        private string _header;
        public string Header
        {
            get
            {
                return _header;
            }
            set
            {
                if (_header != value)
                {
                    _header = value;
                    OnPropertyChanged(nameof(Header));
                }
            }
        }
    }
}
