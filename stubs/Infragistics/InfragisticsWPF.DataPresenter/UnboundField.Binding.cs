// Stand-in for UnboundField.Binding: the binding that gives an unbound field's cell values.
using System.Windows.Data;

namespace Infragistics.Windows.DataPresenter
{
    public partial class UnboundField
    {
        public BindingBase Binding { get; set; }
    }
}
