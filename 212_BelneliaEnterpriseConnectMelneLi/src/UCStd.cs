/*
 * A read-only editor that writes a plain-text report into a multiline text box. The report covers
 * an adapter, its service, the service's properties and a custom section. Initialize builds the
 * report, Save does nothing and ValidateEdits always accepts, and derived classes can override
 * these virtual members.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib
{
	/// <summary>
	/// Summary description for UCStd.
	/// </summary>
	public class UCStd : System.Windows.Forms.UserControl, ICustomEditor
	{
    public event System.EventHandler Change;
    public event System.EventHandler AdapterChange;
		private System.Windows.Forms.TextBox txtXml;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UCStd()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.txtXml = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // txtXml
      // 
      this.txtXml.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtXml.Location = new System.Drawing.Point(0, 0);
      this.txtXml.Multiline = true;
      this.txtXml.Name = "txtXml";
      this.txtXml.ReadOnly = true;
      this.txtXml.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtXml.Size = new System.Drawing.Size(150, 150);
      this.txtXml.TabIndex = 0;
      this.txtXml.Text = "";
      // 
      // UCStd
      // 
      this.Controls.Add(this.txtXml);
      this.Name = "UCStd";
      this.ResumeLayout(false);

    }
		#endregion

    /// <summary>
    /// Reads and writes the text box contents rather than the control's own caption.
    /// </summary>
    public virtual string Text
    {
      get{return this.txtXml.Text;}
      set{this.txtXml.Text = value;}
    }

    /// <summary>
    /// Adap must be an Adapter, and Section.CustomEditor must be a LibraryClassProperty whose
    /// Library and Class are Property instances. A failed cast or null reference is caught and
    /// shown in a message box, leaving the report cut off at the line being built.
    /// </summary>
    public virtual void Initialize(Interfaces.IMelneLioControl Adap, IServiceBase Svc, CustomSection Section)
    {
      CustomSection section = Section;

      try
      {
        // Assigning Text first discards any report from an earlier call; all later lines are
        // appended to it.
        this.txtXml.Text = "ADAPTER \r\n"; 
        System.Type type = Adap.GetType();
        Adapter objAdapter = (Adapter)Adap;
        this.txtXml.AppendText("Adapter Name : " + objAdapter.Name + " \r\n");
        this.txtXml.AppendText("Adapter Type : " + type.ToString() + " \r\n\r\n");

        this.txtXml.AppendText("SERVICE \r\n");
        this.txtXml.AppendText("Service Name : " + Svc.Name + " \r\n");
        this.txtXml.AppendText("Service Type : " + Svc.ServiceType.ToString() + " \r\n");
        this.txtXml.AppendText("Service Object Type : " + Svc.GetType().ToString() + " \r\n");
        this.txtXml.AppendText("Template : " + Svc.TemplateName + " \r\n");
        // Booleans are lowercased, so True prints as "true".
        this.txtXml.AppendText("AllowEdit : " + Svc.AllowEdit.ToString().ToLower() + " \r\n");
        this.txtXml.AppendText("AllowCopy : " + Svc.AllowCopy.ToString().ToLower() + " \r\n");
        this.txtXml.AppendText("AllowDelete : " + Svc.AllowDelete.ToString().ToLower() + " \r\n");
        this.txtXml.AppendText("AllowSave : " + Svc.AllowSave.ToString().ToLower() + " \r\n");
        this.txtXml.AppendText("Visible : " + Svc.Visible.ToString().ToLower() + " \r\n");
        this.txtXml.AppendText(" \r\n");

        this.txtXml.AppendText("SERVICE PROPERTIES\r\n");
        // Writes one line per property as name = raw value with its edit flag, for example "Port =
        // 80 ( AllowEdit = true )".
        foreach (IProperty iprop in Svc.Properties.AllValues)
        {
          this.txtXml.AppendText(iprop.Name + " = " + iprop.RawValue + " ( AllowEdit = " + iprop.AllowEdit.ToString().ToLower() +" ) \r\n");
        }
        this.txtXml.AppendText(" \r\n");
        this.txtXml.AppendText(" \r\n");

        this.txtXml.AppendText("CUSTOM SECTION \r\n");
        this.txtXml.AppendText("Custom Section Name : " + section.Name + " \r\n");
        this.txtXml.AppendText("Custom Section Editor Library: " + ((Property)((LibraryClassProperty)section.CustomEditor).Library).RawValue + " \r\n");
        this.txtXml.AppendText("Custom Section Editor Class: " + ((Property)((LibraryClassProperty)section.CustomEditor).Class).RawValue + " \r\n");
        this.txtXml.AppendText(" \r\n");
        this.txtXml.AppendText("Custom Data : " + ((Property)section.CustomData).RawValue + " \r\n");
      }
      catch(Exception exc)
      {
        MessageBox.Show(exc.Message);
      }
    }

    public virtual void Save()
    {
    }

    public virtual bool ValidateEdits()
    {
        return true;
    }

    /// <summary>
    /// Raises Change with the caller's sender and args if there are subscribers.
    /// </summary>
    protected virtual void OnChange(object sender, System.EventArgs e)
    {
      if (Change!=null)
      {
        Change(sender,e);
      }
    }

  }
}
