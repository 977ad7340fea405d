// Stand-in for Infragistics.Windows.DataPresenter.FieldChooserGroup: the fields of one layout in a field chooser.
namespace Infragistics.Windows.DataPresenter
{
    public class FieldChooserGroup
    {
        public FieldLayout FieldLayout { get; set; }
    }
}
