/*
 * Holds one stream's descriptive fields: name, sub-stream, phase, source and destination blocks, a
 * tear-stream flag, a user description and a tooltip. Each property is a plain get/set over a
 * private field with no validation.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class StreamInfo
    {
        private string _name;

        private string _subStream;

        private string _phase;

        private string _sourceBlock;

        private string _destinationBlock;

        private bool _isTearStream;

        private string _userDescription;

        private string _toolTip;

        /// <summary>
        /// The class does not implement INotifyPropertyChanged, so a WPF binding does not refresh
        /// when any of these setters runs after the view has read the value.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string SubStream
        {
            get
            {
                return _subStream;
            }
            set
            {
                _subStream = value;
            }
        }

        public string Phase
        {
            get
            {
                return _phase;
            }
            set
            {
                _phase = value;
            }
        }

        public string SourceBlock
        {
            get
            {
                return _sourceBlock;
            }
            set
            {
                _sourceBlock = value;
            }
        }

        public string DestinationBlock
        {
            get
            {
                return _destinationBlock;
            }
            set
            {
                _destinationBlock = value;
            }
        }

        /// <summary>
        /// The U1 attributes marshal this bool as one byte across interop calls instead of the
        /// four-byte default.
        /// </summary>
        public bool IsTearStream
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _isTearStream;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _isTearStream = value;
            }
        }

        /// <summary>
        /// No constructor assigns defaults, so any string property that was never set reads as
        /// null.
        /// </summary>
        public string UserDescription
        {
            get
            {
                return _userDescription;
            }
            set
            {
                _userDescription = value;
            }
        }

        public string ToolTip
        {
            get
            {
                return _toolTip;
            }
            set
            {
                _toolTip = value;
            }
        }
    }
}
