// Stand-in for Infragistics.Windows.Editors.ComboBoxItemsProvider and XamComboEditor.ItemsProvider: the list a combo
// editor offers, usually ComboBoxDataItems (Value shown as DisplayText).
using System.Collections;
using System.Windows;

namespace Infragistics.Windows.Editors
{
    public class ComboBoxItemsProvider
    {
        public IEnumerable ItemsSource { get; set; }

        public string DisplayMemberPath { get; set; } = "DisplayText";

        public string ValuePath { get; set; } = "Value";
    }

    public partial class XamComboEditor
    {
        public static readonly DependencyProperty ItemsProviderProperty = DependencyProperty.Register("ItemsProvider", typeof(ComboBoxItemsProvider), typeof(XamComboEditor),
            new FrameworkPropertyMetadata(null, (d, e) => ((XamComboEditor)d).OnItemsProviderChanged((ComboBoxItemsProvider)e.NewValue)));

        public ComboBoxItemsProvider ItemsProvider
        {
            get { return (ComboBoxItemsProvider)GetValue(ItemsProviderProperty); }
            set { SetValue(ItemsProviderProperty, value); }
        }

        private void OnItemsProviderChanged(ComboBoxItemsProvider provider)
        {
            DisplayMemberPath = provider != null ? provider.DisplayMemberPath : null;
            SelectedValuePath = provider != null ? provider.ValuePath : null;
            ItemsSource = provider != null ? provider.ItemsSource : null;
        }
    }
}
