using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelneLia.CompositeDoc
{
    /// <summary>
    /// Shows the package's identity and lets the user edit its comments and prerequisites.
    /// </summary>
    internal class MoreInfoForm : Form
    {
        private IPackage m_Package;
        private TextBox commentsTextBox = new TextBox();
        private TextBox prerequisitesTextBox = new TextBox();

        public MoreInfoForm(IPackage package)
        {
            m_Package = package;
            Text = package.OriginalFileName;
            ClientSize = new Size(420, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;

            Label idLabel = new Label { Text = "ID: " + package.ID + "   Manifest version: " + package.ManifestVersion, Location = new Point(8, 8), AutoSize = true };
            Label commentsLabel = new Label { Text = "Comments", Location = new Point(8, 32), AutoSize = true };
            commentsTextBox.SetBounds(8, 50, 404, 70);
            commentsTextBox.Multiline = true;
            commentsTextBox.Text = package.Comments;
            Label prerequisitesLabel = new Label { Text = "Prerequisites", Location = new Point(8, 126), AutoSize = true };
            prerequisitesTextBox.SetBounds(8, 144, 404, 70);
            prerequisitesTextBox.Multiline = true;
            prerequisitesTextBox.Text = package.Prerequsities;

            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(256, 226) };
            Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(337, 226) };
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Controls.AddRange(new Control[] { idLabel, commentsLabel, commentsTextBox, prerequisitesLabel, prerequisitesTextBox, okButton, cancelButton });
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                m_Package.Comments = commentsTextBox.Text;
                m_Package.Prerequsities = prerequisitesTextBox.Text;
            }
            base.OnFormClosed(e);
        }
    }
}
