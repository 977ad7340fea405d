/*
 * Dispatch event arguments that add a settable Cancel flag at DispId 2 to the inherited Simulation
 * at DispId 1.
 */
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL
{
    [ComImport]
    [Guid("9b00c933-9b8d-4c6c-a4b2-fd5937dc0db9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface ISimulationBeforeCalculateEventArgs : ISimulationEventArgs
    {
        [DispId(2)]
        bool Cancel { get ; set ; }
    }
}
