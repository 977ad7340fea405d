// Stand-in for ValueEditor.IsValueValid: whether the editor's text converts to its value type (any text when no
// value type is set).
using System;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Windows.Editors
{
    public abstract partial class ValueEditor
    {
        public bool IsValueValid
        {
            get
            {
                if (ValueType == null || ValueType == typeof(string) || string.IsNullOrEmpty(Text)) return true;
                try
                {
                    TypeDescriptor.GetConverter(ValueType).ConvertFromString(null, CultureInfo.CurrentCulture, Text);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
