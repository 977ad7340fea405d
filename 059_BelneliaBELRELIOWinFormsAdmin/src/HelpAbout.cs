using System;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.Windows.Forms
{
    /// <summary>
    /// The BELRELIO About box: names the product and the version of the running program.
    /// </summary>
    public class HelpAbout : System.Windows.Forms.Form
    {
        public HelpAbout()
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = Application.ProductName + " " + Application.ProductVersion;
            this.Controls.Add(label);
            this.Text = "About";
        }
    }
}
