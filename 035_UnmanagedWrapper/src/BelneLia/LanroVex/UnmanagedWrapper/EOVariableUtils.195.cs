// Stand-in for the engine's EO variable helpers that the grid forms call. No custom modeler (ACM) engine runs here, so
// an ACM block has no degrees-of-freedom state to report (0).
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class EOVariableUtils
    {
        public static int GetACMBlockDOF(string blockId)
        {
            return 0;
        }
    }
}
