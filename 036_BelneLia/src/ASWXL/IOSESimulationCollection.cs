/*
 * Dispatch collection of simulations. Item uses DispId 0, the COM default member, so script
 * callers can index the collection directly by location or name.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL
{
    [ComImport]
    [Guid ("160EDA58-ECF5-4121-B388-9A0B37D16CCF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IOSESimulationCollection
    {
        [DispId(0)]
        IASWSimulation Item([In]Object loc_or_name);
        [DispId(1)]
        int Count();
        [DispId(2)]
        IASWSimulation Add([In]string location);
        [DispId(3)]
        void Remove([In]Object loc_or_name);
    }
}
