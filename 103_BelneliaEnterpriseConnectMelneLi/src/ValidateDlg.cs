/*
 * Dialog that shows validation results as rows in a details-view ListView, one row per item with
 * its type, name, service type, property and message. Populate fills the rows; the Close button
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.Gui
{
	public class ValidateDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList ilSmall;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ListView lvwError;
		private System.Windows.Forms.ColumnHeader chLevel;
		private System.Windows.Forms.ColumnHeader chService;
		private System.Windows.Forms.ColumnHeader chServiceType;
		private System.Windows.Forms.ColumnHeader chProp;
		private System.Windows.Forms.ColumnHeader chMessage;
		private System.ComponentModel.IContainer components;

		public ValidateDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ValidateDlg));
			this.ilSmall = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.lvwError = new System.Windows.Forms.ListView();
			this.chLevel = new System.Windows.Forms.ColumnHeader();
			this.chService = new System.Windows.Forms.ColumnHeader();
			this.chServiceType = new System.Windows.Forms.ColumnHeader();
			this.chProp = new System.Windows.Forms.ColumnHeader();
			this.chMessage = new System.Windows.Forms.ColumnHeader();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ilSmall
			// 
			this.ilSmall.ImageSize = new System.Drawing.Size(16, 16);
			this.ilSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSmall.ImageStream")));
			this.ilSmall.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 333);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(552, 40);
			this.panel1.TabIndex = 1;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnClose.Location = new System.Drawing.Point(236, 8);
			this.btnClose.Name = "btnClose";
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lvwError
			// 
			this.lvwError.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.chLevel,
																					   this.chService,
																					   this.chServiceType,
																					   this.chProp,
																					   this.chMessage});
			this.lvwError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwError.FullRowSelect = true;
			this.lvwError.HideSelection = false;
			this.lvwError.Location = new System.Drawing.Point(0, 0);
			this.lvwError.Name = "lvwError";
			this.lvwError.Size = new System.Drawing.Size(552, 333);
			this.lvwError.SmallImageList = this.ilSmall;
			this.lvwError.TabIndex = 0;
			this.lvwError.View = System.Windows.Forms.View.Details;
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
			this.chServiceType.Text = "Service Type";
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
			// ValidateDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(552, 373);
			this.Controls.Add(this.lvwError);
			this.Controls.Add(this.panel1);
			this.Name = "ValidateDlg";
			this.Text = "Validate Results";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        #region Public Methods
		/// <summary>
		/// A null collection leaves the list untouched; each call appends rows without clearing
		/// earlier ones.
		/// </summary>
		public void Populate(ValidationItemCollection Errors)
		{
			if(null == Errors)
				return;

			foreach(ValidationItem item in Errors)
			{
				ListViewItem lvItem = new ListViewItem(item.ValidationType.ToString());
				// Errors use image 1 and warnings image 0 of ilSmall; any other type keeps the
				// default index and shows no icon.
				switch(item.ValidationType)
				{
					case ValidationItemType.Error:
						lvItem.ImageIndex = 1;
						break;
					case ValidationItemType.Warning:
						lvItem.ImageIndex = 0;
						break;
				}
				lvItem.SubItems.Add(item.Name);
				lvItem.SubItems.Add(item.ServiceType.ToString());
				lvItem.SubItems.Add(item.Property);
				lvItem.SubItems.Add(item.Text);
				lvwError.Items.Add(lvItem);
			}
			// A width of -2 tells the ListView to autosize each column, replacing the designer
			// widths once the rows are in.
			foreach(ColumnHeader column in lvwError.Columns)
				column.Width = -2;
		}
		#endregion

		#region Event Handlers
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion
	}
}
