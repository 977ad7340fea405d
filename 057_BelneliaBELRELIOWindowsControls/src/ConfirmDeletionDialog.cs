/*
 * Shows a modal deletion confirmation with a caller-set message, and its buttons return OK or
 * Cancel as the DialogResult. Unless all items match the active date, it also offers a full-delete
 * checkbox with help text, and the caller reads DeleteFully after closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace Belnelia.BELRELIO.Windows.Controls {
    public class ConfirmDeletionDialog : Form {
        private bool allItemsMatchTheActiveDate;
        private IContainer components;
        private Label labelMessage;
        private CheckBox checkBoxFullDelete;
        private Label labelHelp;
        private Button buttonOk;
        private Button buttonCancel;
        private Panel panel1;

        public ConfirmDeletionDialog() {
            InitializeComponent();
        }

        public string Message {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        public bool DeleteFully {
            get { return checkBoxFullDelete.Checked; }
        }

        /// <summary>
        /// Only the Load handler reads this, so set it before showing the dialog.
        /// </summary>
        public bool AllItemsMatchTheActiveDate {
            get { return allItemsMatchTheActiveDate; }
            set { allItemsMatchTheActiveDate = value; }
        }

        private void ConfirmDeletionDialog_Load(object sender, EventArgs e) {
            labelHelp.Visible = !AllItemsMatchTheActiveDate;
            checkBoxFullDelete.Visible = !AllItemsMatchTheActiveDate;

            // Hidden docked controls take no space, so the form shrinks by their height (118 + 32
            // = 150 pixels at designer sizes). The filled message area keeps its size.
            if (AllItemsMatchTheActiveDate) {
                Height = Height - (labelHelp.Height + checkBoxFullDelete.Height);
            }

            this.UseWaitCursor = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfirmDeletionDialog));
            labelMessage = new Label();
            checkBoxFullDelete = new CheckBox();
            labelHelp = new Label();
            buttonOk = new Button();
            buttonCancel = new Button();
            panel1 = new Panel();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            labelMessage.AutoEllipsis = true;
            labelMessage.Dock = DockStyle.Fill;
            labelMessage.Location = new Point(0, 0);
            labelMessage.Name = "labelMessage";
            labelMessage.Padding = new Padding(10, 10, 0, 0);
            labelMessage.Size = new Size(631, 116);
            labelMessage.TabIndex = 0;
            labelMessage.Text = "(This will show a deletion message.)\r\n\r\ntest test test test.\r\n\r\n\r\n\r\ntest test test test.\r\n\r\n\r\n\r\ntest test test test.";
            // 
            // checkBoxFullDelete
            // 
            checkBoxFullDelete.AutoSize = true;
            checkBoxFullDelete.Dock = DockStyle.Bottom;
            checkBoxFullDelete.Location = new Point(0, 116);
            checkBoxFullDelete.Name = "checkBoxFullDelete";
            checkBoxFullDelete.Padding = new Padding(10, 15, 0, 0);
            checkBoxFullDelete.Size = new Size(631, 32);
            checkBoxFullDelete.TabIndex = 1;
            checkBoxFullDelete.Text = "&Completely remove the definition(s) by forcing the lifetime duration to be zero";
            checkBoxFullDelete.UseVisualStyleBackColor = true;
            // 
            // labelHelp
            // 
            labelHelp.Dock = DockStyle.Bottom;
            labelHelp.Location = new Point(0, 148);
            labelHelp.Name = "labelHelp";
            labelHelp.Padding = new Padding(27, 5, 0, 0);
            labelHelp.Size = new Size(631, 118);
            labelHelp.TabIndex = 2;
            labelHelp.Text = resources.GetString("labelHelp.Text");
            // 
            // buttonOk
            // 
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Location = new Point(483, 6);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(65, 23);
            buttonOk.TabIndex = 3;
            buttonOk.Text = "OK";
            buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(554, 6);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(65, 23);
            buttonCancel.TabIndex = 3;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(buttonCancel);
            panel1.Controls.Add(buttonOk);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 266);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(0, 0, 0, 5);
            panel1.Size = new Size(631, 37);
            panel1.TabIndex = 4;
            // 
            // ConfirmDeletionDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(631, 303);
            this.Controls.Add(labelMessage);
            this.Controls.Add(checkBoxFullDelete);
            this.Controls.Add(labelHelp);
            this.Controls.Add(panel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ConfirmDeletionDialog";
            this.Text = "Confirm Delete Operation";
            this.Load += new EventHandler(ConfirmDeletionDialog_Load);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
