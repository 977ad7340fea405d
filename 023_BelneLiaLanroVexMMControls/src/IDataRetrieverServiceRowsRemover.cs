/*
 * Contract for removing rows by index. The implementer reports through the out flag whether it
 * handled the removal.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMControls
{
    public interface IDataRetrieverServiceRowsRemover
    {
        void RemoveRows(IEnumerable<int> rows, out bool handled);
    }
}
