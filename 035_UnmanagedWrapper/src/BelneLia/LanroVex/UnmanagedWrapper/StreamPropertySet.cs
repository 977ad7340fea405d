/*
 * Groups StreamPropertyInfo items under a display name.
 */
using System.Collections.Generic;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class StreamPropertySet
    {
        private string _displayName;

        private IList<StreamPropertyInfo> _propertyInfos;

        public StreamPropertySet()
        {
            _propertyInfos = new List<StreamPropertyInfo>();
        }

        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }

        /// <summary>
        /// Get-only and returns the list created in the constructor, so it is never null, and
        /// callers add or remove items through it directly.
        /// </summary>
        public IList<StreamPropertyInfo> PropertyInfos
        {
            get
            {
                return _propertyInfos;
            }
        }
    }
}
