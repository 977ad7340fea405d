using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ExcelIntegrationUtilities.PublicResources;

namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// The add-in's prompt, in one of four modes: the connection details (OK disconnects), the
    /// choice between the Orion and MBO models, the component rundowns to work on, or the worksheet
    /// to work on. Help opens the given topic in the refinery application.
    /// </summary>
    public class Prompt : Form
    {
        private readonly IRefineryApplication refineryApp;
        private readonly string helpFilePath;
        private readonly string topicID;
        private readonly Label label = new Label { Location = new Point(12, 9), AutoSize = true };
        private readonly TextBox textBox_Info = new TextBox { Location = new Point(12, 30), Size = new Size(360, 150), Multiline = true, ReadOnly = true, Visible = false };
        private readonly RadioButton radio_Orion = new RadioButton { Text = "Orion", Location = new Point(20, 40), AutoSize = true, Visible = false };
        private readonly RadioButton radio_MBO = new RadioButton { Text = "MBO", Location = new Point(20, 70), AutoSize = true, Visible = false };
        private readonly CheckedListBox checkedList = new CheckedListBox { Location = new Point(12, 30), Size = new Size(360, 150), CheckOnClick = true, Visible = false };
        private readonly ListBox listBox = new ListBox { Location = new Point(12, 30), Size = new Size(360, 150), Visible = false };
        private readonly Button button_OK = new Button { Text = Properties.Resources.formText_Button_OK, Location = new Point(136, 190), DialogResult = DialogResult.OK };
        private readonly Button button_Cancel = new Button { Text = "Cancel", Location = new Point(217, 190), DialogResult = DialogResult.Cancel };
        private readonly Button button_Help = new Button { Text = "Help", Location = new Point(298, 190) };
        private string[] sheetsOfComponents = new string[0];

        public Prompt(string helpPath, string topic, IRefineryApplication refineryApp)
        {
            this.helpFilePath = helpPath;
            this.topicID = topic;
            this.refineryApp = refineryApp;
            ClientSize = new Size(384, 225);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { label, textBox_Info, radio_Orion, radio_MBO, checkedList, listBox, button_OK, button_Cancel, button_Help });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            button_Help.Enabled = refineryApp != null && !string.IsNullOrEmpty(topic);
            button_Help.Click += (s, e) => refineryApp.ShowHelpTopic(this.topicID);
        }

        /// <summary>The model chosen in the connection mode.</summary>
        public ModelType OrionOrMBO
        {
            get { return radio_MBO.Checked ? ModelType.MBO : ModelType.ORION; }
        }

        /// <summary>The components ticked in the component mode, and the sheet of each.</summary>
        public string[] SelectedComponents
        {
            get { return checkedList.CheckedIndices.Cast<int>().Select(i => (string)checkedList.Items[i]).ToArray(); }
        }

        public string[] SelectedComponentSheets
        {
            get { return checkedList.CheckedIndices.Cast<int>().Select(i => i < sheetsOfComponents.Length ? sheetsOfComponents[i] : string.Empty).ToArray(); }
        }

        /// <summary>The worksheet picked in the sheet mode.</summary>
        public string SelectedSheet
        {
            get { return listBox.SelectedItem as string; }
        }

        public void InitializeConnectionInfo(string connectionInfo)
        {
            Text = "Connection Information";
            label.Text = "Connected to (OK disconnects):";
            textBox_Info.Text = connectionInfo.Replace("\n", Environment.NewLine);
            textBox_Info.Visible = true;
        }

        public void InitializeConnection(ModelType currentType)
        {
            Text = "Connection";
            label.Text = "Connect to:";
            radio_Orion.Visible = radio_MBO.Visible = true;
            radio_MBO.Checked = currentType == ModelType.MBO;
            radio_Orion.Checked = !radio_MBO.Checked;
        }

        /// <summary>Lists the components (all ticked); sheetNames holds the sheet of each, in the same order.</summary>
        public void InitializeComponentsSelection(string[] components, string[] sheetNames)
        {
            Text = "Component Rundowns";
            label.Text = "Components:";
            sheetsOfComponents = sheetNames ?? new string[0];
            foreach (string component in components ?? new string[0])
                checkedList.Items.Add(component, true);
            checkedList.Visible = true;
        }

        public void InitializeSheetSelection(string[] sheetNames)
        {
            Text = "Select Worksheet";
            label.Text = "Worksheet:";
            listBox.Items.AddRange(sheetNames);
            if (listBox.Items.Count > 0)
                listBox.SelectedIndex = 0;
            listBox.Visible = true;
        }
    }
}
