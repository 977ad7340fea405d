using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    /// <summary>
    /// COM interface used by the hosting add-in to show and close the wizard.
    /// </summary>
    [Guid("86BF056C-329E-49C3-B2E8-84F320ADC560")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IExcelAddinInterop
    {
        /// <summary>
        /// The host passes the add-in, node and owner window handle as COM values; pMainNode is
        /// expected to hold an IHNode.
        /// </summary>
        [DispId(1)]
        void ShowDialog(object pAddin, object pMainNode, string sCellName, int _hwnd);

        [DispId(2)]
        void CloseDialog();
    }
}
