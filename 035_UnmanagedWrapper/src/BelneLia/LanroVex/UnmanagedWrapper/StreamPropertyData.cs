/*
 * Holds three settable strings: a display name, an engine name and a user property set name. All
 * start null and none is checked.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class StreamPropertyData
    {
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public string EngineName
        {
            get { return _engineName; }
            set { _engineName = value; }
        }

        public string UserPropertySetName
        {
            get { return _userPropertySetName; }
            set { _userPropertySetName = value; }
        }

        private string _displayName;
        private string _engineName;
        private string _userPropertySetName;        
    }
}
