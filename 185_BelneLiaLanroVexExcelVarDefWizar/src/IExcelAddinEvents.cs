using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    /// <summary>
    /// Events raised by the wizard to the hosting add-in.
    /// </summary>
    [Guid("699207CD-0246-4240-9400-4083AFCA7F79")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IExcelAddinEvents
    {
        /// <summary>
        /// Dispatch IDs continue from the interop interface's 1 and 2, so both interfaces use
        /// distinct IDs.
        /// </summary>
        [DispId(3)]
        void OnWizardClosed();

        [DispId(4)]
        void OnNameChanged(string newName);
    }
}
