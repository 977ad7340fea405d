/*
 * Delegate for handlers called when a column-header combo selection changes, given the grid and
 * the change arguments.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public delegate void ColumnHeaderComboSelectChanged(EDRDataGridCtrl sender, BelneLia.EDR.Infrastructure.BasicDataTypes.ColumnHeaderComboSelectChangeArgs args);
}
