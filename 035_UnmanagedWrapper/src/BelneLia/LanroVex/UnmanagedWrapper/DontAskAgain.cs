/*
 * Gives the partial class DontAskAgain an empty public parameterless constructor.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class DontAskAgain
    {
        public DontAskAgain()
        { }
    }
}
