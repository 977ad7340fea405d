using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    /// <summary>
    /// Shows the RTF document of an RtfViewerScreenSubject, read only. A saved state's cached download is
    /// shown again without downloading.
    /// </summary>
    public class RtfViewerScreen : ScreenContentControl
    {
        private readonly RichTextBox _viewer = new RichTextBox { IsReadOnly = true, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        private Stream _document;

        public RtfViewerScreen()
        {
            ScreenFactoryKey = "RtfViewerScreen";
            Content = _viewer;
        }

        public override async void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
#pragma warning disable 618
            var subject = screenSubject as RtfViewerScreenSubject;
#pragma warning restore 618
            if (subject == null)
                return;
            if (!string.IsNullOrEmpty(subject.ScreenHeader))
                Header = subject.ScreenHeader;
            if (subject.DocumentFormat == RtfDocumentFormat.Docx)
                throw new NotSupportedException("The RTF viewer shows RTF documents only: " + subject.DocumentUri);

            _document = (screenState as RtfViewerScreenState)?.CachedDownloadStream
                ?? await DocumentSource.OpenAsync(container, subject.DocumentUri, subject.UseCustomDownloader, subject.CustomDownloader, subject.CustomDownloaderKey);
            _document.Position = 0;
            new TextRange(_viewer.Document.ContentStart, _viewer.Document.ContentEnd).Load(_document, DataFormats.Rtf);
        }

        public override ScreenState SaveState()
        {
            return new RtfViewerScreenState(this) { CachedDownloadStream = _document };
        }
    }
}
