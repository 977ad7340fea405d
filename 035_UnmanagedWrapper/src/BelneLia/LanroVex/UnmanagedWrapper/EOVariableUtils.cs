namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// Declares no members.
    /// </summary>
    public partial class EOVariableUtils
    {
    }
}
