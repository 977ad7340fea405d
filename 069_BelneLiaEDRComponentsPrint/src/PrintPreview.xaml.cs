/*
 * Builds a preview FixedDocument from images, placing one, two or four of them on each sheet.
 * SetPageSize and SetPreviewLayout must be called before AddPage, because the sheet size and
 * layout decide how each image is sized and when InitNewSection opens a new sheet. The current
 * sheet's row panels are kept in _panel and _panel2, so later images can join a sheet that is
 * already in the document. Clear drops them and starts an empty document. Closing the window only
 * hides it unless AllowClose is set.
 */
using System;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using PrintDialog = System.Windows.Controls.PrintDialog;

namespace BelneLia.EDR.Components.Print
{
    /// <summary>
    ///     Interaction logic for PrintPreview.xaml
    /// </summary>
    public partial class PrintPreview : Window
    {
        /// <summary>
        /// The numeric values are indexes, not page counts; One is the layout a new window starts
        /// with.
        /// </summary>
        public enum PagesPerPaper
        {
            One = 0,

            Two = 1,

            Four = 2,
        }

        /// <summary>
        /// Not shown in the viewer until SetDocument or Clear assigns it to Viewer.Document.
        /// </summary>
        private FixedDocument _document = new FixedDocument();
        /// <summary>
        /// Row panel of the sheet being filled. When it is null, the next two-up or four-up image
        /// opens a new sheet.
        /// </summary>
        private StackPanel _panel;

        //These are needed for 4 per page layout: 2 panels
        private StackPanel _panel2;

        private PagesPerPaper _currentLayout;
        /// <summary>
        /// Sheet size in WPF units; zero until SetPageSize is called.
        /// </summary>
        private double m_pageWidth;
        private double m_pageHeight;

        public PrintPreview()
        {
            InitializeComponent();
        }

        #region Public methods

        public void AddPage(Image img)
        {
            // Stays null unless this call opens a new sheet; only a new sheet is added to the
            // document.
            PageContent pc = null;
            var brd = new Border();
            // The source is copied into a new Image so the caller's Image keeps its parent, since
            // a WPF element can sit in only one tree.
            var imgNew = new Image();
            imgNew.Source = img.Source;
            // The 1 unit border is always present, so framed and unframed previews have the same
            // spacing; Framed only gives it a visible brush.
            brd.BorderThickness = new Thickness(1);
            brd.Child = imgNew;
            if (Framed)
            {
                brd.BorderBrush = new SolidColorBrush(Colors.Black);
            }

            //One page per paper
            if (_currentLayout == PagesPerPaper.One)
            {
                // In one-up mode every image opens its own sheet at full page size.
                pc = InitNewSection();
                //One row
                _panel.Orientation = Orientation.Vertical;

                //Size and bind of the image
                imgNew.VerticalAlignment = VerticalAlignment.Top;
                imgNew.HorizontalAlignment = HorizontalAlignment.Left;
                imgNew.Width = m_pageWidth;
                imgNew.Height = m_pageHeight;
                _panel.Children.Add(brd);
                _document.Pages.Add(pc);
            }
            else if (_currentLayout == PagesPerPaper.Two)
            {
                // Two-up: a new sheet opens for the first image and whenever the current row
                // already holds two. Images 1 and 2 share sheet one, and image 3 starts sheet two.
                if (_panel == null)
                {
                    pc = InitNewSection();
                }
                else if (_panel.Children.Count == 2)
                {
                    pc = InitNewSection();
                }

                //One row
                _panel.Orientation = Orientation.Horizontal;

                //Size and bind of the image
                imgNew.VerticalAlignment = VerticalAlignment.Top;
                imgNew.HorizontalAlignment = HorizontalAlignment.Left;
                imgNew.Width = m_pageWidth/2;
                imgNew.Height = m_pageHeight;
                _panel.Children.Add(brd);

                if (pc != null)
                {
                    _document.Pages.Add(pc);
                }
            }
            else if (_currentLayout == PagesPerPaper.Four)
            {
                // Four-up: a new sheet opens when both rows hold two images, so the fifth image
                // starts sheet two.
                if (_panel == null)
                {
                    pc = InitNewSection();
                }
                else if (_panel.Children.Count == 2 && _panel2.Children.Count == 2)
                {
                    pc = InitNewSection();
                }

                // The first two images of a sheet fill the top row and the next two fill the
                // bottom row, each at half width and half height.
                if (_panel.Children.Count <= 1)
                {
                    _panel.Orientation = Orientation.Horizontal;
                    _panel.Children.Add(brd);
                }
                else
                {
                    _panel2.Orientation = Orientation.Horizontal;
                    _panel2.Children.Add(brd);
                }

                //Size and bind of the image
                imgNew.VerticalAlignment = VerticalAlignment.Top;
                imgNew.HorizontalAlignment = HorizontalAlignment.Left;
                imgNew.Width = m_pageWidth/2;
                imgNew.Height = m_pageHeight/2;

                if (pc != null)
                {
                    _document.Pages.Add(pc);
                }
            }
        }

        public void SetDocument(FixedDocument document)
        {
            // Later AddPage calls append their new sheets to this document.
            _document = document;
            Viewer.Document = _document;
        }

        public void Clear()
        {
            // With the panels dropped, the next AddPage opens a new sheet in every layout.
            _panel = null;
            _panel2 = null;
            _document = new FixedDocument();
            Viewer.Document = _document;
        }

        public void SetPageSize(double width, double height)
        {
            m_pageWidth = width;
            m_pageHeight = height;
        }

        public void SetPreviewLayout(PagesPerPaper layout)
        {
            _currentLayout = layout;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Builds a sheet of the current page size and points _panel (and, in four-up, _panel2) at
        /// its rows. The caller adds the returned PageContent to the document.
        /// </summary>
        private PageContent InitNewSection()
        {
            var pageContent = new PageContent();
            var fixedPage = new FixedPage();
            fixedPage.Width = this.m_pageWidth;
            fixedPage.Height = this.m_pageHeight;
            _panel = new StackPanel();
            //second panel for a 4 on 1 layout
            if (_currentLayout == PagesPerPaper.Four)
            {
                _panel2 = new StackPanel();
                // A vertical stack holds the top row panel above the bottom one.
                var paperBoard = new StackPanel();
                _panel2.HorizontalAlignment = HorizontalAlignment.Left;
                _panel2.VerticalAlignment = VerticalAlignment.Top;
                paperBoard.HorizontalAlignment = HorizontalAlignment.Left;
                paperBoard.VerticalAlignment = VerticalAlignment.Top;
                paperBoard.Orientation = Orientation.Vertical;
                paperBoard.Children.Add(_panel);
                paperBoard.Children.Add(_panel2);
                fixedPage.Children.Add(paperBoard);
            }
            else
            {
                fixedPage.Children.Add(_panel);
            }
            _panel.HorizontalAlignment = HorizontalAlignment.Left;
            _panel.VerticalAlignment = VerticalAlignment.Top;

            //Page contains everyhing
            pageContent.Child = fixedPage;
            return pageContent;
        }

        #endregion

        #region Events

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling and hiding keeps this window and its document for reuse; set AllowClose
            // to let the window really close.
            if (!AllowClose)
            {
                e.Cancel = true;
                Hide();
            }
        }

        #endregion

        #region Properties

        public bool AllowClose { get; set; }

        /// <summary>
        /// Returns what the viewer shows, which is _document after SetDocument or Clear.
        /// </summary>
        public IDocumentPaginatorSource Document
        {
            get { return Viewer.Document; }
        }

        public bool Framed { get; set; }

        #endregion
    }
}
