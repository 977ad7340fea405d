using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    // Properties that the forms set on the MM controls; the control templates read them.

    public partial class MMGroupBox
    {
        /// <summary>False hides the group's content and leaves the header.</summary>
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register(
            "IsExpanded", typeof(bool), typeof(MMGroupBox), new FrameworkPropertyMetadata(true, (d, e) =>
            {
                var content = ((MMGroupBox)d).Content as UIElement;
                if (content != null)
                {
                    content.Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed;
                }
            }));

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }
    }

    public partial class MMSpinBox
    {
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            "Minimum", typeof(double), typeof(MMSpinBox), new FrameworkPropertyMetadata(double.MinValue));

        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum", typeof(double), typeof(MMSpinBox), new FrameworkPropertyMetadata(double.MaxValue));

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }
    }

    public partial class MMOptionGroup
    {
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(
            "CornerRadius", typeof(CornerRadius), typeof(MMOptionGroup), new FrameworkPropertyMetadata(new CornerRadius()));

        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
    }

    public partial class MMCheckBox
    {
        public static readonly DependencyProperty IsThreeStateProperty = DependencyProperty.Register(
            "IsThreeState", typeof(bool), typeof(MMCheckBox), new FrameworkPropertyMetadata(false));

        public bool IsThreeState
        {
            get { return (bool)GetValue(IsThreeStateProperty); }
            set { SetValue(IsThreeStateProperty, value); }
        }
    }

    public partial class MMValueEdit
    {
        /// <summary>Fewest decimals the value is shown with.</summary>
        public static readonly DependencyProperty MinDecimalsProperty = DependencyProperty.Register(
            "MinDecimals", typeof(int), typeof(MMValueEdit), new FrameworkPropertyMetadata(0));

        public int MinDecimals
        {
            get { return (int)GetValue(MinDecimalsProperty); }
            set { SetValue(MinDecimalsProperty, value); }
        }
    }

    public partial class MMVariableEdit
    {
        public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register(
            "TextWrapping", typeof(TextWrapping), typeof(MMVariableEdit), new FrameworkPropertyMetadata(TextWrapping.NoWrap));

        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum", typeof(double), typeof(MMVariableEdit), new FrameworkPropertyMetadata(double.MaxValue));

        public TextWrapping TextWrapping
        {
            get { return (TextWrapping)GetValue(TextWrappingProperty); }
            set { SetValue(TextWrappingProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }
    }

    public partial class MMComboEdit
    {
        private string _itemsBindableProperties;

        /// <summary>Binds the list of items, written as BindableProperties.</summary>
        public string ItemsBindableProperties { get { return _itemsBindableProperties; } set { _itemsBindableProperties = value; MMBindableProperties.Apply(this, value); } }
    }
}
