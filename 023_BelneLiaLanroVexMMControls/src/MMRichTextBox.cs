using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The rich text editor of <see cref="MMLinkableDescription"/> (its PART_editControl).
    /// </summary>
    public class MMRichTextBox : RichTextBox
    {
        static MMRichTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMRichTextBox), new FrameworkPropertyMetadata(typeof(MMRichTextBox)));
        }

        /// <summary>The document as plain text; setting it replaces the document with one paragraph.</summary>
        public string Text
        {
            get { return new TextRange(Document.ContentStart, Document.ContentEnd).Text.TrimEnd('\r', '\n'); }
            set { Document = new FlowDocument(new Paragraph(new Run(value ?? string.Empty))); }
        }
    }
}
