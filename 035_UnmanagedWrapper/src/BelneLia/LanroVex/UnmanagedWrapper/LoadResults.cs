/*
 * Wraps native result-loading calls: CanLoad turns a native integer check into a bool, DoLoad does
 * nothing, and Restart makes one native host call.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class LoadResults
    {
        public LoadResults()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CanLoad()
        {
            // Any nonzero native result means loading is possible; 0 gives false and 2 gives true.
            return Module1.GRchkLoadResults() == 0 ? false : true;
        }
        public void DoLoad()
        {
        }
        public void Restart()
        {
            HappFuncs.HappSetHostM();
        }
    }
}
