using System.Windows;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// The "document" base screen that can be hosted in the document host. A document is a screen that shows a view of some underlying data.
    /// A screen that inherits from ScreenDocumentControl is a document in the same way as Microsoft Office applications have MS Word documents, PowerPoint presentations, Excel spreadsheets etc.
    /// </summary>
    public class ScreenDocumentControl : ScreenContentControl
    {
        static ScreenDocumentControl()
        {
            // Changes the defaults for documents only: cloning and the document host are allowed,
            // docking and hiding are not. Explicitly set values still take precedence.
            IsDocumentScreenProperty.OverrideMetadata(typeof(ScreenDocumentControl), new PropertyMetadata(true));
            AllowCloningProperty.OverrideMetadata(typeof(ScreenDocumentControl), new PropertyMetadata(true));
            AllowDockingProperty.OverrideMetadata(typeof(ScreenDocumentControl), new PropertyMetadata(false));
            AllowHidingProperty.OverrideMetadata(typeof(ScreenDocumentControl), new PropertyMetadata(false));
            AllowInDocumentHostProperty.OverrideMetadata(typeof(ScreenDocumentControl), new PropertyMetadata(true));
        }

        public ScreenDocumentControl()
            : base()
        {
        }
    }
}
