/*
 * Ties a StreamPropertyInfo to a label's display name, chosen units, row number and left margin,
 * all plain stored values.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class StreamPropertyLabel
    {
        private string _displayName;

        private string _selectedUnits;

        private int _iActualRowNum;

        private StreamPropertyInfo _propertyInfo;

        private double _leftMargin;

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

        public string SelectedUnits
        {
            get
            {
                return _selectedUnits;
            }
            set
            {
                _selectedUnits = value;
            }
        }

        /// <summary>
        /// Holds a reference to the info object, so edits to that object are visible through every
        /// label that points at it.
        /// </summary>
        public StreamPropertyInfo PropertyInfo
        {
            get
            {
                return _propertyInfo;
            }
            set
            {
                _propertyInfo = value;
            }
        }

        public double LeftMargin
        {
            get
            {
                return _leftMargin;
            }
            set
            {
                _leftMargin = value;
            }
        }

        /// <summary>
        /// RowNum reads and writes _iActualRowNum and is 0 until set.
        /// </summary>
        public int RowNum
        {
            get
            {
                return _iActualRowNum;
            }
            set
            {
                _iActualRowNum = value;
            }
        }
    }
}
