namespace BelneLia.ABE.AddInContracts
{
    /// <summary>Where the simulator's call to ABE came from.</summary>
    public enum ABECallingSource
    {
    }

    /// <summary>
    /// Registered by the simulation host in the shell's container; the simulator pushes the
    /// context of an ABE call through it before the host opens its pages.
    /// </summary>
    public interface IABESimulationInterface
    {
        void setInvocationSource(ABECallingSource source);
        void setABEServerUrl(string serverURL);
        void setWorkspace(string workspace);
        void setCase(string caseName);
        void setSelectedObjects(string[] selected);
    }
}
