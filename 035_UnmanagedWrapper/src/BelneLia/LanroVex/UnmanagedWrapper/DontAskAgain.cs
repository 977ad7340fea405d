namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// Has no state or behaviour beyond construction.
    /// </summary>
    public class DontAskAgain
    {
        public DontAskAgain()
        { }
    }
}
