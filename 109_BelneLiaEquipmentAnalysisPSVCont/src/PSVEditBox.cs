using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The value box of the PSV forms: a text editor showing Value (of type ValueType). A typed value below
    /// ValueLowLimit is not taken; the box keeps the last accepted value.
    /// </summary>
    public class PSVEditBox : UserControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(PSVEditBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        private readonly XamTextEditor _editor = new XamTextEditor();
        private bool _checkLowLimit;

        public PSVEditBox()
        {
            ValueType = typeof(double);
            ValueLowLimit = double.NaN;
            _editor.SetBinding(XamTextEditor.ValueProperty, new Binding("Value") { Source = this, Mode = BindingMode.OneWay });
            _editor.EditModeEnded += (s, e) => Accept(_editor.Text);
            Content = _editor;
        }

        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }

        public Type ValueType { get; set; }

        public double ValueLowLimit { get; set; }

        public IUnityContainer uContainer { get; set; }

        /// <summary>From now on typed values are checked against ValueLowLimit.</summary>
        public void SetValueValidationRule()
        {
            _checkLowLimit = true;
        }

        private void Accept(string text)
        {
            if (ValueType == typeof(string))
            {
                Value = text;
                return;
            }
            double number;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number)
                || ((_checkLowLimit || !double.IsNaN(ValueLowLimit)) && number < ValueLowLimit))
            {
                _editor.Value = Value;
                return;
            }
            Value = ValueType == typeof(int) ? (object)(int)number : number;
        }
    }

    /// <summary>The name box of a scenario: a PSVEditBox for text, labelled for the host product it runs in.</summary>
    public class PSVOneIDEditBox : PSVEditBox
    {
        public PSVOneIDEditBox()
        {
            ValueType = typeof(string);
        }

        public string Host { get; set; }
    }
}
