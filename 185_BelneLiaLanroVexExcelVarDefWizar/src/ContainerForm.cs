/*
 * Hosts the WPF variable definition view in a Windows Forms window through an ElementHost that
 * fills the client area. The constructor builds both controls, sets up the host and form inside
 * one layout suspension, and then sets the title. IsClosed stays true once the form has closed, so
 * callers can tell a spent window from a live one.
 */
using BelneLia.LanroVex.ExcelVarDefWizard.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    public class ContainerForm : Form
    {
        private ElementHost elementHost1;
        /// <summary>
        /// Public so that the COM wrapper can reach its DataContext view model and subscribe to
        /// name changes.
        /// </summary>
        public VariableDefinitionWindow varDefControl;
        private IContainer components;

        /// <summary>
        /// Set only in OnClosed and never reset, so a window stays marked as closed for the rest of
        /// its life.
        /// </summary>
        public bool IsClosed { get; private set; }

        public ContainerForm(object addInHandle, Happ.IHNode mainNode, string cellName)
        {
            this.elementHost1 = new ElementHost();
            this.varDefControl = new VariableDefinitionWindow(addInHandle, mainNode, cellName);

            // Layout stays suspended across host setup and InitializeComponent, so all size
            // changes take effect in one pass at ResumeLayout.
            this.SuspendLayout();

            this.elementHost1.Dock = DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(510, 460);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.varDefControl;

            // This sets ClientSize to 513x460, while the host was sized 510x460. Dock Fill then
            // stretches the host to the whole client area.
            this.InitializeComponent();
            this.Controls.Add(this.elementHost1);
            this.ResumeLayout();

            this.Text = Resources.VariableDefinitionWindow_Title;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before the base call so that Closed handlers already see the flag.
            IsClosed = true;
            base.OnClosed(e);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ContainerForm));
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 460);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContainerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;

            this.ResumeLayout(false);
        }
    }
}
