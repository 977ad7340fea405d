namespace BelneLia.LanroVex.UnmanagedWrapper;

/// <summary>
/// Passes the engine's answer on whether the APED databank system is installed (non-zero when it is).
/// </summary>
public static class APEDInstalled
{
    public static int GetapedM()
    {
        return Module1.getaped();
    }
}
