/*
 * Carries one summary-table cell as an untyped value, a format string and a declared Type.
 */
using System;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class StreamSummaryCellValue
    {
        private object _value;

        private string _format;

        private Type _dataType;

        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        public string Format
        {
            get
            {
                return _format;
            }
            set
            {
                _format = value;
            }
        }

        /// <summary>
        /// Nothing checks that Value's runtime type matches DataType; a value-type Value is boxed
        /// when stored.
        /// </summary>
        public Type DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
            }
        }
    }
}
