namespace BelneLia.ABE.SimulationHost
{
    /// <summary>The kind of ABE server the host address points at, chosen in the host URL dialog.</summary>
    public enum ABEServerType
    {
        Personal,
        Team,
    }

    /// <summary>Whether the workspace dialog selects an existing workspace or creates a new one.</summary>
    public enum ABEWorkspaceType
    {
        Existing,
        CreateNew,
    }
}
