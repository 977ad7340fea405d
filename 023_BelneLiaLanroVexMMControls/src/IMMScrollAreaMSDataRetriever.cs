/*
 * Per-cell queries addressed by row and column index: whether to skip a cell on load or paste, its
 * value, whether it can be user-entered, whether it is defaulted, and a paste update that reports
 * an error message. It also extends IServiceProvider.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMControls
{
    public interface IMMScrollAreaMSDataRetriever : IServiceProvider
    {
        bool IgnoreCellOnLoaded(int rowIndex, int columnIndex);
        bool IgnoreCellOnDataPasting(int rowIndex, int columnIndex);
        object GetCellValue(int rowIndex, int columnIndex);
        bool CanBeUserEntered(int rowIndex, int columnIndex);
        bool IsCellValueDefaulted(int rowIndex, int columnIndex);
        bool UpdateCellValueOnDataPasting(int rowIndex, int columnIndex, object newValue, out string errorMessage);
    }
}
