/*
 * Holds one row of a stream table as four strings: property name, path, value and unit.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class StreamTableItem
    {
        /// <summary>
        /// All four backing fields start null; nothing here substitutes empty strings.
        /// </summary>
        private string m_mstrPropertyName;

        private string m_mstrPath;

        private string m_mstrValue;

        private string m_mstrUnit;

        public string PropertyName
        {
            get
            {
                return m_mstrPropertyName;
            }
            set
            {
                m_mstrPropertyName = value;
            }
        }

        public string Path
        {
            get
            {
                return m_mstrPath;
            }
            set
            {
                m_mstrPath = value;
            }
        }

        /// <summary>
        /// Value is stored as text with no parsing, so its number format is whatever the setter
        /// received.
        /// </summary>
        public string Value
        {
            get
            {
                return m_mstrValue;
            }
            set
            {
                m_mstrValue = value;
            }
        }

        public string Unit
        {
            get
            {
                return m_mstrUnit;
            }
            set
            {
                m_mstrUnit = value;
            }
        }
    }
}
