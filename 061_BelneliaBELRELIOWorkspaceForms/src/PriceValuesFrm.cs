/*
 * Shows the stored values of one commodity price definition in a read-only grid. The constructor
 * looks the definition up by ID, fills the identity text and date pickers, and keeps the first and
 * last transition times as the object's own time span; if the lookup fails, the query controls are
 * disabled. Three buttons either ask the repository for every value in a range or ask the
 * definition for a best value at a moment or within a range, converting local picker times to UTC
 * first. Each result goes through DisplayPriceValues, which builds a one-table DataSet, and then
 * BindDataSet, which sorts it and binds it to the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.Material; 

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Form for viewing the values of a commodity price definition.
	/// </summary>
	public class PriceValuesFrm : System.Windows.Forms.Form
	{
		#region Designer Controls

		private Belnelia.Enterprise.Workspace.IWorkspace ws;
		private System.ComponentModel.Container components;

		#endregion Designer Controls

		/// <summary>
		/// The PriceValuesFrm constructor
		/// </summary>
		/// <param name="ws">The workspace</param>
		/// <param name="priceController">The price repository controller</param>
		/// <param name="priceRepo">The price repository</param>
		/// <param name="priceDefID">The price definition id</param>
		public PriceValuesFrm(IWorkspace ws, IPriceRepositoryController priceController, IPriceRepository priceRepo, int priceDefID)
		{
			this.ws = ws;
			this.priceController = priceController;
			this.priceRepo = priceRepo;
			this.priceDefID = priceDefID;

			// Must run before the lookup below, because the code after it writes to controls that
			// are only created here.
			InitializeComponent();

			priceDef = (ICommodityPriceDefinition)this.priceRepo.Find(typeof(ICommodityPriceDefinition), this.priceDefID);
			if(priceDef != null)
			{
				StringBuilder defIdent= new StringBuilder();
				// For a definition with ID 7, Name "Crude" and Description "Spot", the text reads
				// "7 :: Crude -- Spot".
				defIdent.AppendFormat("{0} :: {1} -- {2}", priceDef.ID, priceDef.Name, priceDef.Description);
				this.priceDefIdentFld.Text = defIdent.ToString();

				// The single-moment picker starts at local midnight of the current day.
				this.atDateTimeFld.Value = DateTime.Today;

				// The array is read at its first and last index, so it must hold at least one
				// element.
				DateTime[] timeSpans = priceDef.TransitionTimes;
				
				// Save the transition times for the entire object
				this.objectStartTime = timeSpans[0].ToLocalTime();
				this.objectEndTime = timeSpans[timeSpans.Length-1];
				// A DateTimePicker throws if Value is set above MaxDate, so an end beyond the
				// picker's range is clamped to MaxDate here, before it can be shown when the check
				// box is set.
				if(this.objectEndTime > this.endDateTimeFld.MaxDate)
				{
					this.objectEndTime = this.endDateTimeFld.MaxDate;
				}
				else
				{
					this.objectEndTime = this.objectEndTime.ToLocalTime();
				}

				this.startDateTimeFld.Value = priceDef.TimeBegin.ToLocalTime();
				// Applies the same clamp to the definition's own end time before it goes into the
				// end picker.
				if(priceDef.TimeEnd > this.endDateTimeFld.MaxDate)
				{
					this.endDateTimeFld.Value = this.endDateTimeFld.MaxDate;
				}
				else
				{
					this.endDateTimeFld.Value = priceDef.TimeEnd.ToLocalTime();
				}
			}
			else
			{
				StringBuilder defIdent= new StringBuilder();
				defIdent.AppendFormat("Price Definition with ID ({0}) Not Found", priceDefID);
				this.priceDefIdentFld.Text = defIdent.ToString();

				// With no definition, priceDef stays null; disabling these controls keeps the
				// handlers that use it from running.
				this.priceValuesBtn.Enabled = false;
				this.bestPriceBetweenBtn.Enabled = false;
				this.bestPriceAtBtn.Enabled = false;
				this.useObjectTimesChk.Enabled = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceValuesFrm));
			this.grdDisplay = new System.Windows.Forms.DataGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.priceDefIdentFld = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.useObjectTimesChk = new System.Windows.Forms.CheckBox();
			this.endDateTimeFld = new System.Windows.Forms.DateTimePicker();
			this.startDateTimeFld = new System.Windows.Forms.DateTimePicker();
			this.bestPriceBetweenBtn = new System.Windows.Forms.Button();
			this.priceValuesBtn = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.atDateTimeFld = new System.Windows.Forms.DateTimePicker();
			this.bestPriceAtBtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdDisplay
			// 
			this.grdDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grdDisplay.DataMember = "";
			this.grdDisplay.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdDisplay.Location = new System.Drawing.Point(8, 184);
			this.grdDisplay.Name = "grdDisplay";
			this.grdDisplay.ReadOnly = true;
			this.grdDisplay.Size = new System.Drawing.Size(640, 192);
			this.grdDisplay.TabIndex = 45;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 46;
			this.label1.Text = "Price Definition:";
			// 
			// priceDefIdentFld
			// 
			this.priceDefIdentFld.Location = new System.Drawing.Point(112, 16);
			this.priceDefIdentFld.Name = "priceDefIdentFld";
			this.priceDefIdentFld.ReadOnly = true;
			this.priceDefIdentFld.Size = new System.Drawing.Size(536, 20);
			this.priceDefIdentFld.TabIndex = 47;
			this.priceDefIdentFld.Text = "textBox1";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.useObjectTimesChk);
			this.groupBox1.Controls.Add(this.endDateTimeFld);
			this.groupBox1.Controls.Add(this.startDateTimeFld);
			this.groupBox1.Controls.Add(this.bestPriceBetweenBtn);
			this.groupBox1.Controls.Add(this.priceValuesBtn);
			this.groupBox1.Location = new System.Drawing.Point(16, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(304, 112);
			this.groupBox1.TabIndex = 64;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Price Values Between";
			// 
			// useObjectTimesChk
			// 
			this.useObjectTimesChk.Location = new System.Drawing.Point(112, 24);
			this.useObjectTimesChk.Name = "useObjectTimesChk";
			this.useObjectTimesChk.Size = new System.Drawing.Size(184, 16);
			this.useObjectTimesChk.TabIndex = 65;
			this.useObjectTimesChk.Text = "Use Object Begin/End Times";
			this.useObjectTimesChk.CheckedChanged += new System.EventHandler(this.useObjectTimesChk_CheckedChanged);
			// 
			// endDateTimeFld
			// 
			this.endDateTimeFld.CustomFormat = "M/d/yyyy  hh:mm:ss t\'";
			this.endDateTimeFld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.endDateTimeFld.Location = new System.Drawing.Point(112, 72);
			this.endDateTimeFld.Name = "endDateTimeFld";
			this.endDateTimeFld.Size = new System.Drawing.Size(176, 20);
			this.endDateTimeFld.TabIndex = 64;
			// 
			// startDateTimeFld
			// 
			this.startDateTimeFld.CustomFormat = "M/d/yyyy  hh:mm:ss t\'";
			this.startDateTimeFld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.startDateTimeFld.Location = new System.Drawing.Point(112, 48);
			this.startDateTimeFld.Name = "startDateTimeFld";
			this.startDateTimeFld.Size = new System.Drawing.Size(176, 20);
			this.startDateTimeFld.TabIndex = 63;
			// 
			// bestPriceBetweenBtn
			// 
			this.bestPriceBetweenBtn.Location = new System.Drawing.Point(16, 64);
			this.bestPriceBetweenBtn.Name = "bestPriceBetweenBtn";
			this.bestPriceBetweenBtn.Size = new System.Drawing.Size(80, 32);
			this.bestPriceBetweenBtn.TabIndex = 51;
			this.bestPriceBetweenBtn.Text = "Best Price Between";
			this.bestPriceBetweenBtn.Click += new System.EventHandler(this.bestPriceBetweenBtn_Click);
			// 
			// priceValuesBtn
			// 
			this.priceValuesBtn.Location = new System.Drawing.Point(16, 24);
			this.priceValuesBtn.Name = "priceValuesBtn";
			this.priceValuesBtn.Size = new System.Drawing.Size(80, 32);
			this.priceValuesBtn.TabIndex = 49;
			this.priceValuesBtn.Text = "Price Values";
			this.priceValuesBtn.Click += new System.EventHandler(this.priceValuesBtn_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.atDateTimeFld);
			this.groupBox2.Controls.Add(this.bestPriceAtBtn);
			this.groupBox2.Location = new System.Drawing.Point(328, 56);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(304, 72);
			this.groupBox2.TabIndex = 65;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Price Value At";
			// 
			// atDateTimeFld
			// 
			this.atDateTimeFld.CustomFormat = "M/d/yyyy  hh:mm:ss t\'";
			this.atDateTimeFld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.atDateTimeFld.Location = new System.Drawing.Point(120, 24);
			this.atDateTimeFld.Name = "atDateTimeFld";
			this.atDateTimeFld.Size = new System.Drawing.Size(176, 20);
			this.atDateTimeFld.TabIndex = 64;
			// 
			// bestPriceAtBtn
			// 
			this.bestPriceAtBtn.Location = new System.Drawing.Point(16, 24);
			this.bestPriceAtBtn.Name = "bestPriceAtBtn";
			this.bestPriceAtBtn.Size = new System.Drawing.Size(80, 32);
			this.bestPriceAtBtn.TabIndex = 50;
			this.bestPriceAtBtn.Text = "Best Price At";
			this.bestPriceAtBtn.Click += new System.EventHandler(this.bestPriceAtBtn_Click);
			// 
			// PriceValuesFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(656, 390);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.priceDefIdentFld);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.grdDisplay);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PriceValuesFrm";
			this.Text = "PriceValuesFrm";
			((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Private Methods & Events

		private void priceValuesBtn_Click(object sender, System.EventArgs e)
		{
			DateTime start;
			DateTime end;
			// When the box is checked, the stored object span is used instead of the pickers.
			// Either way the local times are converted to UTC before the repository query.
			if(this.useObjectTimesChk.Checked)
			{
				start = this.objectStartTime.ToUniversalTime();
				end = this.objectEndTime.ToUniversalTime();
			}
			else
			{
				start = this.startDateTimeFld.Value.ToUniversalTime();
				end = this.endDateTimeFld.Value.ToUniversalTime();
			}
			IPriceValue[] prices = this.priceRepo.GetPriceValues(this.priceDefID, start, end);
			DisplayPriceValues(prices);
		}

		private void bestPriceAtBtn_Click(object sender, System.EventArgs e)
		{
			DateTime at = this.atDateTimeFld.Value.ToUniversalTime();
			// If BestValueAt returns null, prices stays null and the grid shows an empty table
			// captioned "0 Price Values".
			IPriceValue price = this.priceDef.BestValueAt(at);
			
			IPriceValue[] prices = null;
			if (price != null)
			{
				prices = new IPriceValue[1];
				prices[0] = price;
			}
			DisplayPriceValues(prices);
		}

		private void bestPriceBetweenBtn_Click(object sender, System.EventArgs e)
		{
			DateTime start;
			DateTime end;
			// Chooses the range the same way as priceValuesBtn_Click, but asks the definition for
			// one best value instead of the repository for all values.
			if(this.useObjectTimesChk.Checked)
			{
				start = this.objectStartTime.ToUniversalTime();
				end = this.objectEndTime.ToUniversalTime();
			}
			else
			{
				start = this.startDateTimeFld.Value.ToUniversalTime();
				end = this.endDateTimeFld.Value.ToUniversalTime();
			}
			// A null result is handled as in bestPriceAtBtn_Click: the grid is left empty.
			IPriceValue price = this.priceDef.BestValueBetween(start, end);
			
			IPriceValue[] prices = null;
			if (price != null)
			{
				prices = new IPriceValue[1];
				prices[0] = price;
			}
			DisplayPriceValues(prices);
		}

		/// <summary>
		/// DisplayPriceValues
		/// </summary>
		/// <param name="priceValues">priceValues</param>
		private void DisplayPriceValues(IPriceValue[] priceValues)
		{
			// A new DataSet is built on each call, so every query replaces the previous grid
			// contents entirely.
			DataSet dataset = new DataSet("Prices");

			// Price datatable - Price value
			DataTable priceTable = new DataTable("Price");
			// The columns are declared in one order but added below in another. The Add order
			// decides the grid's column order: value fields first, then the created/modified audit
			// fields.
			DataColumn userIDCreated = new DataColumn("UserIDCreated", typeof(int));
			DataColumn timecreated = new DataColumn("TimeCreated", typeof(DateTime));
			DataColumn userIDModified = new DataColumn("UserIDModified", typeof(int));
			DataColumn timeModified = new DataColumn("TimeModified", typeof(DateTime));
			DataColumn timeValid = new DataColumn("TimeValid", typeof(DateTime));
			DataColumn timeExpired = new DataColumn("TimeExpired", typeof(DateTime));
			DataColumn corrected = new DataColumn("Corrected", typeof(double));
			DataColumn raw = new DataColumn("Raw", typeof(double));
			DataColumn approved = new DataColumn("Approved", typeof(double));
			DataColumn qualityTypeID = new DataColumn("QualityTypeID", typeof(int));
			DataColumn priceDefinitionID = new DataColumn("PriceDefinitionID", typeof(int));

			//user
			priceTable.Columns.Add(timeValid);
			priceTable.Columns.Add(timeExpired);
			priceTable.Columns.Add(corrected);
			priceTable.Columns.Add(raw);
			priceTable.Columns.Add(approved);
			priceTable.Columns.Add(qualityTypeID);
			priceTable.Columns.Add(priceDefinitionID);

			//modtimestamp
			priceTable.Columns.Add(userIDCreated);
			priceTable.Columns.Add(timecreated);
			priceTable.Columns.Add(userIDModified);
			priceTable.Columns.Add(timeModified);
			dataset.Tables.Add(priceTable);

			// A null array yields a table with columns but no rows.
			if (priceValues != null)
			{
				foreach (IPriceValue priceValue in priceValues)
				{
					DataRow row = priceTable.NewRow();
					row["TimeValid"] = priceValue.TimeValid;
					row["TimeExpired"] = priceValue.TimeExpired;
					row["Corrected"] = priceValue.Corrected;
					row["Raw"] = priceValue.Raw;
					row["Approved"] = priceValue.Approved;
					row["QualityTypeID"] = priceValue.QualityTypeID;
					row["PriceDefinitionID"] = priceValue.PriceDefinitionID;

					row["UserIDCreated"] = priceValue.UserIDCreated;
					row["TimeCreated"] = priceValue.TimeCreated;
					row["UserIDModified"] = priceValue.UserIDModified;
					row["TimeModified"] = priceValue.TimeModified;
					priceTable.Rows.Add(row);
				}
			}

			// Index 0 is the only table added above.
			this.BindDataSet(dataset, 0);
		}

        private void BindDataSet(DataSet dataset, int tableIndex)
        {
            
            int displayRowCount = 0;

			// The old binding is cleared before the new view is attached, so a failed or empty
			// bind does not leave stale rows in the grid.
			this.grdDisplay.DataSource = null; 
            this.grdDisplay.DataMember = null;

            // If tableIndex is past the last table, the grid stays unbound and the caption reports
            // 0.
            if (dataset.Tables.Count > tableIndex)
            {
                
				DataView dataview = new DataView(dataset.Tables[tableIndex]);
				// Attempt to sort this data view by time valid
				try
				{
					// If setting the sort throws, the exception is swallowed and the view is bound
					// unsorted.
					dataview.Sort = "[TimeValid]";
				}
				catch (Exception)
				{
					//This code is to ignore an irregularity bug in .net in the DataView when sorting times
				}

				this.grdDisplay.DataSource = dataview;
                
                // The caption count is taken from the view, so it matches the rows the grid shows.
                displayRowCount = dataview.Count;
            }

            this.grdDisplay.CaptionText = displayRowCount.ToString() + " Price Values";
        }

		/// <summary>
		/// useObjectTimesChk_CheckedChanged
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void useObjectTimesChk_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.useObjectTimesChk.Checked)
			{
				// The user's picker values are saved only when the box becomes checked; unchecking
				// restores exactly these values.
				this.originalStartTime = this.startDateTimeFld.Value;
				this.originalEndTime = this.endDateTimeFld.Value;
				this.startDateTimeFld.Enabled = false;
				this.endDateTimeFld.Enabled = false;
				// The disabled pickers display the object span, which the range handlers read
				// directly from the fields.
				this.startDateTimeFld.Value = this.objectStartTime;
				this.endDateTimeFld.Value = this.objectEndTime;
			}
			else
			{
				this.startDateTimeFld.Enabled = true;
				this.endDateTimeFld.Enabled = true;
				this.startDateTimeFld.Value = this.originalStartTime;
				this.endDateTimeFld.Value = this.originalEndTime;
			}
		}

		#endregion Private Methods & Events

		#region Variable Declarations

		private IPriceRepositoryController priceController;
		private IPriceRepository priceRepo;
		/// <summary>
		/// Stays null when the constructor's lookup fails.
		/// </summary>
		private ICommodityPriceDefinition priceDef;

		/// <summary>
		/// These hold the user's picker values while the object span is being shown.
		/// </summary>
		private DateTime originalStartTime;
		private DateTime originalEndTime;

		/// <summary>
		/// These hold the local-time span of the whole definition, set once in the constructor. The
		/// range handlers convert them back to UTC when the check box is set.
		/// </summary>
		private DateTime objectStartTime;
		private DateTime objectEndTime;
		private System.Windows.Forms.DataGrid grdDisplay;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox priceDefIdentFld;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button priceValuesBtn;
		private System.Windows.Forms.Button bestPriceBetweenBtn;
		private System.Windows.Forms.DateTimePicker endDateTimeFld;
		private System.Windows.Forms.DateTimePicker startDateTimeFld;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button bestPriceAtBtn;
		private System.Windows.Forms.DateTimePicker atDateTimeFld;
		private System.Windows.Forms.CheckBox useObjectTimesChk;


		/// <summary>
		/// priceValuesBtn_Click queries the repository by this ID, while the two best-price
		/// handlers go through priceDef.
		/// </summary>
		private int priceDefID;

		#endregion Variable Declarations
	}
}
