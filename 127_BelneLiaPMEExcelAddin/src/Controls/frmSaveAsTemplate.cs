namespace BelneLia.PME.ExcelAddin.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Windows Forms dialog that hosts the WPF ctlSaveAsTemplate through an ElementHost. Callers
    /// read TemplateName from the form inside the OnOK, OnApply or OnCancel handlers, or after the
    /// dialog closes.
    /// </summary>
    public class frmSaveAsTemplate : Form
    {
        #region Fields

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Integration.ElementHost elementHost1;

        private ctlSaveAsTemplate ctlSaveAsTemplate1;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// With no arguments, all four values start as empty strings.
        /// </summary>
        public frmSaveAsTemplate() : this(string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        public frmSaveAsTemplate(string source, string templateName, string formula, string dynamicMenuName)
        {
            this.InitializeComponent();
            // Only stored here. Source and name reach the hosted control at Load, so changes made
            // after Load are not shown.
            this.TemplateSource = source;
            this.TemplateName = templateName;
            this.Formula = formula;
            this.DynamicMenuName = dynamicMenuName;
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

        public string TemplateSource { get; set; }

        public string Formula { get; set; }

        public string DynamicMenuName { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the OnOK event of the ctlSaveAsTemplate1 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ctlSaveAsTemplate1_OnOK(object sender, EventArgs e)
        {
            var control = sender as ctlSaveAsTemplate;
            // Events from any other sender are ignored: no event is raised and the form stays
            // open.
            if (control == null)
            {
                return;
            }

            // Only the name is read back from the control. It is copied before OnOK is raised so
            // that handlers see it.
            this.TemplateName = control.TemplateName;

            if (this.OnOK != null)
            {
                this.OnOK(this, new EventArgs());
            }

            // Closes only after the handlers return.
            this.Close();
        }

        /// <summary>
        /// Handles the OnApply event of the ctlSaveAsTemplate1 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ctlSaveAsTemplate1_OnApply(object sender, EventArgs e)
        {
            var control = sender as ctlSaveAsTemplate;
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
        /// Handles the OnCancel event of the ctlSaveAsTemplate1 control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void ctlSaveAsTemplate1_OnCancel(object sender, EventArgs e)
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
        /// Handles the Load event of the frmSaveAsTemplate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmSaveAsTemplate_Load(object sender, EventArgs e)
        {
            // The host and control are built on Load, not in InitializeComponent, because the
            // constructor sets the values only after InitializeComponent returns. Created earlier,
            // the control would start with an empty source and name.
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.ctlSaveAsTemplate1 = new ctlSaveAsTemplate();
            this.ctlSaveAsTemplate1.TemplateSource = this.TemplateSource;
            this.ctlSaveAsTemplate1.TemplateName = this.TemplateName;
            this.ctlSaveAsTemplate1.OnOK += this.ctlSaveAsTemplate1_OnOK;
            this.ctlSaveAsTemplate1.OnApply += this.ctlSaveAsTemplate1_OnApply;
            this.ctlSaveAsTemplate1.OnCancel += this.ctlSaveAsTemplate1_OnCancel;
            this.ctlSaveAsTemplate1.OnHelp += this.ctlSaveAsTemplate1_OnHelp;
            this.SuspendLayout();

            // 
            // elementHost1
            // 
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Dock = DockStyle.Fill;
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.ctlSaveAsTemplate1;
            this.elementHost1.AutoSize = true;
            
            // 
            // frmSaveAsTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 91);
            this.Controls.Add(this.elementHost1);
            this.Name = "frmSaveAsTemplate";
            // The title comes from the localized resources.
            this.Text = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_SAVEAS_TEMPLATE);
            this.ResumeLayout();
        }

        /// <summary>
        /// Handles the OnHelp event of the ctlSaveAsTemplate1 control.
        ///This event is raised when the "Help" button of the ctlSaveAsTemplate control is pressed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ctlSaveAsTemplate1_OnHelp(object sender, EventArgs e)
        {
            if (this.OnHelp != null)
            {
                // Forwards the control's EventArgs with the form as sender, and the form stays
                // open.
                this.OnHelp(this, e);
            }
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
            // frmSaveAsTemplate
            // 
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(302, 91);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSaveAsTemplate";
            this.Load += this.frmSaveAsTemplate_Load;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
