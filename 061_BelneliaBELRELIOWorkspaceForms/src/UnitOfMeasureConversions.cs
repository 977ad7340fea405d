/*
 * Converts a typed number from one unit of measure to another through the repository. The
 * constructor fills the quantity-type combo with sorted ComboBoxDataObject wrappers, each holding
 * its definition in Item. Convert reads the three combo selections, parses the input text, and
 * asks the repository, cast to IUOMConvert, to convert between the two unit IDs. It shows either
 * the result or the exception message.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.UOM;
using Belnelia.Enterprise.BELRELIO_BulkLoader;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Summary description for UnitOfMeasureConversions.
	/// </summary>
	public partial class UnitOfMeasureConversions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox InputValueFld;
		private System.Windows.Forms.ComboBox UomFromList;
		private System.Windows.Forms.ComboBox UomToList;
		private System.Windows.Forms.Button ConvertBtn;
		private readonly IWorkspace ws;
		private readonly IRepository repo;
		private System.Windows.Forms.ComboBox QuantityTypeLst;
		private System.Windows.Forms.Label ErrorFld;
		private System.Windows.Forms.Label ResultsFld;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UnitOfMeasureConversions(IWorkspace ws,
			IRepository repo)
		{
			InitializeComponent();
			this.ws = ws;
			this.repo = repo;
			// Sort takes a fresh ComboBoxDataObject as its IComparer, so the list order comes from
			// that comparer.
			ArrayList obArray = new ArrayList();
			foreach (IQuantityTypeDefinition quantityType in ((IUnitOfMeasureRepository)this.repo).QuantityTypeDefinitions)
			{
				// The definition itself is passed last and comes back as Item, where
				// ConvertBtn_Click casts it back.
				obArray.Add(new ComboBoxDataObject(quantityType.Name, quantityType.ID, quantityType.ID, quantityType.Name, quantityType.GetType(), quantityType.Guid, quantityType));
			}
			obArray.Sort(new ComboBoxDataObject());
			QuantityTypeLst.DataSource = obArray;
			// Defaults to 1, so pressing Convert right away shows the result for one source unit.
			this.InputValueFld.Text = "1";
			this.ResultsFld.Text = "";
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
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnitOfMeasureConversions));
			this.label1 = new System.Windows.Forms.Label();
			this.QuantityTypeLst = new System.Windows.Forms.ComboBox();
			this.InputValueFld = new System.Windows.Forms.TextBox();
			this.UomFromList = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.UomToList = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.ConvertBtn = new System.Windows.Forms.Button();
			this.ErrorFld = new System.Windows.Forms.Label();
			this.ResultsFld = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(104, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Quantity Type:";
			// 
			// QuantityTypeLst
			// 
			this.QuantityTypeLst.Location = new System.Drawing.Point(184, 16);
			this.QuantityTypeLst.Name = "QuantityTypeLst";
			this.QuantityTypeLst.Size = new System.Drawing.Size(224, 21);
			this.QuantityTypeLst.TabIndex = 1;
			this.QuantityTypeLst.Text = "comboBox1";
			this.QuantityTypeLst.SelectedIndexChanged += new System.EventHandler(this.QuantityTypeList_SelectedIndexChanged);
			// 
			// InputValueFld
			// 
			this.InputValueFld.Location = new System.Drawing.Point(8, 88);
			this.InputValueFld.Name = "InputValueFld";
			this.InputValueFld.Size = new System.Drawing.Size(96, 20);
			this.InputValueFld.TabIndex = 2;
			this.InputValueFld.Text = "textBox1";
			// 
			// UomFromList
			// 
			this.UomFromList.Location = new System.Drawing.Point(112, 88);
			this.UomFromList.Name = "UomFromList";
			this.UomFromList.Size = new System.Drawing.Size(184, 21);
			this.UomFromList.TabIndex = 3;
			this.UomFromList.Text = "comboBox2";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Input Value:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(112, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 5;
			this.label3.Text = "Convert From:";
			// 
			// UomToList
			// 
			this.UomToList.Location = new System.Drawing.Point(304, 88);
			this.UomToList.Name = "UomToList";
			this.UomToList.Size = new System.Drawing.Size(184, 21);
			this.UomToList.TabIndex = 6;
			this.UomToList.Text = "comboBox3";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(304, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "To:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(496, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 9;
			this.label5.Text = "Result:";
			// 
			// ConvertBtn
			// 
			this.ConvertBtn.Location = new System.Drawing.Point(248, 120);
			this.ConvertBtn.Name = "ConvertBtn";
			this.ConvertBtn.Size = new System.Drawing.Size(96, 32);
			this.ConvertBtn.TabIndex = 10;
			this.ConvertBtn.Text = "Convert";
			this.ConvertBtn.Click += new System.EventHandler(this.ConvertBtn_Click);
			// 
			// ErrorFld
			// 
			this.ErrorFld.Location = new System.Drawing.Point(8, 48);
			this.ErrorFld.Name = "ErrorFld";
			this.ErrorFld.Size = new System.Drawing.Size(592, 16);
			this.ErrorFld.TabIndex = 11;
			this.ErrorFld.Text = "label6";
			// 
			// ResultsFld
			// 
			this.ResultsFld.Location = new System.Drawing.Point(496, 96);
			this.ResultsFld.Name = "ResultsFld";
			this.ResultsFld.Size = new System.Drawing.Size(128, 16);
			this.ResultsFld.TabIndex = 12;
			this.ResultsFld.Text = "label6";
			// 
			// UnitOfMeasureConversions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 174);
			this.Controls.Add(this.ResultsFld);
			this.Controls.Add(this.ErrorFld);
			this.Controls.Add(this.ConvertBtn);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.UomToList);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.UomFromList);
			this.Controls.Add(this.InputValueFld);
			this.Controls.Add(this.QuantityTypeLst);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "UnitOfMeasureConversions";
			this.Text = "UnitOfMeasureConversions";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void ConvertBtn_Click(object sender, System.EventArgs e)
		{
			ComboBoxDataObject qty = (ComboBoxDataObject)QuantityTypeLst.SelectedItem;
			ComboBoxDataObject uomFrom = (ComboBoxDataObject)UomFromList.SelectedItem;
			ComboBoxDataObject uomTo = (ComboBoxDataObject)UomToList.SelectedItem;
			// If any selection is missing, only the result is cleared; ErrorFld keeps its text.
			if (qty != null && uomFrom != null && uomTo != null)
			{
				IQuantityTypeDefinition quantityType = (IQuantityTypeDefinition)qty.Item;
				IUnitOfMeasureDefinition fromUOM = (IUnitOfMeasureDefinition)uomFrom.Item;
				IUnitOfMeasureDefinition toUOM = (IUnitOfMeasureDefinition)uomTo.Item;
				string strInputValue = InputValueFld.Text;
				// Clears any earlier message before a new attempt.
				ErrorFld.Text = "";
				try
				{
					// Non-numeric text such as "abc" throws FormatException. The message goes to
					// ErrorFld and ResultsFld keeps its previous value.
					double inputValue = double.Parse(strInputValue);
					// The conversion uses unit IDs only. A repo without IUOMConvert throws
					// InvalidCastException, which is caught and reported the same way.
					double results = ((IUOMConvert)repo).ConvertUOM(inputValue, fromUOM.ID, toUOM.ID);
					ResultsFld.Text = results.ToString();
				}
				catch (Exception ex)
				{
					ErrorFld.Text = ex.Message;
				}
			}
			else
			{
				ResultsFld.Text = "";
			}
		}
	}
}
