/*
 * A Windows Forms dialog that reads the log4net setup of the executing assembly and lets the user
 * change the root level, the EventLogAppender threshold and beep style, and the LogFileAppender
 * threshold, append flag, file name and whether root references it. On load it fills the combos,
 * shows current values from the attached appenders or, if the file appender is not attached, from
 * the user config XML, and keeps each shown value as a default. Any control change sets a modified
 * flag. OK then compares each control with its default, edits only the differing nodes of the user
 * config file, and saves it. The live repository is not changed here.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using log4net;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using log4net.Appender;
using log4net.Layout;
using System.ComponentModel;
using System.Reflection;
using BelneLia.ASWXL.Diagnostics;
using System.Configuration;
using System.Xml;

namespace BelneLia.ASWXL.Forms
{
    using EventLogAppender = BelneLia.ASWXL.Diagnostics.EventLogAppender;
	#region TraceLogProperties
	public class TraceLogProperties : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set by every change handler and cleared at the end of the Load handler, so selections
		/// made while loading do not count. When false, OK skips all config file work.
		/// </summary>
		private bool bModified;
		/// <summary>
		/// Values captured in the Load handler. OK compares each control against its matching
		/// default to decide which XML nodes to write.
		/// </summary>
		private bool chkAppendDefault = true;
		private bool chkFileEnabledDefault = false;
		private string txtFilenameDefault = string.Empty;
		private string cboRootDefault = string.Empty;
		private string cboScreenDefault = string.Empty;
		private string cboFileDefault = string.Empty;
		private string cboBeepDefault = string.Empty;
		#region Controls
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkAppend;
		private System.Windows.Forms.TextBox txtFilename;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.ComboBox cboScreen;
		private System.Windows.Forms.ComboBox cboFile;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ComboBox cboRoot;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox grpFile;
		private System.Windows.Forms.GroupBox grpScreen;
		private System.Windows.Forms.CheckBox chkEnabled;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox grpSound;
		private System.Windows.Forms.ComboBox cboBeep;
		private System.Windows.Forms.FlowLayoutPanel flowPanBtn;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
   
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TraceLogProperties()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region dispose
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
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TraceLogProperties));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpScreen = new System.Windows.Forms.GroupBox();
			this.cboScreen = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.grpFile = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.chkEnabled = new System.Windows.Forms.CheckBox();
			this.cboFile = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtFilename = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chkAppend = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cboRoot = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.grpSound = new System.Windows.Forms.GroupBox();
			this.cboBeep = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.flowPanBtn = new System.Windows.Forms.FlowLayoutPanel();
			this.grpScreen.SuspendLayout();
			this.grpFile.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.grpSound.SuspendLayout();
			this.flowPanBtn.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// grpScreen
			// 
			resources.ApplyResources(this.grpScreen, "grpScreen");
			this.grpScreen.Controls.Add(this.cboScreen);
			this.grpScreen.Controls.Add(this.label2);
			this.grpScreen.Name = "grpScreen";
			this.grpScreen.TabStop = false;
			// 
			// cboScreen
			// 
			this.cboScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cboScreen, "cboScreen");
			this.cboScreen.Name = "cboScreen";
			this.cboScreen.SelectedValueChanged += new System.EventHandler(this.Control_SelectedValueChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// grpFile
			// 
			resources.ApplyResources(this.grpFile, "grpFile");
			this.grpFile.Controls.Add(this.flowLayoutPanel1);
			this.grpFile.Controls.Add(this.chkEnabled);
			this.grpFile.Controls.Add(this.cboFile);
			this.grpFile.Controls.Add(this.label3);
			this.grpFile.Controls.Add(this.txtFilename);
			this.grpFile.Controls.Add(this.label1);
			this.grpFile.Controls.Add(this.chkAppend);
			this.grpFile.Name = "grpFile";
			this.grpFile.TabStop = false;
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.btnBrowse);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// btnBrowse
			// 
			resources.ApplyResources(this.btnBrowse, "btnBrowse");
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// chkEnabled
			// 
			resources.ApplyResources(this.chkEnabled, "chkEnabled");
			this.chkEnabled.Name = "chkEnabled";
			this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
			// 
			// cboFile
			// 
			this.cboFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cboFile, "cboFile");
			this.cboFile.Name = "cboFile";
			this.cboFile.SelectedValueChanged += new System.EventHandler(this.Control_SelectedValueChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// txtFilename
			// 
			resources.ApplyResources(this.txtFilename, "txtFilename");
			this.txtFilename.Name = "txtFilename";
			this.txtFilename.ModifiedChanged += new System.EventHandler(this.Control_SelectedValueChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// chkAppend
			// 
			resources.ApplyResources(this.chkAppend, "chkAppend");
			this.chkAppend.Name = "chkAppend";
			this.chkAppend.CheckedChanged += new System.EventHandler(this.Control_SelectedValueChanged);
			// 
			// groupBox3
			// 
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.cboRoot);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// cboRoot
			// 
			this.cboRoot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cboRoot, "cboRoot");
			this.cboRoot.Name = "cboRoot";
			this.cboRoot.SelectedValueChanged += new System.EventHandler(this.Control_SelectedValueChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// grpSound
			// 
			resources.ApplyResources(this.grpSound, "grpSound");
			this.grpSound.Controls.Add(this.cboBeep);
			this.grpSound.Controls.Add(this.label5);
			this.grpSound.Name = "grpSound";
			this.grpSound.TabStop = false;
			// 
			// cboBeep
			// 
			this.cboBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cboBeep, "cboBeep");
			this.cboBeep.Name = "cboBeep";
			this.cboBeep.SelectedValueChanged += new System.EventHandler(this.Control_SelectedValueChanged);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// flowPanBtn
			// 
			resources.ApplyResources(this.flowPanBtn, "flowPanBtn");
			this.flowPanBtn.Controls.Add(this.btnCancel);
			this.flowPanBtn.Controls.Add(this.btnOK);
			this.flowPanBtn.Name = "flowPanBtn";
			// 
			// TraceLogProperties
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.flowPanBtn);
			this.Controls.Add(this.grpSound);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.grpFile);
			this.Controls.Add(this.grpScreen);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TraceLogProperties";
			this.Load += new System.EventHandler(this.TraceLogProperties_Load);
			this.grpScreen.ResumeLayout(false);
			this.grpScreen.PerformLayout();
			this.grpFile.ResumeLayout(false);
			this.grpFile.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.grpSound.ResumeLayout(false);
			this.grpSound.PerformLayout();
			this.flowPanBtn.ResumeLayout(false);
			this.flowPanBtn.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#region Loader
		/// <summary>
		/// Order matters: the combos are filled first, then current values are selected, and
		/// bModified is reset last. Binding the data sources fires selection events, which set the
		/// flag.
		/// </summary>
		private void TraceLogProperties_Load(object sender, System.EventArgs e)
		{
			ILoggerRepository rep = LogManager.GetRepository(System.Reflection.Assembly.GetExecutingAssembly());
			// Every level known to the repository's level map is wrapped and sorted with
			// ReverseComparer, so the three level combos share one ordering.
			log4net.Core.LevelCollection levels = rep.LevelMap.AllLevels;
			// sort the levels
			ArrayList sortedLevels = new ArrayList(levels.Count);
			foreach (log4net.Core.Level level in levels)
			{
				sortedLevels.Add(new LevelWrapper(level));
			}
			sortedLevels.Sort(new ReverseComparer());

			// populate the levels
			cboScreen.DisplayMember = "DisplayName";
			cboScreen.ValueMember = "Value";
			// Each combo gets its own shallow clone. Binding several combos to one list instance
			// would share a currency manager in the form's BindingContext, so choosing a level in
			// one would move the others.
			cboScreen.DataSource = sortedLevels.Clone();
			
			cboFile.DisplayMember = "DisplayName";
			cboFile.ValueMember = "Value";
			cboFile.DataSource = sortedLevels.Clone();

			cboRoot.DisplayMember = "DisplayName";
			cboRoot.ValueMember = "Value";
			cboRoot.DataSource = sortedLevels.Clone();

			// populate beep style
			cboBeep.Items.Clear();
			// GetFields on an enum also returns the instance field that holds the value. That
			// field carries SpecialName and is filtered out, which leaves only the named members.
			FieldInfo[] fields = typeof(EventLogAppender.BeepStyle).GetFields();
			ArrayList arrBeeps = new ArrayList(fields.Length);
			foreach (FieldInfo fi in fields)
			{
				if ((fi.Attributes & FieldAttributes.SpecialName) != FieldAttributes.SpecialName)
				{
					string description = null;
					// A DescriptionAttribute on a member supplies its display text; without one,
					// null is passed to EnumWrapper.
					object[] attrs = fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
					if (attrs.Length>0)
					{
						DescriptionAttribute descAttr = attrs[0] as DescriptionAttribute;
						description = descAttr.Description;
					}
					arrBeeps.Add(new EnumWrapper((Enum)fi.GetValue(null), description));
				}
			}
			// ArrayList.Sort with no comparer relies on EnumWrapper being comparable and throws
			// InvalidOperationException otherwise.
			arrBeeps.Sort();
			cboBeep.DisplayMember = "DisplayName";
			cboBeep.ValueMember = "Value";
			cboBeep.DataSource = arrBeeps;
			// Preselects the second entry. This needs at least two BeepStyle members, otherwise it
			// throws ArgumentOutOfRangeException. It is overwritten below if an event log appender
			// is found.
			cboBeep.SelectedIndex = 1;

			// If the repository is not a Hierarchy, every top-level control is disabled and only
			// Cancel is re-enabled.
			Hierarchy h = rep as Hierarchy;
			if (h!=null)
			{
				if (h.Root != null && h.Root.Level!=null)
				{
					// The combo is left at its current selection when the name is not found (-1),
					// but the default still records the repository's name.
					int loc = this.GetLocOfNameInCmb(this.cboRoot, h.Root.Level.Name);
					if (loc != -1)
						cboRoot.SelectedIndex = loc;
					cboRootDefault = h.Root.Level.Name;
				}

				EventLogAppender el = h.Root.GetAppender("EventLogAppender") as EventLogAppender;
				if (el!=null)
				{
					grpScreen.Enabled = true;
					foreach (Control ctrl in grpScreen.Controls) 
						ctrl.Enabled = true;

					// An appender with no threshold passes every event, so it is shown and
					// remembered as "ALL".
					cboScreenDefault = el.Threshold!=null ? el.Threshold.Name : "ALL";
					int loc = this.GetLocOfNameInCmb(this.cboScreen, cboScreenDefault);
					if (loc != -1)
						cboScreen.SelectedIndex = loc;

					cboBeep.Enabled = true;
					// SelectedValue matches el.Beep against each wrapper's Value through
					// ValueMember. The default is then read back as the wrapper's name.
					cboBeep.SelectedValue = el.Beep;
					cboBeepDefault = GetSelectedLevelName(cboBeep);
				}
				else 
				{
					foreach (Control ctrl in grpScreen.Controls) 
						ctrl.Enabled = false;
					grpScreen.Enabled = false;
					cboBeep.Enabled = false;
				}

				// When the file appender is attached, its live threshold, append flag and path are
				// shown, and the checkbox starts checked.
				FileAppender fa = h.Root.GetAppender("LogFileAppender") as FileAppender;
				if (fa!=null)
				{
					grpFile.Enabled = true;
					foreach (Control ctrl in grpFile.Controls) 
						ctrl.Enabled = true;

					cboFileDefault = fa.Threshold!=null ? fa.Threshold.Name : "ALL";
					int loc = this.GetLocOfNameInCmb(this.cboFile, cboFileDefault);
					if (loc != -1)
						cboFile.SelectedIndex = loc;

					// The chained assignment sets both the control and its default, so OK sees no
					// difference until the user edits.
					chkAppend.Checked = chkAppendDefault = fa.AppendToFile;
					txtFilename.Text = txtFilenameDefault = fa.File;

					chkEnabled.Checked = chkFileEnabledDefault = true;

				}
				else 
				{
					// grab info from config file
					try 
					{
						// The appender is not attached to root, so the values are read from the
						// user config file instead. Any failure, such as a missing file, bad XML
						// or a non-boolean AppendToFile value rejected by Convert.ToBoolean, is
						// swallowed and leaves the controls as they are.
						ConfigXmlDocument doc =  new ConfigXmlDocument();

						if (doc != null)
						{
							doc.Load(Config.UserConfigPath); 
							XmlElement eAppender = doc.SelectSingleNode(@"configuration/log4net/appender[@name='LogFileAppender']") as XmlElement;
							if (eAppender!=null)
							{
								XmlElement eParam = eAppender.SelectSingleNode("param[@name='Threshold']") as XmlElement;
								if (eParam!=null)
								{
									cboFileDefault = eParam.GetAttribute("value");
									int loc = this.GetLocOfNameInCmb(this.cboFile, cboFileDefault);
									if (loc != -1)
										cboFile.SelectedIndex = loc;
								}
								eParam = eAppender.SelectSingleNode("param[@name='AppendToFile']") as XmlElement;
								if (eParam!=null)
									chkAppend.Checked = chkAppendDefault = Convert.ToBoolean(eParam.GetAttribute("value"));
								eParam = eAppender.SelectSingleNode("param[@name='File']") as XmlElement;
								if (eParam!=null)
									txtFilename.Text = txtFilenameDefault = eParam.GetAttribute("value");
							}
						}
					} 
					catch 
					{
					}

					// All file controls except the checkbox are disabled. Ticking it re-enables
					// them through chkEnabled_CheckedChanged.
					foreach (Control ctrl in grpFile.Controls) 
					{
						if (ctrl!=chkEnabled)
							ctrl.Enabled = false;
					}
					chkEnabled.Enabled = true;
					chkEnabled.Checked = chkFileEnabledDefault = false;
				}
			}
			else 
			{
				foreach (Control ctrl in this.Controls) 
					ctrl.Enabled = false;
				btnCancel.Enabled = true;
			}

			bModified = false;
		}
		#endregion

		#region Events
		/// <summary>
		/// Seeds the save dialog from the current path. Path methods can throw on invalid
		/// characters, and that is ignored so the dialog still opens with its defaults.
		/// </summary>
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog dlg = new SaveFileDialog();
			dlg.DefaultExt = ".log";
			// With AddExtension false, DefaultExt is not appended to a name typed without an
			// extension.
			dlg.AddExtension = false;
			if (txtFilename.Text.Length!=0) 
			{
				try
				{
					dlg.InitialDirectory = System.IO.Path.GetDirectoryName(txtFilename.Text);
					dlg.FileName = System.IO.Path.GetFileName(txtFilename.Text);
				} 
				catch 
				{
				}
			}
			dlg.CheckPathExists = true;
			dlg.RestoreDirectory = true;
			DialogResult result = dlg.ShowDialog(this);

			if (result == DialogResult.OK)
				txtFilename.Text = dlg.FileName;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// DialogResult is set to OK before any work, so the caller sees OK even if writing the
		/// config fails.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;

			if (bModified)
			{
				try
				{
					bool bSave = false;
				
					ConfigXmlDocument doc =  new ConfigXmlDocument();

					// Loading throws if the user config file is missing or malformed. The
					// exception is caught below, logged, and the dialog still closes.
					doc.Load(Config.UserConfigPath); 
				
					// The combo's displayed text is compared with the stored level name. A level
					// element is created under root if it is missing.
					if (cboRootDefault!=cboRoot.Text)
					{
						XmlElement eRoot = doc.SelectSingleNode(@"configuration/log4net/root") as XmlElement;
						if (eRoot!=null)
						{
							XmlElement eLevel = eRoot.SelectSingleNode("level") as XmlElement;
							if (eLevel==null) 
							{
								eLevel = eRoot.OwnerDocument.CreateElement("level");
								eLevel = eRoot.AppendChild(eLevel) as XmlElement;
							}
							if (eLevel!=null) 
							{
								LevelWrapper lvlW = cboRoot.SelectedItem as LevelWrapper;
								if (lvlW != null)
								{
									eLevel.SetAttribute("value", lvlW.Name);
									bSave = true;
								}
							}
						}
					}
				
					// screen
					if (cboScreenDefault!=cboScreen.Text)
					{
						// If no EventLogAppender element exists in the file, the threshold change
						// is dropped without writing anything.
						XmlElement eScreen = doc.SelectSingleNode(@"configuration/log4net/appender[@name='EventLogAppender']") as XmlElement;
						if (eScreen!=null)
						{
							XmlElement eScreenThresh = eScreen.SelectSingleNode("param[@name='Threshold']") as XmlElement;
							if (eScreenThresh==null)
							{
								eScreenThresh = eScreen.OwnerDocument.CreateElement("param");
								eScreenThresh = eScreen.AppendChild(eScreenThresh) as XmlElement;
								eScreenThresh.SetAttribute("name", "Threshold");
							}
							if (eScreenThresh!=null) 
							{
								LevelWrapper cmbVal = cboScreen.SelectedItem as LevelWrapper;
								if (cmbVal != null)
								{
									eScreenThresh.SetAttribute("value", cmbVal.Name);
									bSave = true;
								}
							}
						}
					}
				
					// beep
					if (cboBeepDefault!=cboBeep.Text)
					{
						XmlElement eScreen = doc.SelectSingleNode(@"configuration/log4net/appender[@name='EventLogAppender']") as XmlElement;
						if (eScreen!=null)
						{
							XmlElement eBeep = eScreen.SelectSingleNode("param[@name='Beep']") as XmlElement;
							if (eBeep==null)
							{
								eBeep = eScreen.OwnerDocument.CreateElement("param");
								eBeep = eScreen.AppendChild(eBeep) as XmlElement;
								eBeep.SetAttribute("name", "Beep");
							}
							if (eBeep!=null) 
							{
								EnumWrapper cmbVal = cboBeep.SelectedItem as EnumWrapper;
								if (cmbVal != null)
								{
									// The beep value is written as the enum member name taken from
									// the selected wrapper's Value.
									eBeep.SetAttribute("value", Enum.GetName(typeof(EventLogAppender.BeepStyle), cmbVal.Value));
									bSave = true;
								}							
							}
						}
					}
				
					// Check for logfile enabled modifications
					if (chkEnabled.Checked!=chkFileEnabledDefault)
					{
						XmlElement eRoot = doc.SelectSingleNode(@"configuration/log4net/root") as XmlElement;
						if (eRoot!=null)
						{
							XmlElement eFile = eRoot.SelectSingleNode("appender-ref[@ref='LogFileAppender']") as XmlElement;
							// A reference is added only when file logging is checked and none
							// exists, and removed only when unchecked and one exists. Otherwise
							// the document is left unchanged.
							if (eFile==null && chkEnabled.Checked)
							{
								eFile = eRoot.OwnerDocument.CreateElement("appender-ref");
								eFile = eRoot.AppendChild(eFile) as XmlElement;
								eFile.SetAttribute("ref", "LogFileAppender");
								bSave = true;
							} 
							else if (eFile!=null && !chkEnabled.Checked) 
							{
								eRoot.RemoveChild(eFile);
								bSave = true;
							}
						}
					}

					// Check for logfile modifications
					if (cboFileDefault!=cboFile.Text 
						|| chkAppendDefault!=chkAppend.Checked 
						|| txtFilenameDefault!=txtFilename.Text)
					{
						// The threshold, append flag and file path are each compared separately.
						// Only those that differ are written, and each missing param element is
						// created with its name attribute.
						XmlElement eFile = doc.SelectSingleNode(@"configuration/log4net/appender[@name='LogFileAppender']") as XmlElement;
						if (eFile!=null)
						{
							if (cboFileDefault!=cboFile.Text)
							{
								XmlElement eFileThresh = eFile.SelectSingleNode("param[@name='Threshold']") as XmlElement;
								if (eFileThresh==null)
								{
									eFileThresh = eFile.OwnerDocument.CreateElement("param");
									eFileThresh = eFile.AppendChild(eFileThresh) as XmlElement;
									eFileThresh.SetAttribute("name", "Threshold");
								}
								if (eFileThresh!=null) 
								{
									LevelWrapper cmbVal = cboFile.SelectedItem as LevelWrapper;
									if (cmbVal != null)
									{
										eFileThresh.SetAttribute("value", cmbVal.Name);
										bSave = true;
									}
								}
							}
							if (chkAppendDefault!=chkAppend.Checked)
							{
								XmlElement eFileAppend = eFile.SelectSingleNode("param[@name='AppendToFile']") as XmlElement;
								if (eFileAppend==null)
								{
									eFileAppend = eFile.OwnerDocument.CreateElement("param");
									eFileAppend = eFile.AppendChild(eFileAppend) as XmlElement;
									eFileAppend.SetAttribute("name", "AppendToFile");
								}
								if (eFileAppend!=null) 
								{
									// bool.ToString gives "True" or "False", which is lowercased
									// to "true" or "false".
									eFileAppend.SetAttribute("value", chkAppend.Checked.ToString().ToLower());
									bSave = true;
								}
							}
							if (txtFilenameDefault!=txtFilename.Text)
							{
								XmlElement eFileFile = eFile.SelectSingleNode("param[@name='File']") as XmlElement;
								if (eFileFile==null)
								{
									eFileFile = eFile.OwnerDocument.CreateElement("param");
									eFileFile = eFile.AppendChild(eFileFile) as XmlElement;
									eFileFile.SetAttribute("name", "File");
								}
								if (eFileFile!=null) 
								{
									eFileFile.SetAttribute("value", txtFilename.Text);
									bSave = true;
								}
							}
						}
					}

					// The file is written only if at least one node was actually set or removed.
					if (bSave)
						doc.Save(Config.UserConfigPath); 
				} 
				catch (System.Exception ex)
				{
					Log.WriteException(ex);
				}
			}
			this.Close();
		}

		/// <summary>
		/// Shared by the level and beep combos, the append checkbox and the filename box. It only
		/// marks the dialog as modified.
		/// </summary>
		private void Control_SelectedValueChanged(object sender, System.EventArgs e)
		{
			bModified = true;
		}

		/// <summary>
		/// Every other control in the file group follows the checkbox state. The checkbox itself
		/// stays enabled so the user can turn file logging back on.
		/// </summary>
		private void chkEnabled_CheckedChanged(object sender, System.EventArgs e)
		{
			bModified = true;
			bool bChecked = (sender as CheckBox).Checked;
			foreach (Control ctrl in grpFile.Controls) 
			{
				if (ctrl!=(Control) sender)
					ctrl.Enabled = bChecked;
			}
		}
		#endregion
		#region Utility methods

		/// <summary>
		/// Returns the Name of the selected LevelWrapper or EnumWrapper. It returns an empty string
		/// when nothing is selected, and falls back to the combo text for other item types.
		/// </summary>
		private string GetSelectedLevelName(ComboBox cmb)
		{
			if (cmb.SelectedItem == null) return string.Empty;
			if (cmb.SelectedItem is LevelWrapper) return (cmb.SelectedItem as LevelWrapper).Name;
			if (cmb.SelectedItem is EnumWrapper) return (cmb.SelectedItem as EnumWrapper).Name;
			return cmb.Text;
		}
		/// <summary>
		/// Returns the index of the first LevelWrapper or EnumWrapper whose Name equals nameToFind,
		/// or -1 if none does. The comparison is ordinal and case-sensitive, so "debug" does not
		/// match "DEBUG". Items of other types are skipped.
		/// </summary>
		private int GetLocOfNameInCmb(ComboBox cmb, string nameToFind) 
		{
			int intLoc = -1;
			for (int intCnt=0; intCnt<cmb.Items.Count; intCnt++)
			{			
				if (cmb.Items[intCnt] is LevelWrapper)
				{
					if (string.Compare((cmb.Items[intCnt] as LevelWrapper).Name, nameToFind, StringComparison.Ordinal) != 0) continue;
					intLoc = intCnt;
					break;
				} 
				else if (cmb.Items[intCnt] is EnumWrapper) 
				{
					if (string.Compare((cmb.Items[intCnt] as EnumWrapper).Name, nameToFind, StringComparison.Ordinal) != 0) continue;
					intLoc = intCnt;
					break;
				}
			}
			return intLoc;
		}	
		#endregion
	}
	#endregion
}
