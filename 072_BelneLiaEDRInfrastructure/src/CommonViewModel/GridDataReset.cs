/*
 * Delegates for grid notifications: selection of data, row or cell, a change to a named variable,
 * and a reset that passes the view model and its DataTable.
 */
using System;
using System.Data;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public delegate void GridDataSelected(Int32 nData);
    public delegate void GridRowSelected(Int32 nRow);
    public delegate void GridCellSelected(BasicDataTypes.GridCoord coord);
    public delegate void GridDataChanged(string varName);

    public delegate void GridDataReset(EDRBaseGridViewModel sneder, DataTable tableData);
}
