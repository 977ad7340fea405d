/*
 * Returns Module1's SBlocalhost result through a static managed call.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class EoVariableIOHelp
    {
        public static int GetLocalHost()
        {
            return Module1.SBlocalhost();
        }
    }
}
