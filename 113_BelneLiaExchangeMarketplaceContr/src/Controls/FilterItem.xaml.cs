/*
 * A user control that shows one filter's text in its filterTextBlock, set either through the
 * constructor or through DisplayText.
 */
using System.Windows.Controls;
using System.CodeDom.Compiler;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for FilterItem.xaml
    /// </summary>
    public partial class FilterItem : UserControl
    {
        /// <summary>
        /// Reads and writes the text block directly, with no backing field, so the value is always
        /// what the block currently shows.
        /// </summary>
        public string DisplayText
        {
            get { return this.filterTextBlock.Text; }
            set { this.filterTextBlock.Text = value; }
        }

        public FilterItem()
        {
            InitializeComponent();
        }

        public FilterItem(string displayText)
            : this()
        {
            this.filterTextBlock.Text = displayText;
        }
    }
}
