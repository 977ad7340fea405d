namespace BelneLia.PME.ExcelAddin.Controls
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Windows Forms dialog that hosts the WPF ctlTemplatesConfiguration through an ElementHost.
    /// OK and Apply save the templates and refresh the dynamic menu; a failure is raised as OnError.
    /// </summary>
    public class frmTemplatesConfiguration : Form
    {
        private System.Windows.Forms.Integration.ElementHost elementHost1;

        private ctlTemplatesConfiguration ctlTemplatesConfiguration1;

        public frmTemplatesConfiguration(string source, string dynamicMenuName)
        {
            this.TemplateSource = source;
            this.DynamicMenuName = dynamicMenuName;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.Name = "frmTemplatesConfiguration";
            this.Load += this.frmTemplatesConfiguration_Load;
        }

        public event EventHandler OnOK;

        public event EventHandler OnCancel;

        public event ErrorEventHandler OnError;

        public string TemplateSource { get; set; }

        public string DynamicMenuName { get; set; }

        private void frmTemplatesConfiguration_Load(object sender, EventArgs e)
        {
            try
            {
                this.ctlTemplatesConfiguration1 = new ctlTemplatesConfiguration();
                this.ctlTemplatesConfiguration1.Source = this.TemplateSource;
                this.ctlTemplatesConfiguration1.DynamicMenuName = this.DynamicMenuName;
                this.ctlTemplatesConfiguration1.OnOK += (s, a) =>
                {
                    this.ctlTemplatesConfiguration1.SaveTemplatesAndInvalidateMenu();
                    if (this.OnOK != null) this.OnOK(this, EventArgs.Empty);
                    this.Close();
                };
                this.ctlTemplatesConfiguration1.OnApply += (s, a) => this.ctlTemplatesConfiguration1.SaveTemplatesAndInvalidateMenu();
                this.ctlTemplatesConfiguration1.OnCancel += (s, a) =>
                {
                    if (this.OnCancel != null) this.OnCancel(this, EventArgs.Empty);
                    this.Close();
                };
                this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
                this.elementHost1.Dock = DockStyle.Fill;
                this.elementHost1.Child = this.ctlTemplatesConfiguration1;
                this.Controls.Add(this.elementHost1);
                this.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_ADDIN);
            }
            catch (Exception ex)
            {
                if (this.OnError != null) this.OnError(this, new ErrorEventArgs(ex));
            }
        }
    }
}
