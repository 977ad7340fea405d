using System;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.Commands
{
    /// <summary>
    /// Raised by the grid when the unit combo in a column header picks another item.
    /// </summary>
    public class GridColHeaderSelectChangeCommand : EDRCommand<ColumnHeaderComboSelectChangeArgs>
    {
        public GridColHeaderSelectChangeCommand(Action<ColumnHeaderComboSelectChangeArgs> execute) : base(execute)
        {
        }
    }

    /// <summary>
    /// Raised by the grid when the user has changed a cell's value.
    /// </summary>
    public class GridCellValueUpdatedCommand : EDRCommand<GridCellValueUpdatedArgs>
    {
        public GridCellValueUpdatedCommand(Action<GridCellValueUpdatedArgs> execute) : base(execute)
        {
        }
    }

    /// <summary>
    /// Raised by the grid when the user adds a record.
    /// </summary>
    public class GridNewRecordAddCommand : EDRCommand<GridNewRecordAddArgs>
    {
        public GridNewRecordAddCommand(Action<GridNewRecordAddArgs> execute) : base(execute)
        {
        }
    }
}
