namespace BelneLia.PME.ExcelAddin.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Windows Forms dialog that hosts the WPF ctlEditTemplateName through an ElementHost. Callers
    /// read TemplateName from the form inside the OnOK, OnApply or OnCancel handlers, or after the
    /// dialog closes.
    /// </summary>
    public class frmEditTemplateName : Form
    {
        #region Fields

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Integration.ElementHost elementHost1;

        private ctlEditTemplateName ctlEditTemplateName1;

        #endregion

        #region Constructors and Destructors

        public frmEditTemplateName() : this(string.Empty)
        {
        }

        public frmEditTemplateName(string templateName)
        {
            this.InitializeComponent();
            // Only stored here. It reaches the hosted control at Load, so setting it after Load
            // does not change what the user sees.
            this.TemplateName = templateName;
        }

        #endregion

        #region Public Events

        public event EventHandler OnApply;

        public event EventHandler OnOK;

        public event EventHandler OnCancel;

        public event EventHandler OnHelp;

        #endregion

        #region Public Properties

        public string TemplateName { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the OnOK event of the ctlEditTemplateName1 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ctlEditTemplateName1_OnOK(object sender, EventArgs e)
        {
            var control = sender as ctlEditTemplateName;
            // Events from any other sender are ignored: no event is raised and the form stays
            // open.
            if (control == null)
            {
                return;
            }

            // Copied before OnOK is raised so that handlers already see the edited name.
            this.TemplateName = control.TemplateName;

            if (this.OnOK != null)
            {
                this.OnOK(this, new EventArgs());
            }

            // Closes only after the handlers return.
            this.Close();
        }

        /// <summary>
        /// Handles the OnApply event of the ctlEditTemplateName1 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ctlEditTemplateName1_OnApply(object sender, EventArgs e)
        {
            var control = sender as ctlEditTemplateName;
            if (control == null)
            {
                return;
            }

            // Same as OK, but the form stays open, so Apply can be pressed more than once.
            this.TemplateName = control.TemplateName;

            if (this.OnApply != null)
            {
                this.OnApply(this, new EventArgs());
            }
        }

        /// <summary>
        /// Handles the OnCancel event of the ctlEditTemplateName1 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ctlEditTemplateName1_OnCancel(object sender, EventArgs e)
        {
            // Cancel discards the name, so handlers and later readers see an empty string rather
            // than the name passed in.
            this.TemplateName = string.Empty;

            if (this.OnCancel != null)
            {
                this.OnCancel(this, new EventArgs());
            }

            this.Close();
        }

        /// <summary>
        /// Handles the OnHelp event of the ctlEditTemplateName1 control.
        /// This event is raised when the "Help" button of the ctlEditTemplateName control is pressed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ctlEditTemplateName1_OnHelp(object sender, EventArgs e)
        {
            if (this.OnHelp != null)
            {
                // Forwards the control's EventArgs with the form as sender, and the form stays
                // open.
                this.OnHelp(this, e);
            }
        }

        /// <summary>
        /// Handles the Load event of the frmEditTemplateName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmEditTemplateName_Load(object sender, EventArgs e)
        {
            // The host and control are built on Load, not in InitializeComponent, because the
            // constructor sets TemplateName only after InitializeComponent returns. Created
            // earlier, the control would start with an empty name.
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.ctlEditTemplateName1 = new ctlEditTemplateName();
            this.ctlEditTemplateName1.TemplateName = this.TemplateName;
            this.ctlEditTemplateName1.OnOK += this.ctlEditTemplateName1_OnOK;
            this.ctlEditTemplateName1.OnApply += this.ctlEditTemplateName1_OnApply;
            this.ctlEditTemplateName1.OnCancel += this.ctlEditTemplateName1_OnCancel;
            this.ctlEditTemplateName1.OnHelp += this.ctlEditTemplateName1_OnHelp;
            this.SuspendLayout();

            // 
            // elementHost1
            // 
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Dock = DockStyle.Fill;
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.ctlEditTemplateName1;
            this.elementHost1.AutoSize = true;
            
            // 
            // frmEditTemplateName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 91);
            this.Controls.Add(this.elementHost1);
            this.Name = "frmEditTemplateName";
            // The title comes from the localized resources.
            this.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_TEMPLATE_NAME);
            this.ResumeLayout();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // 
            // frmEditTemplateName
            // 
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(302, 91);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditTemplateName";
            this.Load += this.frmEditTemplateName_Load;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
