/*
 * Describes one stream property: a key name, a display name, an engine name, the units offered for
 * it and a sequence of default qualifier key/value pairs.
 */
using System.Collections.Generic;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class StreamPropertyInfo
    {
        private string _propName;

        private string _displayName;

        private string _engineName;

        private IEnumerable<string> _unitsSource;

        private IEnumerable<KeyValuePair<string, string>> _defaultQualities;

        public string PropName
        {
            get
            {
                return _propName;
            }
            set
            {
                _propName = value;
            }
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

        public string EngineName
        {
            get
            {
                return _engineName;
            }
            set
            {
                _engineName = value;
            }
        }

        /// <summary>
        /// The setter keeps the caller's sequence, not a copy. A lazy query runs again each time it
        /// is enumerated, and changes to a mutable list show through here.
        /// </summary>
        public IEnumerable<string> UnitsSource
        {
            get
            {
                return _unitsSource;
            }
            set
            {
                _unitsSource = value;
            }
        }

        /// <summary>
        /// Pairs come back in the order the given sequence yields them, and duplicate keys are not
        /// rejected.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> DefaultQualities
        {
            get
            {
                return _defaultQualities;
            }
            set
            {
                _defaultQualities = value;
            }
        }
    }
}
