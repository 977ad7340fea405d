/*
 * Dispatch event arguments that add a read-only NeedValues flag at DispId 2 beside the inherited
 * Simulation at DispId 1.
 */
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL
{
    [ComImport]
    [Guid ("d136229d-3bec-4cb4-8d6c-305c20a8d67b")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface ISimulationConnectEventArgs : ISimulationEventArgs
    {
        [DispId(2)]
        bool NeedValues { get ; }
    }
}
