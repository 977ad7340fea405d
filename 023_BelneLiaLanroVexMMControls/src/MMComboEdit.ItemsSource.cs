using System.Collections;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Items source and selected item of the MM combo editor, for forms that bind the options and
    /// the choice to view model properties; they stand for ValueOptions and Value.
    /// </summary>
    public partial class MMComboEdit
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(MMComboEdit),
            new FrameworkPropertyMetadata((d, e) => ((MMComboEdit)d).ValueOptions = (IEnumerable)e.NewValue));

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(MMComboEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((MMComboEdit)d).Value = e.NewValue));

        /// <summary>
        /// Gets or sets the options listed by the combo editor.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets the chosen option; it follows the editor's Value both ways.
        /// </summary>
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Hands a value picked in the editor on to SelectedItem.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ValueProperty && !Equals(SelectedItem, e.NewValue))
            {
                SelectedItem = e.NewValue;
            }
        }
    }
}
