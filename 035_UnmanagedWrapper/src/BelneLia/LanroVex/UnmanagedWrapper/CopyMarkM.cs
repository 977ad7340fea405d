/*
 * Declares an empty internal class that carries no state or behaviour.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    class CopyMarkM
    {
    }
}
