/*
 * Delegate for handlers told that a cell in an EDRDataGridCtrl changed, given the grid and the
 * update arguments.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public delegate void CellContentChanged(EDRDataGridCtrl sneder, BelneLia.EDR.Infrastructure.BasicDataTypes.GridCellValueUpdatedArgs args);
}
