namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// Empty public type with no members.
    /// </summary>
    public partial class MoleStructCompressor
    {
    }
}
