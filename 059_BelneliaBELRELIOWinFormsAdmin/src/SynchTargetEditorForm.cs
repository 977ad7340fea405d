/*
 * Dialog that edits one synchronization target. On Load it clears the controls and fills them from
 * the given target. Each change re-validates the name, namespace and URL and enables or disables
 * OK. GetChanges writes the controls back into that target, or into a new one. The Test button
 * builds a web service address from the entered values and pings it with the user's default
 * credentials. It then reports the result together with the synch status the service returns for
 * the source name given to the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
	/// <summary>
	/// Summary description for SynchTargetEditorForm.
	/// </summary>
	public class SynchTargetEditorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Null means a new target, created by GetChanges.
		/// </summary>
		private Belnelia.BELRELIO.VersionPublish.SynchTargetForSource target;
		private bool modified;
		/// <summary>
		/// Source this target belongs to; used only to ask the web service for synch status during
		/// a connection test.
		/// </summary>
		private string sourceName;
		private SynchronizationAdminForm parentForm;

		/// <summary>
		/// Gets whether changes have been made.
		/// </summary>
		public bool Modified
		{
			get {return this.modified;}
		}

		public SynchTargetEditorForm(SynchronizationAdminForm parentForm, Belnelia.BELRELIO.VersionPublish.SynchTargetForSource target, string sourceName)
		{
			this.parentForm = parentForm;
			this.target = target;
			this.sourceName = sourceName;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void SynchTargetEditorForm_Load(object sender, System.EventArgs e)
		{
			// Clearing before loading replaces the designer's sample name, namespace and URL, so a
			// null target opens with empty fields and Enable checked.
			this.ClearForm();
			this.LoadData();
		}

		private void ClearForm()
		{
			this.textBoxTargetServer.Text = "";
			this.textBoxTargetNamespace.Text = "";
			this.textBoxTargetUrlPart.Text = "";
			this.checkBoxTargetEnable.Checked = true;
		}

		/// <summary>
		/// Copies the controls into the edited target, or a new one when none was given, and
		/// returns that same instance, changing the caller's object in place.
		/// </summary>
		public Belnelia.BELRELIO.VersionPublish.SynchTargetForSource GetChanges()
		{
			if (this.target == null)
			{
				this.target = new Belnelia.BELRELIO.VersionPublish.SynchTargetForSource();
			}
			this.target.Name = this.textBoxTargetServer.Text;
			this.target.Namespace = this.textBoxTargetNamespace.Text;
			this.target.WebServiceUrl = this.textBoxTargetUrlPart.Text;
			this.target.Enabled = this.checkBoxTargetEnable.Checked;
			return this.target;
		}

		private void LoadData()
		{
			if (this.target != null)
			{
				this.textBoxTargetServer.Text = this.target.Name;
				this.textBoxTargetNamespace.Text = this.target.Namespace;
				this.textBoxTargetUrlPart.Text = this.target.WebServiceUrl;
				this.checkBoxTargetEnable.Checked = this.target.Enabled;
			}
		}

		private void value_Changed(object sender, System.EventArgs e)
		{
			this.modified = true;
			this.labelValidationError.Visible = false;
			// Checks run in order name, namespace, URL, then uniqueness, and the first failure
			// stops the rest. For example, name "T1" with namespace "S 1" shows only the namespace
			// message. An empty name disables OK silently.
			this.buttonOk.Enabled = !String.IsNullOrEmpty(this.textBoxTargetServer.Text);

			// Validate name.
			if (this.textBoxTargetServer.Text.IndexOfAny(new char[] {' ', '\t', '\r', '\n'}) >= 0)
			{
				this.buttonOk.Enabled = false;
				this.labelValidationError.Text = "Blank characters not allowed in name.";
				this.labelValidationError.Visible = true;
				return;
			}

			// Validate namespace.
			if (this.textBoxTargetNamespace.Text.IndexOfAny(new char[] {' ', '\t', '\r', '\n'}) >= 0)
			{
				this.buttonOk.Enabled = false;
				this.labelValidationError.Text = "Blank characters not allowed in namespace.";
				this.labelValidationError.Visible = true;
				return;
			}

			// Validate URL.
			if (this.textBoxTargetUrlPart.Text.IndexOfAny(new char[] {' ', '\t', '\r', '\n'}) >= 0)
			{
				this.buttonOk.Enabled = false;
				this.labelValidationError.Text = "Blank characters not allowed in URL.";
				this.labelValidationError.Visible = true;
				return;
			}

			// Validate unique name.
			if (this.parentForm != null)
			{
				if (this.parentForm.ListViewTargets != null)
				{
					// A case-insensitive match passes only when editing an existing target whose
					// stored name equals the typed text. Any other match, including every match
					// for a new target, disables OK.
					foreach (ListViewItem item in this.parentForm.ListViewTargets.Items)
					{
						if (String.Compare(item.Text, this.textBoxTargetServer.Text, true) == 0)
						{
							if (this.target != null && (this.target == null || 
								String.Compare(this.target.Name, this.textBoxTargetServer.Text, true) == 0))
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

		private void buttonTargetUrlTest_Click(object sender, System.EventArgs e)
		{
			this.TestWebServiceConnection();
		}

		/// <summary>
		/// Runs a connection test against the entered server and shows the outcome. It shows a
		/// message box on success, or an exception dialog on failure.
		/// </summary>
		private void TestWebServiceConnection()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				string message = "";
				string messageTitle = "Validation Error";
				Belnelia.BELRELIO.WinFormsAdmin.BPCS95WebServices.BPCS95WebService mdmWebService = null;
				string url = String.IsNullOrEmpty(this.textBoxTargetUrlPart.Text) ? ("http://" + this.textBoxTargetServer.Text) : this.textBoxTargetUrlPart.Text;
				if (!String.IsNullOrEmpty(url))
				{
					try
					{
						using (mdmWebService = new BPCS95WebServices.BPCS95WebService())
						{
							mdmWebService.Url = mdmWebService.Url.Replace("http://localhost", url);
							mdmWebService.Credentials = System.Net.CredentialCache.DefaultCredentials;
							// A fresh cookie container lets the session started by
							// InitializeSession carry over to Ping and the status call.
							mdmWebService.CookieContainer = new System.Net.CookieContainer();
							mdmWebService.InitializeSession();
							mdmWebService.Ping();
						}
						message = "Successfully connected to mMDM web service on server \"" + url + "\".";
						messageTitle = "Test Connection";

						// Get synch status.
						string synchStatus = mdmWebService.GetSynchSourceStatus(this.sourceName);
						if (!String.IsNullOrEmpty(synchStatus))
						{
							message += " " + synchStatus;
						}
					}
					catch (Exception exc)
					{
						// Clearing the message suppresses the message box below, so a failure
						// shows only the exception dialog.
						message = null;
						Cursor.Current = Cursors.Default;
						Belnelia.BELRELIO.Windows.Controls.ExceptionDetailForm exceptionDetailDlg = new Belnelia.BELRELIO.Windows.Controls.ExceptionDetailForm(exc);
						exceptionDetailDlg.Message = "Connect to web service failed.";
						exceptionDetailDlg.StartPosition = FormStartPosition.CenterParent;
						exceptionDetailDlg.ShowDialog(this);
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
				else
				{
					message = "The web service server name must be specified.";
					this.textBoxTargetUrlPart.Focus();
				}
				if (!String.IsNullOrEmpty(message))
				{
					MessageBox.Show(this, message, messageTitle);
				}
			}
			finally
			{
				// The outer finally restores the cursor even if showing the message box throws.
				Cursor.Current = Cursors.Default;
			}
		}

		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.CheckBox checkBoxTargetEnable;
		private System.Windows.Forms.TextBox textBoxTargetServer;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelNamespace;
		private System.Windows.Forms.TextBox textBoxTargetNamespace;
		private System.Windows.Forms.Button buttonTargetUrlTest;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxTargetUrlPart;
		private System.Windows.Forms.TextBox textBoxServerInfo;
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
				if (components != null) 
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
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.checkBoxTargetEnable = new System.Windows.Forms.CheckBox();
			this.textBoxTargetServer = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelNamespace = new System.Windows.Forms.Label();
			this.textBoxTargetNamespace = new System.Windows.Forms.TextBox();
			this.buttonTargetUrlTest = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxTargetUrlPart = new System.Windows.Forms.TextBox();
			this.textBoxServerInfo = new System.Windows.Forms.TextBox();
			this.labelValidationError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(409, 168);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 10;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Enabled = false;
			this.buttonOk.Location = new System.Drawing.Point(328, 168);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 9;
			this.buttonOk.Text = "&OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			// 
			// checkBoxTargetEnable
			// 
			this.checkBoxTargetEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxTargetEnable.AutoSize = true;
			this.checkBoxTargetEnable.Checked = true;
			this.checkBoxTargetEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxTargetEnable.Location = new System.Drawing.Point(425, 14);
			this.checkBoxTargetEnable.Name = "checkBoxTargetEnable";
			this.checkBoxTargetEnable.Size = new System.Drawing.Size(59, 17);
			this.checkBoxTargetEnable.TabIndex = 2;
			this.checkBoxTargetEnable.Text = "&Enable";
			this.checkBoxTargetEnable.UseVisualStyleBackColor = true;
			this.checkBoxTargetEnable.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// textBoxTargetServer
			// 
			this.textBoxTargetServer.Location = new System.Drawing.Point(88, 12);
			this.textBoxTargetServer.Name = "textBoxTargetServer";
			this.textBoxTargetServer.Size = new System.Drawing.Size(157, 20);
			this.textBoxTargetServer.TabIndex = 1;
			this.textBoxTargetServer.Text = "MDM_NA_NALA";
			this.textBoxTargetServer.TextChanged += new System.EventHandler(this.value_Changed);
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
			// labelNamespace
			// 
			this.labelNamespace.AutoSize = true;
			this.labelNamespace.Location = new System.Drawing.Point(12, 61);
			this.labelNamespace.Name = "labelNamespace";
			this.labelNamespace.Size = new System.Drawing.Size(67, 13);
			this.labelNamespace.TabIndex = 3;
			this.labelNamespace.Text = "&Namespace:";
			// 
			// textBoxTargetNamespace
			// 
			this.textBoxTargetNamespace.Location = new System.Drawing.Point(88, 58);
			this.textBoxTargetNamespace.Name = "textBoxTargetNamespace";
			this.textBoxTargetNamespace.Size = new System.Drawing.Size(86, 20);
			this.textBoxTargetNamespace.TabIndex = 4;
			this.textBoxTargetNamespace.Text = "S1-";
			this.textBoxTargetNamespace.TextChanged += new System.EventHandler(this.value_Changed);
			// 
			// buttonTargetUrlTest
			// 
			this.buttonTargetUrlTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonTargetUrlTest.Location = new System.Drawing.Point(409, 94);
			this.buttonTargetUrlTest.Name = "buttonTargetUrlTest";
			this.buttonTargetUrlTest.Size = new System.Drawing.Size(75, 23);
			this.buttonTargetUrlTest.TabIndex = 7;
			this.buttonTargetUrlTest.Text = "&Test";
			this.buttonTargetUrlTest.UseVisualStyleBackColor = true;
			this.buttonTargetUrlTest.Click += new System.EventHandler(this.buttonTargetUrlTest_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 99);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "&Web server:";
			// 
			// textBoxTargetUrlPart
			// 
			this.textBoxTargetUrlPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxTargetUrlPart.Location = new System.Drawing.Point(88, 96);
			this.textBoxTargetUrlPart.Name = "textBoxTargetUrlPart";
			this.textBoxTargetUrlPart.Size = new System.Drawing.Size(315, 20);
			this.textBoxTargetUrlPart.TabIndex = 6;
			this.textBoxTargetUrlPart.Text = "http://targetServer";
			this.textBoxTargetUrlPart.TextChanged += new System.EventHandler(this.value_Changed);
			// 
			// textBoxServerInfo
			// 
			this.textBoxServerInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxServerInfo.Location = new System.Drawing.Point(88, 125);
			this.textBoxServerInfo.Multiline = true;
			this.textBoxServerInfo.Name = "textBoxServerInfo";
			this.textBoxServerInfo.ReadOnly = true;
			this.textBoxServerInfo.Size = new System.Drawing.Size(315, 37);
			this.textBoxServerInfo.TabIndex = 11;
			this.textBoxServerInfo.Text = "Specify the first part of the mMDM web server address, such as http://myServer.";
			// 
			// labelValidationError
			// 
			this.labelValidationError.AutoSize = true;
			this.labelValidationError.ForeColor = System.Drawing.Color.Red;
			this.labelValidationError.Location = new System.Drawing.Point(12, 173);
			this.labelValidationError.Name = "labelValidationError";
			this.labelValidationError.Size = new System.Drawing.Size(113, 13);
			this.labelValidationError.TabIndex = 12;
			this.labelValidationError.Text = "Name must be unique.";
			this.labelValidationError.Visible = false;
			// 
			// SynchTargetEditorForm
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(496, 203);
			this.Controls.Add(this.labelValidationError);
			this.Controls.Add(this.textBoxServerInfo);
			this.Controls.Add(this.textBoxTargetUrlPart);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonTargetUrlTest);
			this.Controls.Add(this.textBoxTargetNamespace);
			this.Controls.Add(this.labelNamespace);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.checkBoxTargetEnable);
			this.Controls.Add(this.textBoxTargetServer);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SynchTargetEditorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configure Synch Target";
			this.Load += new System.EventHandler(this.SynchTargetEditorForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
