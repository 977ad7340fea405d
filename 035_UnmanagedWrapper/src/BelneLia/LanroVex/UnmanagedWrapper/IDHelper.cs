namespace BelneLia.LanroVex.UnmanagedWrapper;

/// <summary>
/// Holds no members.
/// </summary>
public class IDHelper
{
}
