namespace Belnelia.EnterpriseConnect.MelneLio.Transports.IntegrationFramework.Configuration
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that upgrades an adapter configuration file: the file is read by an Adapter, which
    /// converts a legacy transport configuration on import, and written to the target file in the
    /// current format.
    /// </summary>
    public class ConfigUpdater : Form
    {
        private TextBox txtSource = new TextBox();
        private TextBox txtTarget = new TextBox();
        private Button btnUpgrade = new Button();
        private Button btnClose = new Button();

        public ConfigUpdater()
        {
            Text = "Upgrade a Configuration File to Enterprise Integration Framework";
            ClientSize = new System.Drawing.Size(520, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            AddRow("Configuration file:", txtSource, 16, true);
            AddRow("Upgraded file:", txtTarget, 48, false);
            btnUpgrade.Text = "Upgrade";
            btnUpgrade.SetBounds(320, 90, 90, 25);
            btnUpgrade.Click += delegate { Upgrade(); };
            btnClose.Text = "Close";
            btnClose.SetBounds(420, 90, 90, 25);
            btnClose.DialogResult = DialogResult.Cancel;
            Controls.Add(btnUpgrade);
            Controls.Add(btnClose);
            CancelButton = btnClose;
        }

        private void AddRow(string label, TextBox box, int top, bool open)
        {
            Label lbl = new Label();
            lbl.Text = label;
            lbl.SetBounds(8, top + 3, 110, 20);
            box.SetBounds(120, top, 300, 20);
            Button browse = new Button();
            browse.Text = "...";
            browse.SetBounds(428, top, 30, 22);
            browse.Click += delegate
            {
                FileDialog dlg = open ? (FileDialog)new OpenFileDialog() : new SaveFileDialog();
                dlg.Filter = "Adapter configuration (*.xml)|*.xml|All files (*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    box.Text = dlg.FileName;
            };
            Controls.Add(lbl);
            Controls.Add(box);
            Controls.Add(browse);
        }

        /// <summary>
        /// Reads SourceFile and writes it to TargetFile; an empty target overwrites the source.
        /// </summary>
        public static void UpgradeFile(string SourceFile, string TargetFile)
        {
            Adapter adapter = new Adapter(SourceFile);
            adapter.SaveAs(String.IsNullOrEmpty(TargetFile) ? SourceFile : TargetFile);
        }

        private void Upgrade()
        {
            try
            {
                UpgradeFile(txtSource.Text, txtTarget.Text);
                MessageBox.Show(this, "The configuration file was upgraded.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
