using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// Base of the RensaVex screens hosted by the common shell.
    /// </summary>
    public class HysysScreenControl : ScreenContentControl
    {
    }
}
