using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// Chooses the template the Default Template button opens: the built-in one or a local file;
    /// OK saves the choice.
    /// </summary>
    public class CustomizeFrm : Form
    {
        private readonly EIUConfigXmlMgr config = new EIUConfigXmlMgr();
        private readonly RadioButton radio_Default = new RadioButton { Text = "Default template", Location = new Point(12, 12), AutoSize = true };
        private readonly RadioButton radio_Local = new RadioButton { Text = "Local template:", Location = new Point(12, 40), AutoSize = true };
        private readonly TextBox textBox_Path = new TextBox { Location = new Point(30, 66), Width = 300 };
        private readonly Button button_Browse = new Button { Text = "...", Location = new Point(336, 64), Width = 30 };
        private readonly Button button_OK = new Button { Text = Properties.Resources.formText_Button_OK, Location = new Point(210, 100), DialogResult = DialogResult.OK };
        private readonly Button button_Cancel = new Button { Text = "Cancel", Location = new Point(291, 100), DialogResult = DialogResult.Cancel };

        public CustomizeFrm()
        {
            Text = "Customize";
            ClientSize = new Size(380, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { radio_Default, radio_Local, textBox_Path, button_Browse, button_OK, button_Cancel });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;

            config.Read();
            radio_Default.Checked = config.IsDefaultTemplate;
            radio_Local.Checked = !config.IsDefaultTemplate;
            textBox_Path.Text = config.LocalTemplate;
            button_Browse.Click += button_Browse_Click;
            button_OK.Click += button_OK_Click;
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel templates|*.xltx;*.xlsx;*.xlsm;*.xls" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textBox_Path.Text = dialog.FileName;
                    radio_Local.Checked = true;
                }
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            config.IsDefaultTemplate = radio_Default.Checked || string.IsNullOrWhiteSpace(textBox_Path.Text);
            config.LocalTemplate = textBox_Path.Text.Trim();
            config.Write();
        }
    }
}
