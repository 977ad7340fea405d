using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Root object of ASW extensions
    /// </summary>
    [ComImport]
    [Guid("17e31d84-f261-48ea-9bcd-ccf79ced5582")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IOSEApplication
    {
        /// <summary>
        /// DispIds are fixed in the COM contract; renumbering them breaks late-bound callers.
        /// </summary>
        [DispId(1)]
        IOSEWorkbook ActiveWorkbook { get; }
        [DispId(2)]
        IOSEWorkbook FindWorkbook(_Workbook excel);
       
        /// <summary>
        /// Runs a command chosen by its name string.
        /// </summary>
        [DispId(3)]
        bool ExecuteCommand(string commandType);
        /// <summary>
        /// Invokes a specified method with passed arguments in specified object type.
        /// </summary>
        /// <param name="type">Class name: Bridge, TimeSeriesManager, DynamicSimulationEnvelopeManager, 
        /// DynamicSimulationDistillationTemperaturesManager, LockUpdatesController, VariablesController.</param>
        /// <param name="method">Method name</param>
        /// <param name="args">Specified it with data required by method. Beware the typos of method details.</param>
        /// <returns>Returns the result. Invocation error is caught and then NULL is returned.</returns>
        [DispId(4)]
        object Invoke(string type, string method, object args);
    }
}
