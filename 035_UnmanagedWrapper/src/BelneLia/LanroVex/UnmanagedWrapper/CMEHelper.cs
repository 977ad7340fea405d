using static Module1;

namespace BelneLia.LanroVex.UnmanagedWrapper;

/// <summary>
/// Keeps the engine's hybrid-model library in step with the installed hybrid models.
/// </summary>
public static class CMEHelper
{
    /// <summary>Action 1 adds the model to the hybrid-model library, action 2 removes it.</summary>
    public static void RefreshHybridModelLibrary(string modelName, int sensor, int action)
    {
        CMErefreshHybridModel(modelName, sensor, action);
    }
}
