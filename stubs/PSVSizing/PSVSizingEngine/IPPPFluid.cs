// Stands in for PSVSizingEngine.IPPPFluid, the sizing engine's physical property package fluid.
namespace PSVSizingEngine
{
    public interface IPPPFluid
    {
    }
}
