/*
 * Document downloader that can also handle a link clicked in a screen's document.
 */
namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    using System;

    public interface IDocumentController : IDocumentDownloader
    {
        bool HandleLinkClick(ScreenContentControl screen, string sourceDocument, Uri linkUri);
    }
}
