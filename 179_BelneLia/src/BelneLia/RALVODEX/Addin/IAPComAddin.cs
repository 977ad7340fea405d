using System.Runtime.InteropServices;
using BelneLia.RALVODEX.Addin.WorkbookData;
// using Interop_APWIZARDLib; (the wizard type library: none of its types is used here)

namespace BelneLia.RALVODEX.Addin
{
    /// <summary>
    /// Dual interface, so COM clients can call it through the vtable or through IDispatch.
    /// </summary>
    [ComImport, ComVisible(true), Guid("298308AA-64C4-4EC4-999A-0A1B9A6EA0B7"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAPComAddin
    {
        /// <summary>
        /// DispIds are part of the COM contract; late-bound callers use these numbers.
        /// </summary>
        [DispId(1)]
        IPropertiesXLApp PropertiesXLApp { get; }

        [DispId(2)]
        void ShowHelp(string helpId);
    }
}
