using System;
using System.IO;
using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    /// <summary>
    /// Shows the PDF document of a PdfViewerScreenSubject in a browser control: a local file directly,
    /// anything downloaded through a temporary copy.
    /// </summary>
    public class PdfViewerScreen : ScreenContentControl
    {
        private readonly WebBrowser _viewer = new WebBrowser();
        private Stream _document;

        public PdfViewerScreen()
        {
            ScreenFactoryKey = "PdfViewerScreen";
            Content = _viewer;
        }

        public override async void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
#pragma warning disable 618
            var subject = screenSubject as PdfViewerScreenSubject;
#pragma warning restore 618
            if (subject == null)
                return;
            if (!string.IsNullOrEmpty(subject.ScreenHeader))
                Header = subject.ScreenHeader;

            _document = (screenState as PdfViewerScreenState)?.CachedDownloadStream
                ?? await DocumentSource.OpenAsync(container, subject.DocumentUri, subject.UseCustomDownloader, subject.CustomDownloader, subject.CustomDownloaderKey);
            if (_document is FileStream file)
            {
                _viewer.Navigate(new Uri(file.Name));
                return;
            }
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            using (FileStream target = File.Create(copy))
            {
                _document.Position = 0;
                _document.CopyTo(target);
            }
            _viewer.Navigate(new Uri(copy));
        }

        public override ScreenState SaveState()
        {
            return new PdfViewerScreenState(this) { CachedDownloadStream = _document };
        }
    }
}
