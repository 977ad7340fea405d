namespace Belnelia.ExchangerDesign.Infrastructure
{
    /// <summary>
    /// Interface used by global services to determine if the browser
    /// has been activated or deactivated
    /// We need a separate interface for the browser because the CommonShell will try to do some basic
    /// clean up of events for native screens, that are not appropriate for a browser
    /// </summary>
    public interface IEDRBrowserActiveChanged
    {
        /// <summary>
        /// The browser has been activated
        /// </summary>
        void BrowserActive();

        /// <summary>
        /// The browser has been deactivated
        /// </summary>
        void BrowserDeactived();
    }
}
