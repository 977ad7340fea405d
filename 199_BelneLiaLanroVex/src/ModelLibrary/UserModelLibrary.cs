/*
 * Holds one user model library as a bindable item with a display name, in-use and built-in flags,
 * and a location. Each setter raises PropertyChanged only when the value actually changes. Two
 * button captions are computed from IsBuiltIn and Location, so the setters they depend on also
 * raise change events for those captions. The categories interface is fetched from
 * ModelLibraryHelper by display name each time it is read.
 */
using BelneLia.LanroVex.Aosapfs;
using BelneLia.LanroVex.UnmanagedWrapper;


namespace BelneLia.LanroVex.ModelLibrary
{
    public class UserModelLibrary : ModelLibrary.Controls.NotifyPropertyChangedBase
    {
        private string _displayName;
        private bool _isInUse;
        private bool _isBuiltIn;
        private string _location;

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                if (_displayName != value)
                {
                    _displayName = value;
                    OnPropertyChanged("DisplayName");
                }
            }
        }

        public bool IsInUse
        {
            get { return _isInUse; }
            set
            {
                if (_isInUse != value)
                {
                    _isInUse = value;
                    OnPropertyChanged("IsInUse");
                }
            }
        }

        public bool IsBuiltIn
        {
            get
            {
                return _isBuiltIn;
            }

            // DetailButtonText and LocationButtonText both depend on IsBuiltIn, so a change here
            // announces all three to keep bound buttons current.
            set
            {
                if (_isBuiltIn != value)
                {
                    _isBuiltIn = value;
                    OnPropertyChanged("IsBuiltIn");
                    OnPropertyChanged("DetailButtonText");
                    OnPropertyChanged("LocationButtonText");
                }
            }
        }

        public string Location
        {
            get
            {
                return _location;
            }

            set
            {
                // LocationButtonText shows Location only when the library is not built in. The
                // event is raised in either case, and a built-in item simply keeps its fixed text.
                if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged("Location");
                    OnPropertyChanged("LocationButtonText");
                }
            }
        }

        /// <summary>
        /// A built-in library gets the view caption and any other library gets the edit caption,
        /// both taken from the localized resources.
        /// </summary>
        public string DetailButtonText
        {
            get
            {
                if (IsBuiltIn)
                {
                    return Localization.ModelLibraryResources.ManagerWindowGridViewButton;
                }
                else
                {
                    return Localization.ModelLibraryResources.ManagerWindowGridEditButton;
                }
            }
        }

        public string LocationButtonText
        {
            get
            {
                if (IsBuiltIn)
                {
                    return Localization.ModelLibraryResources.ManagerWindowGridLocationBuiltIn;
                }
                else
                {
                    return this.Location;
                }
            }
        }

        public IAEditCategories UnamangedIAEditCategories
        {
            get
            {
                // Returns null for a null or empty DisplayName without calling the helper.
                // Otherwise each read performs a fresh lookup by name, and nothing is cached.
                if (!string.IsNullOrEmpty(this.DisplayName))
                {
                    return ModelLibraryHelper.GetIAEditCategories(this.DisplayName);
                }
                return null;
            }
        }
    }
}
