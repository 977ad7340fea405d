/*
 * Dialog that edits one synchronization source. On Load it resets the controls and then copies the
 * given source object into them. Every control change re-runs validation, which decides whether OK
 * is enabled. After the dialog closes, the caller reads GetChanges to get the edited object. The
 * object passed to the constructor is the one updated, or a new one is made when it was null. Name
 * uniqueness is checked, ignoring case, against the item texts of the parent form's source list
 * view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
	/// <summary>
	/// Summary description for SynchSourceEditorForm.
	/// </summary>
	public class SynchSourceEditorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The object being edited; null means a new source, which GetChanges creates on first
		/// call.
		/// </summary>
		private Belnelia.BELRELIO.VersionPublish.SynchSourceForTarget source;
		/// <summary>
		/// Set by value_Changed, which also fires when ClearForm and LoadData assign the controls,
		/// so it is already true once Load has run.
		/// </summary>
		private bool modified;
		private SynchronizationAdminForm parentForm;

		/// <summary>
		/// Gets whether changes have been made.
		/// </summary>
		public bool Modified
		{
			get {return this.modified;}
		}

		public SynchSourceEditorForm(SynchronizationAdminForm parentForm, Belnelia.BELRELIO.VersionPublish.SynchSourceForTarget source)
		{
			this.parentForm = parentForm;
			this.source = source;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void SynchSourceEditorForm_Load(object sender, System.EventArgs e)
		{
			// Clearing first replaces the designer's sample values, so a null source opens with an
			// empty name, the first import option and Enable checked.
			this.ClearForm();
			this.LoadData();
		}

		private void ClearForm()
		{
			this.textBoxSourceServer.Text = "";
			this.comboBoxSourceImportTime.SelectedIndex = 0;
			this.checkBoxSourceEnable.Checked = true;
		}

		/// <summary>
		/// Writes the current control values into the edited object, creating one if none was
		/// given, and returns that same instance; the object passed to the constructor is changed
		/// in place.
		/// </summary>
		public Belnelia.BELRELIO.VersionPublish.SynchSourceForTarget GetChanges()
		{
			if (this.source == null)
			{
				this.source = new Belnelia.BELRELIO.VersionPublish.SynchSourceForTarget();
			}
			this.source.Name = this.textBoxSourceServer.Text;
			this.source.AutoApprove = this.checkBoxSourceAutoApprove.Checked;
			this.source.ImportTimeOption = this.GetImportTimeEnum(this.comboBoxSourceImportTime.SelectedIndex);
			this.source.Enabled = this.checkBoxSourceEnable.Checked;
			return this.source;
		}

		/// <summary>
		/// Maps a combo index to the enum by the order of the combo items: 0 begin time, 1
		/// midnight, 2 current time, 3 source export time, 4 default; any other index, such as -1
		/// for no selection, gives BeginTime.
		/// </summary>
		private Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption GetImportTimeEnum(int selectedIndex)
		{
			Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption result = Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.BeginTime;
			switch (selectedIndex)
			{
				case 1:
					result = Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.CurrentDayAtMidnight;
					break;
				case 2:
					result = Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.CurrentTime;
					break;
				case 3:
					result = Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.SourceExportTime;
					break;
				case 4:
					result = Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.Default;
					break;
				default:
					result = Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.BeginTime;
					break;
			}
			return result;
		}

		private void LoadData()
		{
			if (this.source != null)
			{
				this.textBoxSourceServer.Text = this.source.Name;
				this.comboBoxSourceImportTime.SelectedIndex = this.GetImportTimeIndex(this.source.ImportTimeOption);
				this.checkBoxSourceAutoApprove.Checked = this.source.AutoApprove;
				this.checkBoxSourceEnable.Checked = this.source.Enabled;
			}
		}

		/// <summary>
		/// Inverse of GetImportTimeEnum; Default and any enum value not listed map to index 4, so
		/// an unlisted value comes back from GetImportTimeEnum as Default.
		/// </summary>
		private int GetImportTimeIndex(Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption importTimeOption)
		{
			int result = 0;
			switch (importTimeOption)
			{
				case Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.BeginTime:
					result = 0;
					break;
				case Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.CurrentDayAtMidnight:
					result = 1;
					break;
				case Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.CurrentTime:
					result = 2;
					break;
				case Belnelia.BELRELIO.VersionPublish.SynchImportTimeOption.SourceExportTime:
					result = 3;
					break;
				default:
					result = 4;
					break;
			}
			return result;
		}

		private void value_Changed(object sender, System.EventArgs e)
		{
			this.modified = true;
			this.labelValidationError.Visible = false;
			// An empty name disables OK without showing a message; the checks below run in order
			// and only the first failure is shown, for example "A B" reports blank characters.
			this.buttonOk.Enabled = !String.IsNullOrEmpty(this.textBoxSourceServer.Text);

			// Validate name.
			if (this.textBoxSourceServer.Text.IndexOfAny(new char[] {' ', '\t', '\r', '\n'}) >= 0)
			{
				this.buttonOk.Enabled = false;
				this.labelValidationError.Text = "Blank characters not allowed in name.";
				this.labelValidationError.Visible = true;
				return;
			}

			// Validate unique name.
			if (this.parentForm != null)
			{
				if (this.parentForm.ListViewSources != null)
				{
					// A case-insensitive match is accepted only when a source is being edited and
					// its stored name equals the typed text. Editing "SRC1" and typing "src1"
					// passes; typing another listed name, or any listed name for a new source, is
					// rejected.
					foreach (ListViewItem item in this.parentForm.ListViewSources.Items)
					{
						if (String.Compare(item.Text, this.textBoxSourceServer.Text, true) == 0)
						{
							if (this.source != null && (this.source == null || 
								String.Compare(this.source.Name, this.textBoxSourceServer.Text, true) == 0))
							{
								// It's just the one we're editing.
								break;
							}
							else
							{
								// Not the same one.
								this.buttonOk.Enabled = false;
								this.labelValidationError.Text = "Name must be unique.";
								this.labelValidationError.Visible = true;
								return;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// comboBoxSourceImportTime and label2 are created hidden, so the import time stays at
		/// whatever ClearForm or LoadData selected.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxSourceServer;
		private System.Windows.Forms.CheckBox checkBoxSourceEnable;
		private System.Windows.Forms.CheckBox checkBoxSourceAutoApprove;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ComboBox comboBoxSourceImportTime;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelValidationError;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxSourceServer = new System.Windows.Forms.TextBox();
			this.checkBoxSourceEnable = new System.Windows.Forms.CheckBox();
			this.checkBoxSourceAutoApprove = new System.Windows.Forms.CheckBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.comboBoxSourceImportTime = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.labelValidationError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Server name:";
			// 
			// textBoxSourceServer
			// 
			this.textBoxSourceServer.Location = new System.Drawing.Point(97, 12);
			this.textBoxSourceServer.Name = "textBoxSourceServer";
			this.textBoxSourceServer.Size = new System.Drawing.Size(202, 20);
			this.textBoxSourceServer.TabIndex = 1;
			this.textBoxSourceServer.Text = "MDM_NA_HOU";
			this.textBoxSourceServer.TextChanged += new System.EventHandler(this.value_Changed);
			// 
			// checkBoxSourceEnable
			// 
			this.checkBoxSourceEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxSourceEnable.AutoSize = true;
			this.checkBoxSourceEnable.Checked = true;
			this.checkBoxSourceEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSourceEnable.Location = new System.Drawing.Point(330, 14);
			this.checkBoxSourceEnable.Name = "checkBoxSourceEnable";
			this.checkBoxSourceEnable.Size = new System.Drawing.Size(59, 17);
			this.checkBoxSourceEnable.TabIndex = 2;
			this.checkBoxSourceEnable.Text = "&Enable";
			this.checkBoxSourceEnable.UseVisualStyleBackColor = true;
			this.checkBoxSourceEnable.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// checkBoxSourceAutoApprove
			// 
			this.checkBoxSourceAutoApprove.AutoSize = true;
			this.checkBoxSourceAutoApprove.Location = new System.Drawing.Point(97, 54);
			this.checkBoxSourceAutoApprove.Name = "checkBoxSourceAutoApprove";
			this.checkBoxSourceAutoApprove.Size = new System.Drawing.Size(90, 17);
			this.checkBoxSourceAutoApprove.TabIndex = 3;
			this.checkBoxSourceAutoApprove.Text = "&Auto approve";
			this.checkBoxSourceAutoApprove.UseVisualStyleBackColor = true;
			this.checkBoxSourceAutoApprove.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Enabled = false;
			this.buttonOk.Location = new System.Drawing.Point(243, 119);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 6;
			this.buttonOk.Text = "&OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(324, 119);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// comboBoxSourceImportTime
			// 
			this.comboBoxSourceImportTime.FormattingEnabled = true;
			this.comboBoxSourceImportTime.Items.AddRange(new object[] {
            "Begin time of each definition",
            "Current day at midnight local",
            "Current date and time",
            "Source export time",
            "Default time (2000-01-02 midnight local)"});
			this.comboBoxSourceImportTime.Location = new System.Drawing.Point(97, 87);
			this.comboBoxSourceImportTime.Name = "comboBoxSourceImportTime";
			this.comboBoxSourceImportTime.Size = new System.Drawing.Size(236, 21);
			this.comboBoxSourceImportTime.TabIndex = 5;
			this.comboBoxSourceImportTime.Text = "Begin time of each definition";
			this.comboBoxSourceImportTime.Visible = false;
			this.comboBoxSourceImportTime.SelectedIndexChanged += new System.EventHandler(this.value_Changed);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 90);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Import &time:";
			this.label2.Visible = false;
			// 
			// labelValidationError
			// 
			this.labelValidationError.AutoSize = true;
			this.labelValidationError.ForeColor = System.Drawing.Color.Red;
			this.labelValidationError.Location = new System.Drawing.Point(12, 126);
			this.labelValidationError.Name = "labelValidationError";
			this.labelValidationError.Size = new System.Drawing.Size(113, 13);
			this.labelValidationError.TabIndex = 8;
			this.labelValidationError.Text = "Name must be unique.";
			this.labelValidationError.Visible = false;
			// 
			// SynchSourceEditorForm
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(411, 148);
			this.Controls.Add(this.labelValidationError);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBoxSourceImportTime);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.checkBoxSourceAutoApprove);
			this.Controls.Add(this.checkBoxSourceEnable);
			this.Controls.Add(this.textBoxSourceServer);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SynchSourceEditorForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configure Synch Source";
			this.Load += new System.EventHandler(this.SynchSourceEditorForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
