/*
 * Dialog that turns an entered name or description, plus an optional active date, into a price
 * repository query. The priceQuery flag chooses between a commodity-price query and a
 * price-equation query, and nameQuery chooses whether the text sets the identity name or the
 * description. The caller shows the dialog and then reads GetQuery. That returns null unless
 * Create Query succeeded, because the dialog closes only after a query is built or on Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	public class NameQueryFrm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button CreateQueryBtn;
		private System.Windows.Forms.Button CancelBtn;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox NameFld;
		private System.Windows.Forms.DateTimePicker activeDateFld;
		private System.Windows.Forms.CheckBox ActiveDateChk;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private IPriceRepositoryController priceController;
		private IPriceRepository priceRepo;
		private bool nameQueryMode;
		private bool priceQuery;
		/// <summary>
		/// Stays null until CreateQueryBtn_Click builds a query, so cancelling leaves it null.
		/// </summary>
		private IQuery query;

		public NameQueryFrm(IPriceRepositoryController priceController, IPriceRepository priceRepo, bool nameQuery, bool priceQuery)
		{
			this.priceController = priceController;
			this.priceRepo = priceRepo;
			this.nameQueryMode = nameQuery;
			this.priceQuery = priceQuery;
			query = null;

			InitializeComponent();

			NameFld.Text = "";
			activeDateFld.Value = DateTime.Today;

			if (nameQueryMode)
			{
				this.Text = "Name Query Definition";
				label1.Text = "Name:";
			}
			else
			{
				this.Text = "Description Query Definition";
				label1.Text = "Description:";
			}
			// Escape presses CancelBtn, whose handler closes the dialog without building a query.
			CancelButton = CancelBtn;
		}

		public IQuery GetQuery()
		{
			return(query);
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

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NameQueryFrm));
			this.CreateQueryBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.NameFld = new System.Windows.Forms.TextBox();
			this.activeDateFld = new System.Windows.Forms.DateTimePicker();
			this.ActiveDateChk = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// CreateQueryBtn
			// 
			this.CreateQueryBtn.Location = new System.Drawing.Point(96, 104);
			this.CreateQueryBtn.Name = "CreateQueryBtn";
			this.CreateQueryBtn.Size = new System.Drawing.Size(88, 24);
			this.CreateQueryBtn.TabIndex = 3;
			this.CreateQueryBtn.Text = "Create Query";
			this.CreateQueryBtn.Click += new System.EventHandler(this.CreateQueryBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.Location = new System.Drawing.Point(200, 104);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(88, 24);
			this.CancelBtn.TabIndex = 4;
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Name:";
			// 
			// NameFld
			// 
			this.NameFld.Location = new System.Drawing.Point(120, 24);
			this.NameFld.Name = "NameFld";
			this.NameFld.Size = new System.Drawing.Size(224, 20);
			this.NameFld.TabIndex = 0;
			this.NameFld.Text = "textBox1";
			// 
			// activeDateFld
			// 
			this.activeDateFld.CustomFormat = "M/d/yyyy  hh:mm:ss t\'";
			this.activeDateFld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.activeDateFld.Location = new System.Drawing.Point(120, 56);
			this.activeDateFld.Name = "activeDateFld";
			this.activeDateFld.Size = new System.Drawing.Size(224, 20);
			this.activeDateFld.TabIndex = 2;
			// 
			// ActiveDateChk
			// 
			this.ActiveDateChk.Checked = true;
			this.ActiveDateChk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ActiveDateChk.Location = new System.Drawing.Point(16, 56);
			this.ActiveDateChk.Name = "ActiveDateChk";
			this.ActiveDateChk.Size = new System.Drawing.Size(96, 16);
			this.ActiveDateChk.TabIndex = 1;
			this.ActiveDateChk.Text = "Active Date:";
			this.ActiveDateChk.CheckedChanged += new System.EventHandler(this.ActiveDateChk_CheckedChanged);
			// 
			// NameQueryFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 142);
			this.Controls.Add(this.ActiveDateChk);
			this.Controls.Add(this.activeDateFld);
			this.Controls.Add(this.NameFld);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.CreateQueryBtn);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "NameQueryFrm";
			this.Text = "Name Query Definition";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void CancelBtn_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void CreateQueryBtn_Click(object sender, EventArgs e)
		{
			try
			{
				string qField = NameFld.Text;
				// The picker's local value is converted to UTC before it is used as ExistsAt.
				System.DateTime qDate = activeDateFld.Value.ToUniversalTime();
				// When the box is unchecked, ExistsAt is left unset on the builder and the picked
				// date is ignored.
				bool existsAtDate = ActiveDateChk.Checked;

				if (nameQueryMode)
				{
					if (qField.Length > 0)
					{
						if (priceQuery)
						{
							ICommodityPriceQueryBuilder qBuilder = (ICommodityPriceQueryBuilder) priceController.PriceQueryFactory.CreateQueryBuilder(typeof(ICommodityPriceQuery));
							// Only the entered name carries information here; the identity gets a
							// zero ID and an empty Guid alongside it.
							qBuilder.SetIdentity(0, System.Guid.Empty, qField);
							if (existsAtDate)
							{
								qBuilder.ExistsAt = qDate;
							}
							query = (IQuery) qBuilder.CreateCommodityPriceQuery();
		    			}
						else
						{
							IPriceEquationQueryBuilder qBuilder = (IPriceEquationQueryBuilder) priceController.PriceQueryFactory.CreateQueryBuilder(typeof(IPriceEquationQuery));
							qBuilder.SetIdentity(0, System.Guid.Empty, qField);
							if (existsAtDate)
							{
								qBuilder.ExistsAt = qDate;
							}
							query = (IQuery) qBuilder.CreatePriceEquationQuery();
						}
					}
					else
					{
						// Returning without Close keeps the dialog open so the user can type a
						// name; query is unchanged.
						MessageBox.Show("You must enter a Name.", "Name Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				else
				{
					if (qField.Length > 0)
					{
						if (priceQuery)
						{
							ICommodityPriceQueryBuilder qBuilder = (ICommodityPriceQueryBuilder) priceController.PriceQueryFactory.CreateQueryBuilder(typeof(ICommodityPriceQuery));
							// Description mode sets the builder's Description instead of calling
							// SetIdentity.
							qBuilder.Description = qField;
							if (existsAtDate)
							{
								qBuilder.ExistsAt = qDate;
							}
							query = (IQuery) qBuilder.CreateCommodityPriceQuery();
		    			}
						else
						{
							IPriceEquationQueryBuilder qBuilder = (IPriceEquationQueryBuilder) priceController.PriceQueryFactory.CreateQueryBuilder(typeof(IPriceEquationQuery));
							qBuilder.Description = qField;
							if (existsAtDate)
			                {
								qBuilder.ExistsAt = qDate;
        					}
							query = (IQuery) qBuilder.CreatePriceEquationQuery();
						}
					}
					else
					{
						MessageBox.Show("You must enter a Description.", "Description Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
			}
			catch(Exception ex)
			{
				// Builder or cast failures show the full exception text, and the dialog stays
				// open.
				StringBuilder buff = new StringBuilder();
				buff.AppendFormat("Error Creating Query. -- {0}", ex.ToString());
				MessageBox.Show(buff.ToString(), "Query Creation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Reached only after a query was built, so GetQuery then returns it.
			Close();
		}

		/// <summary>
		/// The picker is enabled only while the box is checked. CreateQueryBtn_Click reads the
		/// checkbox itself, not the picker's Enabled state.
		/// </summary>
		private void ActiveDateChk_CheckedChanged(object sender, System.EventArgs e)
		{
			if (ActiveDateChk.Checked)
			{
				activeDateFld.Enabled = true;
			}
			else
			{
				activeDateFld.Enabled = false;
			}
		}
	}
}
