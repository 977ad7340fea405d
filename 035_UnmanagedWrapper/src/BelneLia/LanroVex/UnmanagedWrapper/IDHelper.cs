namespace BelneLia.LanroVex.UnmanagedWrapper;

/// <summary>
/// Holds no members.
/// </summary>
public partial class IDHelper
{
}
