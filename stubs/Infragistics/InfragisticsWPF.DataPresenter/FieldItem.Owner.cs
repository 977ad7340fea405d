// Stand-in for FieldItem.Owner: the field layout a field item belongs to (a Field's own Owner).
namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldItem
    {
        public FieldLayout Owner
        {
            get
            {
                var asField = this as Field;
                return asField == null ? null : asField.Owner;
            }
        }
    }
}
