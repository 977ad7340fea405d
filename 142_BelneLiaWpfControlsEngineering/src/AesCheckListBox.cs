using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    ///       Checklist box control which displays Items with check boxes,
    /// which can be used to select multiple values as needed.
    /// </summary>
    public class AesCheckListBox : Control
    {
        /// <summary>
        /// Identifies the <see cref="ItemsSource"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable<AesCheckListBoxItem>), typeof(AesCheckListBox));

        /// <summary>
        /// Initializes static members of the <see cref="AesCheckListBox"/> class.
        /// </summary>
        static AesCheckListBox()
        {
            // Without this key the control would use Control's empty default template, and it
            // would render nothing at all.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesCheckListBox),
                new FrameworkPropertyMetadata(typeof(AesCheckListBox)));
        }

        /// <summary>
        ///     Gets or sets ItemsSource property of the ListBox.
        /// </summary>
        public IEnumerable<AesCheckListBoxItem> ItemsSource
        {
            // Typed to AesCheckListBoxItem, so a source of other item types fails the cast here
            // when read through this property.
            get { return (IEnumerable<AesCheckListBoxItem>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
    }
}
