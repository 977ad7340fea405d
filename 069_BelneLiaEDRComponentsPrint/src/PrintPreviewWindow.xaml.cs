namespace BelneLia.EDR.Components.Print
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;

    /// <summary>
    /// Interaction logic for PrintPreviewWindow.xaml
    /// </summary>
    public partial class PrintPreviewWindow : Window
    {
        /// <summary>
        /// The _document
        /// </summary>
        private readonly FixedDocument _document;

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintPreviewWindow"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <exception cref="ArgumentNullException">document</exception>
        public PrintPreviewWindow(FixedDocument document)
        {
            // Rejecting null here fails early, before the window is built.
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            _document = document;
            this.InitializeComponent();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.FrameworkElement.Initialized" /> event. This method is invoked whenever <see cref="P:System.Windows.FrameworkElement.IsInitialized" /> is set to true internally.
        /// </summary>
        /// <param name="e">The <see cref="T:System.EventArgs" /> that contains event-specific data.</param>
        protected override void OnInitialized(EventArgs e)
        {
            // OnInitialized runs from InitializeComponent, inside the constructor, so _document
            // has to be assigned before that call or the viewer gets null.
            this.theDocumentViewer.Document = _document;
            // PART_FindToolBarHost is the search bar host in the viewer's default template; a
            // custom template without that part makes the lookup return null, and the bar is then
            // left as it is.
            var findMenuHost = this.theDocumentViewer.Template.FindName("PART_FindToolBarHost", this.theDocumentViewer) as FrameworkElement;
            if (findMenuHost != null)
            {
                findMenuHost.Visibility = Visibility.Collapsed;
            }

            base.OnInitialized(e);
        }
    }
}
