/*
 * Shows a list of RTF strings in the WPF RichTextBox named Box. Assigning Data clears the document
 * and appends each string in list order: the string is loaded into the current selection, then the
 * selection moves to the document end. Resizing the control keeps Box 10 units smaller than the
 * control.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.EDR.Components.TeamsPanel
{
    /// <summary>
    /// Interaction logic for EDRRichTextBox.xaml
    /// </summary>
    public partial class EDRRichTextBox : UserControl, IComponentConnector
    {
        /// <summary>
        /// The change callback runs only when Data gets a different value, so adding to the same
        /// list instance does not redraw the text.
        /// </summary>
        public static DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(List<string>), typeof(EDRRichTextBox), new PropertyMetadata(OnDataPropertyChanged));

        public EDRRichTextBox()
        {
            InitializeComponent();
        }

        public List<string> Data
        {
            get { return (List<string>)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // For example, a 200-wide control gives a MaxWidth of 190; sizes of 10 or less keep
            // the previous limits.
            double maxWidth = e.NewSize.Width - 10;
            double maxHeight = e.NewSize.Height - 10;
            if (maxWidth > 0)
                this.Box.MaxWidth = maxWidth;

            if (maxHeight > 0)
                this.Box.MaxHeight = maxHeight;
        }

        private static void OnDataPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            List<string> list = e.NewValue as List<string>;
            // A null value, or any value that is not a List<string>, leaves the current content in
            // place.
            if (list != null)
            {
                EDRRichTextBox box = sender as EDRRichTextBox;
                box.Box.Document.Blocks.Clear();
                box.Box.Document.PageWidth = 750.0;
                foreach (string item in list)
                {
                    // ASCII encoding turns any character outside 0–127 into '?', so the RTF is
                    // expected to escape such characters itself.
                    var ms = new MemoryStream(Encoding.ASCII.GetBytes(item));
                    box.Box.Selection.Load(ms, DataFormats.Rtf);
                    // Collapsing the selection to ContentEnd makes the next Load append after this
                    // item instead of replacing it.
                    box.Box.Selection.Select(box.Box.Document.ContentEnd, box.Box.Document.ContentEnd);
                    ms.Dispose();
                }
            }
        }
    }
}
