// Stand-in for Infragistics.Windows.Editors.XamCheckEditor: a value editor whose Value is a (nullable) boolean shown
// as IsChecked; a left click toggles it unless read-only.
using System;
using System.Windows;
using System.Windows.Input;

namespace Infragistics.Windows.Editors
{
    public class XamCheckEditor : ValueEditor
    {
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(XamCheckEditor),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((XamCheckEditor)d).Value = e.NewValue));
        public static readonly DependencyProperty IsThreeStateProperty = DependencyProperty.Register("IsThreeState", typeof(bool), typeof(XamCheckEditor),
            new FrameworkPropertyMetadata(false));

        static XamCheckEditor()
        {
            ValueTypeProperty.OverrideMetadata(typeof(XamCheckEditor), new FrameworkPropertyMetadata(typeof(bool)));
        }

        public bool? IsChecked { get { return (bool?)GetValue(IsCheckedProperty); } set { SetValue(IsCheckedProperty, value); } }
        public bool IsThreeState { get { return (bool)GetValue(IsThreeStateProperty); } set { SetValue(IsThreeStateProperty, value); } }

        protected override void OnValueChanged(object oldValue, object newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            bool? isChecked = newValue == null || newValue == DBNull.Value ? (bool?)null : Convert.ToBoolean(newValue);
            if (IsChecked != isChecked)
                IsChecked = isChecked;
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (IsReadOnly || !IsEnabled)
                return;
            IsChecked = IsChecked == true ? (IsThreeState ? (bool?)null : false) : IsChecked == null ? false : true;
            e.Handled = true;
        }
    }
}
