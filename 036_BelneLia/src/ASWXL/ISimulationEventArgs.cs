/*
 * Base dispatch event arguments carrying the IASWSimulation concerned at DispId 1. The derived
 * argument interfaces build on it at DispId 2.
 */
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL
{
    [ComImport]
    [Guid ("779968ff-6560-476d-9b85-28b1ddf48d60")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface ISimulationEventArgs
    {
        [DispId(1)]
        IASWSimulation Simulation { get ; }
    }
}
