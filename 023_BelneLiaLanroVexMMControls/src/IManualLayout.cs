/*
 * Exposes a layout's MMRecords collection, its XamDataGrid and a settable active editor.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMControls
{
    public interface IManualLayout    
    {
        MMScrollAreaRecordCollection MMRecords { get; }
        XamDataGrid DataGrid { get; }
        System.Windows.Controls.Control ActiveEditor { get; set; }
    }
}
