/*
 * Shows a DataTable of load results in a read-only grid inside a dialog. OK and Cancel set the
 * dialog result, and Help passes a topic to the host application object. The constructor first
 * builds the designer controls and then swaps their texts for resource strings. After that it
 * rearranges the layout for a failed load and sizes the columns of three-column tables. Callers
 * read DialogResult once the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ExcelIntegrationUtilities.PublicResources;

namespace ExcelIntegrationUtilities
{
    public class ErrorView : Form
    {
        /// <summary>
        /// Used only by the Help button; when it is null, Help does nothing.
        /// </summary>
        private PublicResources.IRefineryApplication refineryApp = null;
        private IContainer components;
        private DataGridView dataGridView;
        private Button button_OK;
        private Label label;
        private Button button_Help;
        private Button button_Cancel;

        private string helpFilePath = string.Empty;
        private string topicID = string.Empty;

        public ErrorView(DataTable dataTable, bool isSuccess,  string helpPath, string topic, PublicResources.IRefineryApplication refineryApp)
        {
            InitializeComponent();
            // Must run after InitializeComponent because it writes to controls created there,
            // replacing the designer texts with resource strings.
            InitializeLocalization();
            this.helpFilePath = helpPath;
            this.topicID = topic;
            this.refineryApp = refineryApp;

            // On failure the success label is hidden and the grid takes its place. The grid moves
            // up to the label's position and grows by the gap between them: label at y 9, grid at
            // y 35 and height 346 give a grid at y 9 that is 372 high.
            if (!isSuccess)
            {
                this.dataGridView.Size = new Size(this.dataGridView.Size.Width, this.dataGridView.Size.Height + (this.dataGridView.Location.Y - this.label.Location.Y));
                this.dataGridView.Location = new Point(this.label.Location.X, this.label.Location.Y);
                this.label.Visible = false;
            }

            // An empty table leaves the grid unbound, so no columns are shown.
            if (dataTable.Rows.Count > 0)
            {
                this.dataGridView.DataSource = dataTable;
                // For three-column tables the first two columns get fixed widths of 70 and 130 and
                // the third fills the rest. Other column counts keep the designer's header-based
                // auto sizing.
                if (dataTable.Columns.Count == 3)
                {
                    this.dataGridView.Columns[0].Width = 70;
                    this.dataGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    this.dataGridView.Columns[1].Width = 130;
                    this.dataGridView.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            if (refineryApp != null)
            {
                refineryApp.ShowHelpTopic(this.topicID);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.button_OK = new System.Windows.Forms.Button();
            this.label = new System.Windows.Forms.Label();
            this.button_Help = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new System.Drawing.Point(12, 35);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.Size = new System.Drawing.Size(568, 346);
            this.dataGridView.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_OK.Location = new System.Drawing.Point(426, 390);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(74, 24);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = ExcelIntegrationUtilities.Properties.Resources.formText_Button_OK;
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(12, 9);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(104, 13);
            this.label.TabIndex = 2;
            this.label.Text = "Data Load Success.";
            this.label.Visible = true;
            // 
            // button_Help
            // 
            this.button_Help.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_Help.Location = new System.Drawing.Point(12, 390);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(74, 24);
            this.button_Help.TabIndex = 3;
            this.button_Help.Text = "Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_Cancel.Location = new System.Drawing.Point(506, 390);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(74, 24);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // ErrorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 423);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.label);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.dataGridView);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "ErrorView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Error View";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void InitializeLocalization()
        {
            this.button_OK.Text = ExcelIntegrationUtilities.Properties.Resources.formText_Button_OK;
            this.label.Text = ExcelIntegrationUtilities.Properties.Resources.formText_Load_Success;
            this.Text = ExcelIntegrationUtilities.Properties.Resources.formText_FormTitle_ErrorView;
        }
    }
}
