/*
 * Dispatch interface for a workbook linked to simulations. It exposes the active simulation, the
 * simulation collection, the underlying Excel workbook, the working directory and a lookup of
 * simulations by name.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Workbook object reprents an Excel workbook that is 
    ///	connected to a simulation.
    /// </summary>
    [ComImport]
    [Guid ("3c3e4b62-afbc-48ed-bf9e-397ee315bcce")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IOSEWorkbook
    {
        /// <summary>
        /// These large DispIds must match the COM object's own, because calls go through IDispatch
        /// by number.
        /// </summary>
        [DispId(1610743808)]
        ISimulation ActiveSimulation
        {
            get;
            set;
        }
        [DispId(1610743812)]
        bool IsConnected { get; }
        [DispId(1610743813)]
        bool IsValid { get; }
        [DispId(1610743814)]
        string Name { get; }
        [DispId(1610743817)]
        IOSESimulationCollection Simulations { get; }
        [DispId(1610743818)]
        Microsoft.Office.Interop.Excel.Workbook UnderlyingObject { get; }
        [DispId(1610743820)]
        string WorkingDirectory { get; }

        [DispId(1610743822)]
        IOSESimulation GetSimulationByName(String name);
    }
}
