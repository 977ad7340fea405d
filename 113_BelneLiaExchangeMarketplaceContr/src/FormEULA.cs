using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// The licence agreement of a document set in its popup window: read from the downloaded set or from the
    /// server, with Accept and Decline (the window's dialog result) or, when only viewed, Close.
    /// </summary>
    public class FormEULA : UserControl
    {
        private readonly DocumentSetInfo _Info;
        private readonly bool _ShowCloseButton;
        private readonly RichTextBox _Text = new RichTextBox { IsReadOnly = true, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };

        /// <summary>Whether the licence shown last can be accepted (it is asked for before a download or purchase).</summary>
        public static bool CanPress { get; private set; }

        public Window parentWindow { get; set; }
        public List<FrameworkElement> NonDraggableItems { get; private set; }

        public event MouseEventHandler PreviewMouseMoveEvent2;
        public event MouseButtonEventHandler PreviewMouseLeftButtonDownEvent2;

        public FormEULA(DocumentSetInfo info, IMainControl mainControl, bool showCloseButton, bool readServerLicenseOnly, double zoom, bool isFromPurchase, bool showModel)
        {
            _Info = info;
            _ShowCloseButton = showCloseButton;
            CanPress = !showCloseButton;
            LayoutTransform = new ScaleTransform(zoom, zoom);

            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(4) };
            if (showCloseButton)
            {
                buttons.Children.Add(NewButton(ResourceLoader.LoadString("Close"), null, showModel));
            }
            else
            {
                buttons.Children.Add(NewButton(ResourceLoader.LoadString(isFromPurchase ? "AcceptAndContinue" : "AcceptAndDownload"), true, showModel));
                buttons.Children.Add(NewButton(ResourceLoader.LoadString("Decline"), false, showModel));
            }
            var panel = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Bottom);
            panel.Children.Add(buttons);
            panel.Children.Add(_Text);
            Content = panel;
            NonDraggableItems = new List<FrameworkElement> { _Text, buttons };

            PreviewMouseMove += (s, e) => { if (PreviewMouseMoveEvent2 != null) PreviewMouseMoveEvent2(s, e); };
            PreviewMouseLeftButtonDown += (s, e) => { if (PreviewMouseLeftButtonDownEvent2 != null) PreviewMouseLeftButtonDownEvent2(s, e); };

            LoadLicense(readServerLicenseOnly);
        }

        /// <summary>The agreement from the set's local folder, else (or when asked) from the server; RTF or plain text.</summary>
        private void LoadLicense(bool readServerLicenseOnly)
        {
            string text;
            try
            {
                string local = Path.Combine(DownloadLocalHelper.GetDocumentSetFolder(_Info), _Info.AgreementFile ?? string.Empty);
                text = !readServerLicenseOnly && File.Exists(local)
                    ? File.ReadAllText(local)
                    : SPServiceHelper.ReadFileContentAsStringFromDocumentSet(_Info.DocumentSetRelativeUrl + "/" + _Info.AgreementFile);
            }
            catch (Exception)
            {
                text = ResourceLoader.LoadString("AgreementError_Reload");
            }
            var range = new TextRange(_Text.Document.ContentStart, _Text.Document.ContentEnd);
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(text ?? string.Empty)))
                range.Load(stream, text != null && text.StartsWith(@"{\rtf") ? DataFormats.Rtf : DataFormats.Text);
        }

        /// <summary>A button closing the window with the result (none when only viewed).</summary>
        private Button NewButton(string text, bool? result, bool showModel)
        {
            var button = new Button { Content = text, MinWidth = 80, Margin = new Thickness(4, 0, 0, 0) };
            button.Click += (s, e) =>
            {
                if (parentWindow == null) return;
                if (showModel && result.HasValue)
                    parentWindow.DialogResult = result;
                else
                    parentWindow.Close();
            };
            return button;
        }
    }
}
