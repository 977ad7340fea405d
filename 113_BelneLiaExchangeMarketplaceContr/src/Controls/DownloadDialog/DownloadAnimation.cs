namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.DownloadDialog
{
    /// <summary>
    /// The loading animation as the download dialogs show it while a download runs.
    /// </summary>
    public class DownloadAnimation : LoadAnimation
    {
    }
}
