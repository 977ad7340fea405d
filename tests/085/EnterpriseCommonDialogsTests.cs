using System.Linq;
using System.Windows.Forms;
using Belnelia.Enterprise.CommonDialogs;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseCommonDialogsTests
    {
        private static Button FindButton(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button && c.Text == text) return (Button)c;
                Button inner = FindButton(c, text);
                if (inner != null) return inner;
            }
            return null;
        }

        [Fact]
        public void WizardPicksThePageTheHandlerChooses()
        {
            using (Form form = new Form())
            {
                AdvancedWizard wizard = new AdvancedWizard { Dock = DockStyle.Fill };
                WizardPage server = new WizardPage(), file = new WizardPage(), summary = new WizardPage();
                wizard.WizardPages.Add(server);
                wizard.WizardPages.Add(file);
                wizard.WizardPages.Add(summary);
                // As the database wizard does: from the server page, skip the file page.
                wizard.Next += (s, e) => { if (e.CurrentTabIndex == 0) e.NewTabIndex = wizard.WizardPages.IndexOf(summary); };
                form.Controls.Add(wizard);
                form.Show();

                FindButton(wizard, "Next >").PerformClick();
                Assert.Same(summary, wizard.CurrentPage);

                FindButton(wizard, "< Back").PerformClick();
                Assert.Same(server, wizard.CurrentPage);
                form.Close();
            }
        }
    }
}
