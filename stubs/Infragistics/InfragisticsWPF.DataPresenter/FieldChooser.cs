// Stand-in for Infragistics.Windows.DataPresenter.FieldChooser: lists the fields of a layout, filtered and grouped.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldChooser : Control
    {
        public ObservableCollection<FieldChooserFilter> FieldFilters { get; } = new ObservableCollection<FieldChooserFilter>();
        public ObservableCollection<FieldChooserGroup> FieldGroups { get; } = new ObservableCollection<FieldChooserGroup>();
        public FieldChooserGroup CurrentFieldGroup { get; set; }
        public Visibility FieldGroupSelectorVisibility { get; set; }
    }
}
