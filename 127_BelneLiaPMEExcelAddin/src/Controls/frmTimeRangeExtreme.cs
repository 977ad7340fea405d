namespace BelneLia.PME.ExcelAddin.Controls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Windows Forms dialog that hosts the WPF ctlTimeRangeExtreme through an ElementHost. OK
    /// copies the control's description back before OnOK is raised and closes the dialog.
    /// </summary>
    public class frmTimeRangeExtreme : Form
    {
        private System.Windows.Forms.Integration.ElementHost elementHost1;

        private ctlTimeRangeExtreme ctlTimeRangeExtreme1;

        public frmTimeRangeExtreme()
        {
            this.ClientSize = new System.Drawing.Size(360, 240);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTimeRangeExtreme";
            this.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_TIME);
            this.Load += this.frmTimeRangeExtreme_Load;
        }

        public event EventHandler OnOK;

        public event EventHandler OnHelp;

        public string Description { get; set; }

        private void frmTimeRangeExtreme_Load(object sender, EventArgs e)
        {
            this.ctlTimeRangeExtreme1 = new ctlTimeRangeExtreme();
            this.ctlTimeRangeExtreme1.Description = this.Description;
            this.ctlTimeRangeExtreme1.OnOK += (s, a) =>
            {
                this.Description = this.ctlTimeRangeExtreme1.Description;
                if (this.OnOK != null) this.OnOK(this, EventArgs.Empty);
                this.Close();
            };
            this.ctlTimeRangeExtreme1.OnCancel += (s, a) => this.Close();
            this.ctlTimeRangeExtreme1.OnHelp += (s, a) => { if (this.OnHelp != null) this.OnHelp(this, a); };
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost { Dock = DockStyle.Fill, Child = this.ctlTimeRangeExtreme1 };
            this.Controls.Add(this.elementHost1);
        }
    }
}
