/*
 * Orders grid cells for sorting: a cell lacking a record or field sorts before any complete cell,
 * and two such cells compare equal. Complete cells are ranked by their record's data item index
 * first, then by field index within the same record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.LanroVex.MMControls
{
    class CellComparer : IComparer<Cell>
    {
        public int Compare(Cell x, Cell y)
        {

            if (x.Record == null || x.Field == null)
            {
                if(y.Record == null || y.Field == null)
                {
                    return (0);
                }
            }

            // Reached with an incomplete x only when y is complete, so x goes first.
            if (x.Record == null || x.Field == null )
            {
                return (-1);
            }

            if (y.Record == null || y.Field == null)
            {
                return (1);
            }
            else
            {
                // Example: a cell at data item 2, field 5 sorts before one at data item 3, field
                // 0, returning -1, because the field is only compared when the records match.
                if(x.Record.DataItemIndex != y.Record.DataItemIndex)
                {
                    if (x.Record.DataItemIndex < y.Record.DataItemIndex)
                    {
                        return (-1);
                    }
                    else
                    {
                        return (1);
                    }
                }
                else
                {
                    if (x.Field.Index == y.Field.Index)
                    {
                        return (0);
                    }
                    else if (x.Field.Index < y.Field.Index)
                    {
                        return (-1);
                    }
                    else
                    {
                        return (1);
                    }
                }
            }
        }
    }
}
