// Stand-in for the engine's EO variable helpers that the grid forms call. No custom modeler (ACM) engine runs here to count
// an ACM block's degrees of freedom, so every block reports 0 (the form shows it as square).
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
