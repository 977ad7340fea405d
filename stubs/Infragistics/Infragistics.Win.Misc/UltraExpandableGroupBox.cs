// Stand-in for Infragistics.Win.Misc's expandable group box and its panel over the WinForms group box:
// collapsing shrinks it to its caption, expanding restores ExpandedSize.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraExpandableGroupBox : UltraGroupBox
    {
        private bool expanded = true;

        public Size ExpandedSize { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                foreach (Control child in Controls) child.Visible = value;
                Height = value ? ExpandedSize.Height : Font.Height + 6;
            }
        }
    }

    public class UltraExpandableGroupBoxPanel : Panel
    {
    }
}
