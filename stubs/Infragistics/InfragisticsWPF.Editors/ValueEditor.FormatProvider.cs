// Stand-in for Infragistics.Windows.Editors.ValueEditor.FormatProvider: the culture/format
// provider used to show and parse the value.
using System;
using System.Windows;

namespace Infragistics.Windows.Editors
{
    public abstract partial class ValueEditor
    {
        public static readonly DependencyProperty FormatProviderProperty = DependencyProperty.Register("FormatProvider", typeof(IFormatProvider), typeof(ValueEditor));

        public IFormatProvider FormatProvider { get { return (IFormatProvider)GetValue(FormatProviderProperty); } set { SetValue(FormatProviderProperty, value); } }
    }
}
