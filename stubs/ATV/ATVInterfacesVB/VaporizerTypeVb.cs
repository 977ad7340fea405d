// Stand-in for the engine's VaporizerTypeVb enumeration (the VaporizerType scalar; 2 is the
// thermosiphon reboiler with piping, as the callers test it).
namespace ATVInterfacesVB
{
    public enum VaporizerTypeVb
    {
        THERMOSIPHON_REBOILER_PIPING = 2
    }
}
