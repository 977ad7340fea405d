// Stand-in for the engine's ApplicationTypeVb enumeration (the values of the ApplTypeCS scalar
// the callers compare: 0 and 3 are the applications that take thermosiphon piping).
namespace ATVInterfacesVB
{
    public enum ApplicationTypeVb
    {
        SHELL_TUBE = 0,
        PLATE_FIN = 3
    }
}
