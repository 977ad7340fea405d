// Stand-in for Infragistics.Windows.DataPresenter.FieldItem's Visibility (a bindable property) and for the
// field layout's FieldItems.
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldItem
    {
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(FieldItem),
            new PropertyMetadata(Visibility.Visible));

        public Visibility Visibility { get { return (Visibility)GetValue(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
    }

    public partial class FieldLayout
    {
        public IEnumerable<Field> FieldItems { get { return Fields; } }
    }
}
