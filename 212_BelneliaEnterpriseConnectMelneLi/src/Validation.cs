/*
 * A read-only editor that runs a service's validation and lists each result as a row of level,
 * service name, service type, property and message. Initialize fills the list, Save does nothing
 * and ValidateEdits returns false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl
{
	/// <summary>
	/// Summary description for Validation.
	/// </summary>
	internal class Validation : System.Windows.Forms.UserControl, ICustomEditor
	{
		public event System.EventHandler Change;
    public event System.EventHandler AdapterChange;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ListView lvValidate;
    private System.Windows.Forms.ColumnHeader chLevel;
    private System.Windows.Forms.ColumnHeader chService;
    private System.Windows.Forms.ColumnHeader chServiceType;
    private System.Windows.Forms.ColumnHeader chProp;
    private System.Windows.Forms.ColumnHeader chMessage;
    /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

    public Validation()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

      // Row icons come from the shared ilSmall list; warnings use index 0 and other non-error
      // levels use index 1.
      lvValidate.SmallImageList = CustomControl.Resources.Instance.ilSmall;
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
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.lvValidate = new System.Windows.Forms.ListView();
      this.chLevel = new System.Windows.Forms.ColumnHeader();
      this.chService = new System.Windows.Forms.ColumnHeader();
      this.chServiceType = new System.Windows.Forms.ColumnHeader();
      this.chProp = new System.Windows.Forms.ColumnHeader();
      this.chMessage = new System.Windows.Forms.ColumnHeader();
      this.SuspendLayout();
      // 
      // lvValidate
      // 
      this.lvValidate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                 this.chLevel,
                                                                                 this.chService,
                                                                                 this.chServiceType,
                                                                                 this.chProp,
                                                                                 this.chMessage});
      this.lvValidate.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lvValidate.Location = new System.Drawing.Point(0, 0);
      this.lvValidate.Name = "lvValidate";
      this.lvValidate.Size = new System.Drawing.Size(648, 440);
      this.lvValidate.TabIndex = 0;
      this.lvValidate.View = System.Windows.Forms.View.Details;
      // 
      // chLevel
      // 
      this.chLevel.Text = "Level";
      this.chLevel.Width = 45;
      // 
      // chService
      // 
      this.chService.Text = "Service";
      this.chService.Width = 58;
      // 
      // chServiceType
      // 
      this.chServiceType.Text = "ServiceType";
      this.chServiceType.Width = 93;
      // 
      // chProp
      // 
      this.chProp.Text = "Property";
      this.chProp.Width = 63;
      // 
      // chMessage
      // 
      this.chMessage.Text = "Message";
      this.chMessage.Width = 441;
      // 
      // Aliasing
      // 
      this.Controls.Add(this.lvValidate);
      this.Name = "Aliasing";
      this.Size = new System.Drawing.Size(648, 440);
      this.ResumeLayout(false);

    }
		#endregion

    #region ICustomEditor Members

    public bool ValidateEdits()
    {
        return false;
    }

    public void Initialize(Interfaces.IMelneLioControl Adapter, IServiceBase Service, CustomSection CustomSection)
    {
      // Clearing first means the early returns below leave an empty list instead of stale rows.
      lvValidate.Items.Clear();
	  
			if(!(Adapter is Adapter))
				return;
			if(!(Service is ServiceBase))
				return;

			// The service is cast to IValidate, and each Validate call produces a collection that
			// is rendered in order.
			IValidate iValidate = (IValidate)Service;
			ValidationItemCollection list = iValidate.Validate();
			foreach(ValidationItem item in list)
			{
				ListViewItem lvi;
				switch(item.ValidationType)
				{
					// Error rows get no ImageIndex, so they keep the ListViewItem default.
					case ValidationItemType.Error:
						lvi = new ListViewItem(item.ValidationType.ToString());
						break;
					case ValidationItemType.Warning:
						lvi = new ListViewItem(item.ValidationType.ToString());
						lvi.ImageIndex = 0;
						break;
					default:
						lvi = new ListViewItem(item.ValidationType.ToString());
						lvi.ImageIndex = 1;
						break;
				}
				// Sub-items must follow the column order set in InitializeComponent: Service,
				// ServiceType, Property, Message.
				lvi.SubItems.Add(item.Name);
				lvi.SubItems.Add(item.ServiceType.ToString());
				lvi.SubItems.Add(item.Property);
				lvi.SubItems.Add(item.Text);
				lvValidate.Items.Add(lvi);
			}
	}

    public void Save()
    {
    }
		#endregion

		#region [Events]
		/// <summary>
		/// Raises Change to subscribers with the given sender and args.
		/// </summary>
		private void OnChange(object sender, System.EventArgs e)
		{
			if (Change!=null)
			{
				Change(sender, e);
			}
		}		

		private void BeginEdit(object sender, Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.BeginColumnEditArgs e)
		{
		}

		#endregion
	}
}
