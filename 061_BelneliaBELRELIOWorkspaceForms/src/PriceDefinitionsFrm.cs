/*
 * Lets a user build a pricing query from Name, Description, Price and Commodity Price sub-queries,
 * grouped with Begin/End brackets and AND/OR. It then runs the query against a price repository
 * and shows the resulting commodity price definitions in a grid. The button handlers append
 * QueryDefinition entries to queryList, add text to the read-only description box, and call
 * EnableButtons, which uses queryBegin, queryType and queryCount to decide the next legal step.
 * Execute turns the list into one IQuery through CreateQuery, binds the results and fills a list
 * of transition times. Choosing a time rebinds the grid for that moment, and double-click or Price
 * Values opens a dialog for the current row's column-0 identifier.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Pricing;
using Belnelia.Enterprise.BELRELIO_BulkLoader;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	public class PriceDefinitionsFrm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.DataGrid grdDisplay;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox queryDescriptionFld;
		private System.Windows.Forms.Button executeQueryBtn;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button endBtn;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button priceQuery;
		private System.Windows.Forms.Button descriptionQueryBtn;
		private System.Windows.Forms.Button nameQueryBtn;
		private System.Windows.Forms.Button commodityPriceQueryBtn;
		private System.Windows.Forms.Button clearBtn;

		#region Class Members
		/// <summary>
		/// Title prefix for this form; it is also passed to the object values dialog opened on
		/// double-click.
		/// </summary>
		private readonly string caption;

		private readonly IWorkspace ws;
		/// <summary>
		/// Resolved once in the constructor; it supplies the base repository and the repository for
		/// each executed query.
		/// </summary>
		private IPriceRepositoryController priceController = null;
		/// <summary>
		/// Repository obtained with a null query; it is handed to the name and description query
		/// dialogs.
		/// </summary>
		private Belnelia.BELRELIO.Pricing.IPriceRepository priceRepo = null;
		/// <summary>
		/// Repository from the last execution. It is null until Execute is clicked, and the
		/// time-slice handler checks for that.
		/// </summary>
		private Belnelia.BELRELIO.Pricing.IPriceRepository queryPriceRepo = null;
		/// <summary>
		/// Number of sub-queries added inside the open bracket. End and Clear reset it to zero, and
		/// Operation mode enables Begin only while it is zero.
		/// </summary>
		private int queryCount;

		/// <summary>
		/// Top-level QueryDefinition entries; CreateQuery can turn only a single entry into a
		/// query.
		/// </summary>
		private ArrayList queryList;
		private Button beginBtn;
		private Button andBtn;
		private Button orBtn;
		/// <summary>
		/// Set to "" by Begin, End and Clear, and to "AND" or "OR" by the operator buttons. Inside
		/// a bracket, AND/OR stay enabled after a query only while it is "".
		/// </summary>
		private string queryType;
		/// <summary>
		/// True between Begin and End; it decides whether new queries and operators go into
		/// queryDef or into queryList.
		/// </summary>
		private bool queryBegin;
		private ComboBox TimeSliceFld;
		private Label label2;
		private Button PriceValuesBtn;
		/// <summary>
		/// Bracket under construction. Begin replaces it, and End moves it into queryList and sets
		/// it to null.
		/// </summary>
		private QueryDefinition queryDef;
		#endregion

		public PriceDefinitionsFrm(string caption, IWorkspace ws)
		{
			this.caption = caption;
			this.ws = ws;
			// The workspace may return a ControllerShell wrapper, in which case the real
			// controller is its ReferenceController; any other object type fails the cast.
			object obj = ws.Find(typeof(IPriceRepositoryController));
			if (obj is ControllerShell)
				priceController = (IPriceRepositoryController)((ControllerShell)obj).ReferenceController;
			else
				priceController = (IPriceRepositoryController)obj;

			priceRepo = (IPriceRepository)priceController.GetRepository(null);

			queryList = new ArrayList();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// With a null or empty caption, the title set by the designer is kept.
			if (this.caption != null && this.caption.Length > 0)
			{
				this.Text = this.caption + " - " + "Price Definitions";
			}

			// Clears the designer placeholder text before the first query is described.
			queryDescriptionFld.Text = "";
			EnableButtons(queryModes.Initial);
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceDefinitionsFrm));
			this.grdDisplay = new System.Windows.Forms.DataGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.queryDescriptionFld = new System.Windows.Forms.TextBox();
			this.executeQueryBtn = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.orBtn = new System.Windows.Forms.Button();
			this.andBtn = new System.Windows.Forms.Button();
			this.clearBtn = new System.Windows.Forms.Button();
			this.endBtn = new System.Windows.Forms.Button();
			this.beginBtn = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.commodityPriceQueryBtn = new System.Windows.Forms.Button();
			this.priceQuery = new System.Windows.Forms.Button();
			this.descriptionQueryBtn = new System.Windows.Forms.Button();
			this.nameQueryBtn = new System.Windows.Forms.Button();
			this.TimeSliceFld = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.PriceValuesBtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdDisplay
			// 
			this.grdDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grdDisplay.DataMember = "";
			this.grdDisplay.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdDisplay.Location = new System.Drawing.Point(8, 256);
			this.grdDisplay.Name = "grdDisplay";
			this.grdDisplay.ReadOnly = true;
			this.grdDisplay.Size = new System.Drawing.Size(536, 176);
			this.grdDisplay.TabIndex = 30;
			this.grdDisplay.DoubleClick += new System.EventHandler(this.grdDisplay_DoubleClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 16);
			this.label1.TabIndex = 31;
			this.label1.Text = "Query:";
			// 
			// queryDescriptionFld
			// 
			this.queryDescriptionFld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.queryDescriptionFld.Location = new System.Drawing.Point(64, 16);
			this.queryDescriptionFld.Multiline = true;
			this.queryDescriptionFld.Name = "queryDescriptionFld";
			this.queryDescriptionFld.ReadOnly = true;
			this.queryDescriptionFld.Size = new System.Drawing.Size(472, 40);
			this.queryDescriptionFld.TabIndex = 32;
			this.queryDescriptionFld.Text = "textBox1";
			// 
			// executeQueryBtn
			// 
			this.executeQueryBtn.Location = new System.Drawing.Point(360, 88);
			this.executeQueryBtn.Name = "executeQueryBtn";
			this.executeQueryBtn.Size = new System.Drawing.Size(104, 32);
			this.executeQueryBtn.TabIndex = 41;
			this.executeQueryBtn.Text = "Execute Query";
			this.executeQueryBtn.Click += new System.EventHandler(this.executeQueryBtn_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.orBtn);
			this.groupBox1.Controls.Add(this.andBtn);
			this.groupBox1.Controls.Add(this.clearBtn);
			this.groupBox1.Controls.Add(this.endBtn);
			this.groupBox1.Controls.Add(this.beginBtn);
			this.groupBox1.Location = new System.Drawing.Point(16, 72);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(120, 168);
			this.groupBox1.TabIndex = 42;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Query Grouping";
			// 
			// orBtn
			// 
			this.orBtn.Location = new System.Drawing.Point(24, 96);
			this.orBtn.Name = "orBtn";
			this.orBtn.Size = new System.Drawing.Size(72, 24);
			this.orBtn.TabIndex = 43;
			this.orBtn.Text = "OR";
			this.orBtn.Click += new System.EventHandler(this.orBtn_Click);
			// 
			// andBtn
			// 
			this.andBtn.Location = new System.Drawing.Point(24, 72);
			this.andBtn.Name = "andBtn";
			this.andBtn.Size = new System.Drawing.Size(72, 24);
			this.andBtn.TabIndex = 42;
			this.andBtn.Text = "AND";
			this.andBtn.Click += new System.EventHandler(this.andBtn_Click);
			// 
			// clearBtn
			// 
			this.clearBtn.Location = new System.Drawing.Point(24, 120);
			this.clearBtn.Name = "clearBtn";
			this.clearBtn.Size = new System.Drawing.Size(72, 24);
			this.clearBtn.TabIndex = 41;
			this.clearBtn.Text = "Clear";
			this.clearBtn.Click += new System.EventHandler(this.clearBtn_Click);
			// 
			// endBtn
			// 
			this.endBtn.Location = new System.Drawing.Point(24, 48);
			this.endBtn.Name = "endBtn";
			this.endBtn.Size = new System.Drawing.Size(72, 24);
			this.endBtn.TabIndex = 38;
			this.endBtn.Text = ") End";
			this.endBtn.Click += new System.EventHandler(this.endBtn_Click);
			// 
			// beginBtn
			// 
			this.beginBtn.Location = new System.Drawing.Point(24, 24);
			this.beginBtn.Name = "beginBtn";
			this.beginBtn.Size = new System.Drawing.Size(72, 24);
			this.beginBtn.TabIndex = 37;
			this.beginBtn.Text = "Begin (";
			this.beginBtn.Click += new System.EventHandler(this.beginBtn_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.commodityPriceQueryBtn);
			this.groupBox2.Controls.Add(this.priceQuery);
			this.groupBox2.Controls.Add(this.descriptionQueryBtn);
			this.groupBox2.Controls.Add(this.nameQueryBtn);
			this.groupBox2.Location = new System.Drawing.Point(160, 72);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(128, 168);
			this.groupBox2.TabIndex = 43;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Query Types";
			// 
			// commodityPriceQueryBtn
			// 
			this.commodityPriceQueryBtn.Location = new System.Drawing.Point(24, 120);
			this.commodityPriceQueryBtn.Name = "commodityPriceQueryBtn";
			this.commodityPriceQueryBtn.Size = new System.Drawing.Size(80, 32);
			this.commodityPriceQueryBtn.TabIndex = 44;
			this.commodityPriceQueryBtn.Text = "Commodity Price Query";
			this.commodityPriceQueryBtn.Click += new System.EventHandler(this.commodityPriceQueryBtn_Click);
			// 
			// priceQuery
			// 
			this.priceQuery.Location = new System.Drawing.Point(24, 88);
			this.priceQuery.Name = "priceQuery";
			this.priceQuery.Size = new System.Drawing.Size(80, 32);
			this.priceQuery.TabIndex = 43;
			this.priceQuery.Text = "Price Query";
			this.priceQuery.Click += new System.EventHandler(this.priceQuery_Click);
			// 
			// descriptionQueryBtn
			// 
			this.descriptionQueryBtn.Location = new System.Drawing.Point(24, 56);
			this.descriptionQueryBtn.Name = "descriptionQueryBtn";
			this.descriptionQueryBtn.Size = new System.Drawing.Size(80, 32);
			this.descriptionQueryBtn.TabIndex = 42;
			this.descriptionQueryBtn.Text = "Description";
			this.descriptionQueryBtn.Click += new System.EventHandler(this.descriptionQueryBtn_Click);
			// 
			// nameQueryBtn
			// 
			this.nameQueryBtn.Location = new System.Drawing.Point(24, 24);
			this.nameQueryBtn.Name = "nameQueryBtn";
			this.nameQueryBtn.Size = new System.Drawing.Size(80, 32);
			this.nameQueryBtn.TabIndex = 41;
			this.nameQueryBtn.Text = "Name";
			this.nameQueryBtn.Click += new System.EventHandler(this.nameQueryBtn_Click);
			// 
			// TimeSliceFld
			// 
			this.TimeSliceFld.Location = new System.Drawing.Point(304, 224);
			this.TimeSliceFld.Name = "TimeSliceFld";
			this.TimeSliceFld.Size = new System.Drawing.Size(232, 21);
			this.TimeSliceFld.TabIndex = 44;
			this.TimeSliceFld.SelectedIndexChanged += new System.EventHandler(this.TimeSliceFld_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(304, 208);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 45;
			this.label2.Text = "Time Begin";
			// 
			// PriceValuesBtn
			// 
			this.PriceValuesBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.PriceValuesBtn.Location = new System.Drawing.Point(448, 440);
			this.PriceValuesBtn.Name = "PriceValuesBtn";
			this.PriceValuesBtn.Size = new System.Drawing.Size(96, 32);
			this.PriceValuesBtn.TabIndex = 46;
			this.PriceValuesBtn.Text = "Price Values...";
			this.PriceValuesBtn.Click += new System.EventHandler(this.PriceValuesBtn_Click);
			// 
			// PriceDefinitionsFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(552, 478);
			this.Controls.Add(this.PriceValuesBtn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TimeSliceFld);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.executeQueryBtn);
			this.Controls.Add(this.queryDescriptionFld);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.grdDisplay);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PriceDefinitionsFrm";
			this.Text = "Price Definitions";
			((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Only the grouping and query-type buttons are switched here. Execute, Clear and Price
		/// Values stay enabled in every mode, and Initial and Clear set identical states.
		/// </summary>
		private void EnableButtons(queryModes mode)
		{
			switch(mode)
			{
				case queryModes.Initial:
					this.beginBtn.Enabled = true;
					this.endBtn.Enabled = false;
					this.andBtn.Enabled = false;
					this.orBtn.Enabled = false;
					this.nameQueryBtn.Enabled = true;
					this.descriptionQueryBtn.Enabled = true;
					this.priceQuery.Enabled = true;
					this.commodityPriceQueryBtn.Enabled = true;
					break;
				case queryModes.Clear:
					this.beginBtn.Enabled = true;
					this.endBtn.Enabled = false;
					this.andBtn.Enabled = false;
					this.orBtn.Enabled = false;
					this.nameQueryBtn.Enabled = true;
					this.descriptionQueryBtn.Enabled = true;
					this.priceQuery.Enabled = true;
					this.commodityPriceQueryBtn.Enabled = true;
					break;
				case queryModes.Begin:
					this.beginBtn.Enabled = false;
					this.endBtn.Enabled = false;
					this.andBtn.Enabled = false;
					this.orBtn.Enabled = false;
					this.nameQueryBtn.Enabled = true;
					this.descriptionQueryBtn.Enabled = true;
					this.priceQuery.Enabled = true;
					this.commodityPriceQueryBtn.Enabled = true;
					break;
				case queryModes.Operation:
					// Begin comes back after an operator only when the open bracket holds no
					// query. For example, "( Name ) AND" has queryCount 0 after End, so Begin is
					// re-enabled.
					if (this.queryCount == 0)
						this.beginBtn.Enabled = true;
					else
						this.beginBtn.Enabled = false;
					this.endBtn.Enabled = false;
					this.andBtn.Enabled = false;
					this.orBtn.Enabled = false;
					this.nameQueryBtn.Enabled = true;
					this.descriptionQueryBtn.Enabled = true;
					this.priceQuery.Enabled = true;
					this.commodityPriceQueryBtn.Enabled = true;
					break;
				case queryModes.Query:
					// Inside a bracket, End is offered, and AND/OR are offered only until one
					// operator is picked, because QueryDefinition.Operation accepts a single
					// value. Outside a bracket, a query disables every button here, so a bare
					// query is the whole query.
					if (this.queryBegin)
					{
						this.beginBtn.Enabled = false;
						this.endBtn.Enabled = true;
						if (this.queryType == "")
						{
							this.andBtn.Enabled = true;
							this.orBtn.Enabled = true;
						}
						else
						{
							this.andBtn.Enabled = false;
							this.orBtn.Enabled = false;
						}
						this.nameQueryBtn.Enabled = true;
						this.descriptionQueryBtn.Enabled = true;
						this.priceQuery.Enabled = true;
						this.commodityPriceQueryBtn.Enabled = true;
					}
					else
					{
						this.beginBtn.Enabled = false;
						this.endBtn.Enabled = false;
						this.andBtn.Enabled = false;
						this.orBtn.Enabled = false;
						this.nameQueryBtn.Enabled = false;
						this.descriptionQueryBtn.Enabled = false;
						this.priceQuery.Enabled = false;
						this.commodityPriceQueryBtn.Enabled = false;
					}
					break;
				// After a bracket closes, the next step must be an operator or a new Begin, so the
				// query-type buttons are disabled.
				case queryModes.End:
					this.beginBtn.Enabled = true;
					this.endBtn.Enabled = false;
					this.andBtn.Enabled = true;
					this.orBtn.Enabled = true;
					this.nameQueryBtn.Enabled = false;
					this.descriptionQueryBtn.Enabled = false;
					this.priceQuery.Enabled = false;
					this.commodityPriceQueryBtn.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// A fresh definition with operation "" is created. Any earlier unfinished bracket is
		/// discarded, not added to queryList.
		/// </summary>
		private void beginBtn_Click(object sender, System.EventArgs e)
		{
			this.queryType = "";
			this.queryBegin = true;
			this.queryDescriptionFld.Text += " ( ";
			EnableButtons(queryModes.Begin);
			queryDef = new QueryDefinition();
		}

		/// <summary>
		/// End is enabled only after a query inside the bracket, so the committed definition holds
		/// at least one query.
		/// </summary>
		private void endBtn_Click(object sender, System.EventArgs e)
		{
			this.queryType = "";
			this.queryCount = 0;
			this.queryBegin = false;
			this.queryDescriptionFld.Text += " ) ";
			this.queryList.Add(this.queryDef);
			this.queryDef = null;
			EnableButtons(queryModes.End);
		}

		/// <summary>
		/// Inside a bracket, this sets the bracket's operation. Outside, it adds an operator-only
		/// definition, which gives queryList more than one entry, so CreateQuery later reports a
		/// complex query.
		/// </summary>
		private void andBtn_Click(object sender, System.EventArgs e)
		{
			this.queryType = "AND";
			this.queryDescriptionFld.Text += " AND ";
			EnableButtons(queryModes.Operation);
			if (this.queryBegin)
				this.queryDef.Operation = "AND";
			else
			{
				QueryDefinition queryDef = new QueryDefinition("AND");
				this.queryList.Add(queryDef);
			}
		}

		private void orBtn_Click(object sender, System.EventArgs e)
		{
			this.queryType = "OR";
			this.queryDescriptionFld.Text += " OR ";
			EnableButtons(queryModes.Operation);
			if (this.queryBegin)
				this.queryDef.Operation = "OR";
			else
			{
				QueryDefinition queryDef = new QueryDefinition("OR");
				this.queryList.Add(queryDef);
			}
		}

		/// <summary>
		/// The queryDef field is left as is; the next Begin replaces it.
		/// </summary>
		private void clearBtn_Click(object sender, System.EventArgs e)
		{
			this.queryDescriptionFld.Text = "";
			this.queryType = "";
			this.queryCount = 0;
			this.queryBegin = false;
			this.queryList.Clear();
			EnableButtons(queryModes.Clear);
		}

		/// <summary>
		/// A null query from the dialog leaves all state unchanged. Otherwise the query joins the
		/// open bracket, or is wrapped in its own definition with operation "" when no bracket is
		/// open.
		/// </summary>
		private void nameQueryBtn_Click(object sender, System.EventArgs e)
		{
			NameQueryFrm queryFrm = new NameQueryFrm(this.priceController, this.priceRepo, true, true);
			queryFrm.ShowDialog(this);
			IQuery query = queryFrm.GetQuery();
			if (query != null)
			{
				if (this.queryBegin)
				{
					this.queryCount++;
					queryDef.AddQuery(query);
				}
				else
				{
					// This local shadows the queryDef field, so the bracket field is not touched
					// here.
					QueryDefinition queryDef = new QueryDefinition("");
					queryDef.AddQuery(query);
					this.queryList.Add(queryDef);
				}

				System.Text.StringBuilder queryDescriptionBuilder = new System.Text.StringBuilder();
				queryDescriptionBuilder.AppendFormat(" NameQuery ");
				this.queryDescriptionFld.Text += queryDescriptionBuilder.ToString();
				EnableButtons(queryModes.Query);
			}
		}

		private void descriptionQueryBtn_Click(object sender, System.EventArgs e)
		{
			// Same flow as the Name button, but the dialog gets false as its first flag.
			NameQueryFrm queryFrm = new NameQueryFrm(this.priceController,this.priceRepo, false, true);
			queryFrm.ShowDialog(this);
			IQuery query = queryFrm.GetQuery();
			if (query != null)
			{
				if (this.queryBegin)
				{
					this.queryCount++;
					queryDef.AddQuery(query);
				}
				else
				{
					QueryDefinition queryDef = new QueryDefinition("");
					queryDef.AddQuery(query);
					this.queryList.Add(queryDef);
				}

				System.Text.StringBuilder queryDescriptionBuilder = new System.Text.StringBuilder();
				queryDescriptionBuilder.AppendFormat(" DescriptionQuery ");
				this.queryDescriptionFld.Text += queryDescriptionBuilder.ToString();
				EnableButtons(queryModes.Query);
			}
		}

		private void priceQuery_Click(object sender, System.EventArgs e)
		{
			// The Price and Commodity Price buttons differ only in the flag passed to
			// PriceQueryFrm.
			PriceQueryFrm queryFrm = new PriceQueryFrm(this.ws, false);
			queryFrm.ShowDialog(this);
			IQuery query = queryFrm.GetQuery();
			if (query != null)
			{
				if (this.queryBegin)
				{
					this.queryCount++;
					queryDef.AddQuery(query);
				}
				else
				{
					QueryDefinition queryDef = new QueryDefinition("");
					queryDef.AddQuery(query);
					this.queryList.Add(queryDef);
				}

				System.Text.StringBuilder queryDescriptionBuilder = new System.Text.StringBuilder();
				queryDescriptionBuilder.AppendFormat(" PriceQuery ");
				this.queryDescriptionFld.Text += queryDescriptionBuilder.ToString();
				EnableButtons(queryModes.Query);
			}
		}

		private void commodityPriceQueryBtn_Click(object sender, System.EventArgs e)
		{
			PriceQueryFrm queryFrm = new PriceQueryFrm(this.ws, true);
			queryFrm.ShowDialog(this);
			IQuery query = queryFrm.GetQuery();
			if (query != null)
			{
				if (this.queryBegin)
				{
					this.queryCount++;
					queryDef.AddQuery(query);
				}
				else
				{
					QueryDefinition queryDef = new QueryDefinition("");
					queryDef.AddQuery(query);
					this.queryList.Add(queryDef);
				}

				System.Text.StringBuilder queryDescriptionBuilder = new System.Text.StringBuilder();
				queryDescriptionBuilder.AppendFormat(" CommodityPriceQuery ");
				this.queryDescriptionFld.Text += queryDescriptionBuilder.ToString();
				EnableButtons(queryModes.Query);
			}
		}

		private void executeQueryBtn_Click(object sender, System.EventArgs e)
		{
			IQuery query = CreateQuery();
			if (query != null)
			{
				try
				{
					// queryPriceRepo is assigned before the data is read, so if a later step
					// throws, it already holds the new repository while the grid keeps its old
					// contents.
					queryPriceRepo = (IPriceRepository)priceController.GetRepository(query);
					Belnelia.BELRELIO.Pricing.ICommodityPriceDefinitionCollection commodityPrices = queryPriceRepo.CommodityPrices;
					DataSet dataset = commodityPrices.GetDataSet(null);
					BindDataSet(dataset, 0);
					// The same collection supplies the grid rows and the list of transition times.
					FillTimeSliceList(commodityPrices);
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.ToString(), "Get Price Repository Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				MessageBox.Show("No Query Defined.", "Query Required Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Returns null for an empty list and warns on more than one entry. A definition holding
		/// one query returns that query and ignores its operation. For example, "( Name AND Price
		/// )" gives two queries and "AND", which are combined with the And factory. Two queries
		/// with operation "" match neither branch and return null, so Execute shows "No Query
		/// Defined."
		/// </summary>
		private IQuery CreateQuery()
		{
			IQuery query = null;
			if (this.queryList.Count == 1)
			{
				QueryDefinition qd = (QueryDefinition)this.queryList[0];
				ArrayList queries = qd.Queries;
				if (queries.Count == 1)
					query = (IQuery)queries[0];
				else
				{
					IQuery[] objQueries = new IQuery[queries.Count];
					queries.CopyTo(objQueries, 0);
					if (qd.Operation == "OR")
						query = RepositoryQueryFactory.Instance.Or("Pricing Or Query", objQueries);
					else if (qd.Operation == "AND")
						query = RepositoryQueryFactory.Instance.And("Pricing And Query", objQueries);
				}
			}
			else if (this.queryList.Count > 1)
			{
				MessageBox.Show("Complex Query Not Supported.", "Query Not Supported", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return query;
		}

		/// <summary>
		/// Clears the old binding first. A missing table leaves the grid empty with the caption "0
		/// Records". If the table has no ID column, the sort fails silently and rows stay in table
		/// order.
		/// </summary>
		private void BindDataSet(DataSet dataset, int tableIndex)
		{
			int displayCount = 0;
			this.grdDisplay.DataSource = null;
			this.grdDisplay.DataMember = null;
			if (dataset.Tables.Count > tableIndex)
			{
				DataView dataView = new DataView(dataset.Tables[tableIndex]);
				try
				{
					dataView.Sort = "[ID]";
				}
				catch(Exception)
				{}
				this.grdDisplay.DataSource = dataView;
				displayCount = dataView.Count;
			}
			this.grdDisplay.CaptionText = displayCount.ToString() + " Records";
		}

		private void grdDisplay_DoubleClick(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when there is no current row, and then nothing happens.
			int rowIndex = this.grdDisplay.CurrentRowIndex;
			if (rowIndex >= 0)
			{
				try
				{
					// Column 0 of the current row is unboxed as an int; any other cell type throws
					// and is reported by the catch.
					int identifier = (int)this.grdDisplay[rowIndex, 0];
					// Typed identifier that makes the workspace look the row up as a commodity
					// price definition.
					ITypeQualifiedIdentifier query = new TypeQualifiedIdentifier(typeof(ICommodityPriceDefinition), identifier);
					IRepositoryItem item = (IRepositoryItem)this.ws.Find(query);
					if (item != null)
					{
						ObjectValuesFrm valFrm = new ObjectValuesFrm(this.caption, this.ws, item);
						valFrm.ShowDialog();
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.ToString(), "Object Identification Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Each item's transition times except its last are collected; for example, times t1, t2,
		/// t3 contribute t1 and t2. Any item that is not an ITimespanElement fails the foreach
		/// cast.
		/// </summary>
		private void FillTimeSliceList(Belnelia.Enterprise.Repository.IRepositoryItemCollection collection)
		{
			ArrayList transitionList = new ArrayList();
			foreach (ITimespanElement item in collection)
			{
				DateTime[] transTimes = item.TransitionTimes;
				for (int index = 0; index < transTimes.Length - 1; index++)
					transitionList.Add(transTimes[index]);
			}

			// After sorting, equal times are adjacent. Each pass removes the first duplicate it
			// finds and starts over, so [a, a, a, b] takes two removing passes and one clean pass
			// to become [a, b].
			bool sortDone = false;
			transitionList.Sort();
			while (sortDone == false)
			{
				sortDone = true;
				if (transitionList.Count > 1)
				{
					DateTime dt = (DateTime)transitionList[0];
					for (int index = 1; index < transitionList.Count; index++)
					{
						if (((DateTime)transitionList[index]) == dt)
						{
							transitionList.RemoveAt(index);
							sortDone = false;
							break;
						}
						dt = (DateTime)transitionList[index];
					}
				}
			}

			ArrayList transList = new ArrayList();
			foreach (DateTime dt in transitionList)
			{
				// The display text is dt.ToString(), and the DateTime itself is stored as Item,
				// which the selection handler reads back.
				ComboBoxDataObject cData = new ComboBoxDataObject(dt.ToString(), 0, 0, "", typeof(System.DateTime), System.Guid.Empty, dt);
				transList.Add(cData);
			}
			// Binding a new list can change the selected index, which raises SelectedIndexChanged
			// and rebinds the grid for the selected time.
			this.TimeSliceFld.DataSource = transList;
		}

		private void TimeSliceFld_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A null selection, for example while the list is being rebound, is ignored.
			if (this.TimeSliceFld.SelectedItem == null)
				return;
			DateTime changeTime = (DateTime)((ComboBoxDataObject)this.TimeSliceFld.SelectedItem).Item;
			if (this.queryPriceRepo != null)
			{
				// At(changeTime) gives the collection as of that time, and its data set replaces
				// the grid contents.
				DataSet dataset = this.queryPriceRepo.CommodityPrices.At(changeTime).GetDataSet(null);
				BindDataSet(dataset, 0);
			}
		}

		private void PriceValuesBtn_Click(object sender, System.EventArgs e)
		{
			int rowIndex = this.grdDisplay.CurrentRowIndex;
			if (rowIndex >= 0)
			{
				try
				{
					int identifier = (int)this.grdDisplay[rowIndex, 0];
					// Uses the repository from the last execution; it is null if no query has been
					// executed yet.
					PriceValuesFrm priceValuesFrm = new PriceValuesFrm(this.ws, this.priceController, this.queryPriceRepo, identifier);
					priceValuesFrm.ShowDialog(this);
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.ToString(), "Price Value Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
	}

	/// <summary>
	/// Holds one bracket, or one operator marker: a list of sub-queries plus a single AND/OR
	/// operation.
	/// </summary>
	public class QueryDefinition
	{
		string operation;
		ArrayList queries;
		public QueryDefinition()
		{
			this.operation = "";
			this.queries = new ArrayList();
		}
		public QueryDefinition(string operation)
		{
			this.operation = operation;
			this.queries = new ArrayList();
		}

		public void AddQuery(IQuery query)
		{
			this.queries.Add(query);
		}

		public ArrayList Queries
		{
			get{return this.queries;}
		}

		public string Operation
		{
			get{return this.operation;}
			set 
			{
				// The operation can be written once: only "" may be replaced. For example, "" then
				// "AND" is accepted, but a following "OR" throws.
				if (this.operation == "")
					this.operation = value;
				else
					throw new System.InvalidOperationException("Operation Mode Already Set.");
			}
		}
	}
}
