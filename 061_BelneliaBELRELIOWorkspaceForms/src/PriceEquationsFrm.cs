/*
 * A Windows Forms dialog for building a query over price equations, running it against the price
 * repository and showing the results in a grid. The user adds sub-queries from NameQueryFrm or
 * PriceEquationQueryFrm, either alone or inside a Begin/End group joined by AND or OR. The button
 * handlers add QueryDefinition entries to queryList and track the open group through queryBegin,
 * queryType, queryCount and queryDef, and EnableButtons enables only the buttons allowed at each
 * step. Execute turns the list into one IQuery with CreateQuery, gets a repository for it, binds
 * the first table of its DataSet and fills the time-slice combo box. Choosing a time slice rebinds
 * the grid to the equations at that time, and double-clicking a row opens that equation in
 * ObjectValuesFrm.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Text;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Version;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Material.Lot;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.UOM;
using Belnelia.Enterprise.BELRELIO_BulkLoader;


namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Summary description for PriceEquationsFrm.
	/// </summary>
	public class PriceEquationsFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used as a prefix of the window title and passed on to ObjectValuesFrm.
		/// </summary>
		private readonly string caption;
		private readonly IWorkspace ws;
		/// <summary>
		/// Resolved once in the constructor; every sub-query dialog and repository lookup goes
		/// through it.
		/// </summary>
		private IPriceRepositoryController priceController;
		/// <summary>
		/// Repository fetched with a null query; it is only handed to NameQueryFrm.
		/// </summary>
		private IPriceRepository priceRepo;
		/// <summary>
		/// Number of sub-queries added to the open group. End and Clear reset it, and in Operation
		/// mode it decides whether Begin is enabled.
		/// </summary>
		private int queryCount;
		/// <summary>
		/// Top-level QueryDefinition entries in the order they were added; CreateQuery can only
		/// turn a single entry into a query.
		/// </summary>
		private ArrayList queryList;
		/// <summary>
		/// Empty after Begin, End or Clear, and "AND" or "OR" after an operator. While it is
		/// non-empty, AND and OR stay disabled in Query mode, so a group can take only one
		/// operator.
		/// </summary>
		private string queryType;
		/// <summary>
		/// True between Begin and End; it decides whether a new sub-query or operator goes into
		/// queryDef or straight into queryList.
		/// </summary>
		private bool queryBegin;
		/// <summary>
		/// The group being built, created by Begin and moved into queryList by End.
		/// </summary>
		private QueryDefinition queryDef;
		/// <summary>
		/// Repository from the last successful Execute; time-slice changes read from it and do
		/// nothing while it is null.
		/// </summary>
		private IPriceRepository priceEquRepo;


		// Begin Windows Controls
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button priceQuery;
		private System.Windows.Forms.Button descriptionQueryBtn;
		private System.Windows.Forms.Button nameQueryBtn;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button orBtn;
		private System.Windows.Forms.Button andBtn;
		private System.Windows.Forms.Button clearBtn;
		private System.Windows.Forms.Button endBtn;
		private System.Windows.Forms.Button beginBtn;
		private System.Windows.Forms.Button executeQueryBtn;
		private System.Windows.Forms.TextBox queryDescriptionFld;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGrid grdDisplay;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox TimeSliceFld;
		// End Windows Controls

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PriceEquationsFrm( string caption, IWorkspace ws )
		{
			this.caption = caption;
			this.ws = ws;

			// First we need to find the right controller type, it might be a reference or the actual controller
			object controllerObject = ws.Find(typeof(IPriceRepositoryController));
			if (controllerObject is ControllerShell)
			{
				priceController = (IPriceRepositoryController)((ControllerShell)controllerObject).ReferenceController;
			}
			else
			{
				priceController = (IPriceRepositoryController)controllerObject;
			}

			priceRepo = (IPriceRepository)priceController.GetRepository(null);

			queryList = new ArrayList();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			if( this.caption != null && this.caption.Length > 0 )
				this.Text = this.caption + " - Price Equations";
			// Replaces the designer placeholder text so the description starts empty.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceEquationsFrm));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.priceQuery = new System.Windows.Forms.Button();
			this.descriptionQueryBtn = new System.Windows.Forms.Button();
			this.nameQueryBtn = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.orBtn = new System.Windows.Forms.Button();
			this.andBtn = new System.Windows.Forms.Button();
			this.clearBtn = new System.Windows.Forms.Button();
			this.endBtn = new System.Windows.Forms.Button();
			this.beginBtn = new System.Windows.Forms.Button();
			this.executeQueryBtn = new System.Windows.Forms.Button();
			this.queryDescriptionFld = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.grdDisplay = new System.Windows.Forms.DataGrid();
			this.label2 = new System.Windows.Forms.Label();
			this.TimeSliceFld = new System.Windows.Forms.ComboBox();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.priceQuery);
			this.groupBox2.Controls.Add(this.descriptionQueryBtn);
			this.groupBox2.Controls.Add(this.nameQueryBtn);
			this.groupBox2.Location = new System.Drawing.Point(160, 72);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(128, 168);
			this.groupBox2.TabIndex = 49;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Query Types";
			// 
			// priceQuery
			// 
			this.priceQuery.Location = new System.Drawing.Point(24, 88);
			this.priceQuery.Name = "priceQuery";
			this.priceQuery.Size = new System.Drawing.Size(80, 56);
			this.priceQuery.TabIndex = 43;
			this.priceQuery.Text = "Price Equation Query";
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
			this.groupBox1.TabIndex = 48;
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
			// executeQueryBtn
			// 
			this.executeQueryBtn.Location = new System.Drawing.Point(360, 88);
			this.executeQueryBtn.Name = "executeQueryBtn";
			this.executeQueryBtn.Size = new System.Drawing.Size(104, 32);
			this.executeQueryBtn.TabIndex = 47;
			this.executeQueryBtn.Text = "Execute Query";
			this.executeQueryBtn.Click += new System.EventHandler(this.executeQueryBtn_Click);
			// 
			// queryDescriptionFld
			// 
			this.queryDescriptionFld.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
			this.queryDescriptionFld.Location = new System.Drawing.Point(64, 16);
			this.queryDescriptionFld.Multiline = true;
			this.queryDescriptionFld.Name = "queryDescriptionFld";
			this.queryDescriptionFld.ReadOnly = true;
			this.queryDescriptionFld.Size = new System.Drawing.Size(472, 40);
			this.queryDescriptionFld.TabIndex = 46;
			this.queryDescriptionFld.Text = "textBox1";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 16);
			this.label1.TabIndex = 45;
			this.label1.Text = "Query:";
			// 
			// grdDisplay
			// 
			this.grdDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Top)));
			this.grdDisplay.DataMember = "";
			this.grdDisplay.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdDisplay.Location = new System.Drawing.Point(8, 256);
			this.grdDisplay.Name = "grdDisplay";
			this.grdDisplay.ReadOnly = true;
			this.grdDisplay.Size = new System.Drawing.Size(536, 184);
			this.grdDisplay.TabIndex = 44;
			this.grdDisplay.DoubleClick += new System.EventHandler(this.grdDisplay_DoubleClick);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(304, 208);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 51;
			this.label2.Text = "Time Begin";
			// 
			// TimeSliceFld
			// 
			this.TimeSliceFld.Location = new System.Drawing.Point(304, 224);
			this.TimeSliceFld.Name = "TimeSliceFld";
			this.TimeSliceFld.Size = new System.Drawing.Size(232, 21);
			this.TimeSliceFld.TabIndex = 50;
			this.TimeSliceFld.SelectedIndexChanged += new System.EventHandler(this.TimeSliceFld_SelectedIndexChanged);
			// 
			// PriceEquationsFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(552, 454);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TimeSliceFld);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.executeQueryBtn);
			this.Controls.Add(this.queryDescriptionFld);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.grdDisplay);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PriceEquationsFrm";
			this.Text = "Price Equations";
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Enables buttons to match the step just taken. Clear and Execute are never touched, so
		/// they always stay available, and Initial and Clear enable the same set.
		/// </summary>
		private void EnableButtons(queryModes mode)
		{
			switch( mode )
			{
				case queryModes.Initial:
					beginBtn.Enabled = true;
					endBtn.Enabled = false;
					andBtn.Enabled = false;
					orBtn.Enabled = false;
					nameQueryBtn.Enabled = true;
					descriptionQueryBtn.Enabled = true;
					priceQuery.Enabled = true;
					break;
				case queryModes.Clear:
					beginBtn.Enabled = true;
					endBtn.Enabled = false;
					andBtn.Enabled = false;
					orBtn.Enabled = false;
					nameQueryBtn.Enabled = true;
					descriptionQueryBtn.Enabled = true;
					priceQuery.Enabled = true;
					break;
				case queryModes.Begin:
					beginBtn.Enabled = false;
					endBtn.Enabled = false;
					andBtn.Enabled = false;
					orBtn.Enabled = false;
					nameQueryBtn.Enabled = true;
					descriptionQueryBtn.Enabled = true;
					priceQuery.Enabled = true;
					break;
				case queryModes.Operation:
					// Inside a group that already holds a sub-query, Begin stays off. After End,
					// queryCount is 0, so Begin is enabled again.
					if( queryCount == 0 )
						beginBtn.Enabled = true;
					else
						beginBtn.Enabled = false;
					endBtn.Enabled = false;
					andBtn.Enabled = false;
					orBtn.Enabled = false;
					nameQueryBtn.Enabled = true;
					descriptionQueryBtn.Enabled = true;
					priceQuery.Enabled = true;
					break;
				case queryModes.Query:
					if( queryBegin == true )
					{
						beginBtn.Enabled = false;
						endBtn.Enabled = true;
						if( queryType == "" )
						{
							andBtn.Enabled = true;
							orBtn.Enabled = true;
						}
						else
						{
							andBtn.Enabled = false;
							orBtn.Enabled = false;
						}
						nameQueryBtn.Enabled = true;
						descriptionQueryBtn.Enabled = true;
						priceQuery.Enabled = true;
					}
					else
					{
						// A standalone sub-query outside a group disables every grouping and query
						// button, leaving only Execute and Clear.
						beginBtn.Enabled = false;
						endBtn.Enabled = false;
						andBtn.Enabled = false;
						orBtn.Enabled = false;
						nameQueryBtn.Enabled = false;
						descriptionQueryBtn.Enabled = false;
						priceQuery.Enabled = false;
					}
					break;
				case queryModes.End:
					beginBtn.Enabled = true;
					endBtn.Enabled = false;
					andBtn.Enabled = true;
					orBtn.Enabled = true;
					nameQueryBtn.Enabled = false;
					descriptionQueryBtn.Enabled = false;
					priceQuery.Enabled = false;
					break;
			}
		}

		private void beginBtn_Click(object sender, System.EventArgs e)
		{
			queryType = "";
			queryBegin = true;
			queryDescriptionFld.Text += " ( ";
			EnableButtons(queryModes.Begin);
			queryDef = new QueryDefinition();
		}

		private void endBtn_Click(object sender, System.EventArgs e)
		{
			queryType = "";
			queryCount = 0;
			queryBegin = false;
			queryDescriptionFld.Text += " ) ";
			// End is only enabled after a sub-query was added inside the group, so the stored
			// group is never empty.
			queryList.Add(queryDef);
			queryDef = null;
			EnableButtons(queryModes.End);
		}

		private void andBtn_Click(object sender, System.EventArgs e)
		{
			queryType = "AND";
			queryDescriptionFld.Text += " AND ";
			EnableButtons(queryModes.Operation);
			// Outside a group the operator becomes its own queryList entry, which makes the list
			// longer than one and therefore a complex query for CreateQuery.
			if( queryBegin == false )
			{
				QueryDefinition newQueryDef = new QueryDefinition("AND");
				queryList.Add(newQueryDef);
			}
			else
				queryDef.Operation = "AND";
		}

		private void orBtn_Click(object sender, System.EventArgs e)
		{
			queryType = "OR";
			queryDescriptionFld.Text += " OR ";
			EnableButtons(queryModes.Operation);
			if( queryBegin == false )
			{
				QueryDefinition newQueryDef = new QueryDefinition("OR");
				queryList.Add(newQueryDef);
			}
			else
				queryDef.Operation = "OR";
		}

		private void clearBtn_Click(object sender, System.EventArgs e)
		{
			queryDescriptionFld.Text = "";
			queryType = "";
			queryCount = 0;
			queryBegin = false;
			// Resets the whole build so the next query starts from the Clear button state.
			queryList.Clear();
			EnableButtons(queryModes.Clear);
		}

		private void nameQueryBtn_Click(object sender, System.EventArgs e)
		{
			// The two boolean arguments are the only difference from the Description handler.
			NameQueryFrm nqFrm = new NameQueryFrm( priceController, priceRepo, true, false );
			nqFrm.ShowDialog(this);
			IQuery query = nqFrm.GetQuery();
			// When the dialog yields no query, nothing changes and the buttons keep their state.
			if( query != null )
			{
				if( queryBegin == true )
				{
					queryCount++;
					queryDef.AddQuery(query);
				}
				else
				{
					// A standalone sub-query is wrapped in a definition with an empty operation so
					// queryList holds only QueryDefinition objects.
					QueryDefinition newQueryDef = new QueryDefinition("");
					newQueryDef.AddQuery(query);
					queryList.Add(newQueryDef);
				}
			
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat( " NameQuery " );
				queryDescriptionFld.Text += sb.ToString();
				EnableButtons(queryModes.Query);
			}
		}

		private void descriptionQueryBtn_Click(object sender, System.EventArgs e)
		{
			NameQueryFrm nqFrm = new NameQueryFrm( priceController, priceRepo, false, false );
			nqFrm.ShowDialog(this);
			IQuery query = nqFrm.GetQuery();
			if( query != null )
			{
				if( queryBegin == true )
				{
					queryCount++;
					queryDef.AddQuery(query);
				}
				else
				{
					QueryDefinition newQueryDef = new QueryDefinition("");
					newQueryDef.AddQuery(query);
					queryList.Add(newQueryDef);
				}
			
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat( " DescriptionQuery " );
				queryDescriptionFld.Text += sb.ToString();
				EnableButtons(queryModes.Query);
			}
		}

		private void priceQuery_Click(object sender, System.EventArgs e)
		{
			// Unlike the other two dialogs, this one receives the workspace rather than the
			// controller and repository.
			PriceEquationQueryFrm peqFrm = new PriceEquationQueryFrm( ws );
			peqFrm.ShowDialog(this);
			IQuery query = peqFrm.GetQuery();
			if( query != null )
			{
				if( queryBegin == true )
				{
					queryCount++;
					queryDef.AddQuery(query);
				}
				else
				{
					QueryDefinition newQueryDef = new QueryDefinition("");
					newQueryDef.AddQuery(query);
					queryList.Add(newQueryDef);
				}
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat( " PriceEquationQuery " );
				queryDescriptionFld.Text += sb.ToString();
				EnableButtons(queryModes.Query);
			}
		}

		private void executeQueryBtn_Click(object sender, System.EventArgs e)
		{
			IQuery priceEquQuery = CreateQuery();
			if( priceEquQuery != null )
			{
				try
				{
					// The repository is kept so later time-slice selections query the same result
					// set.
					priceEquRepo = (IPriceRepository)priceController.GetRepository(priceEquQuery);
					
					IPriceEquationCollection priceEquColl = priceEquRepo.PriceEquations;

					DataSet priceEquDS =  priceEquColl.GetDataSet(null);
					BindDataSet( priceEquDS, 0 );

					// The combo box is rebuilt from the new collection after every successful
					// execute.
					FillTimeSliceList(priceEquColl);
				}
				catch( Exception ex )
				{
					MessageBox.Show( ex.ToString(), "Get Price Repository Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
				MessageBox.Show( "No Query Defined.", "Query Required Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
		}

		/// <summary>
		/// Returns null for an empty list, for more than one entry, or for a group whose operation
		/// is neither OR nor AND, and Execute then shows "No Query Defined". For example, "( A AND
		/// B )" gives one entry with two queries and Operation "AND", so And(A, B) is returned. "(
		/// A ) AND ( B )" gives three entries and is rejected.
		/// </summary>
		private IQuery CreateQuery()
		{
			IQuery query = null;
			if( queryList.Count == 1 )
			{
				QueryDefinition qd = (QueryDefinition)queryList[0];
				ArrayList qs = qd.Queries;
				if( qs.Count == 1 )
				{
					// A lone query is used as it is, so its group's operator is ignored.
					query = (IQuery)qs[0];
				}
				else
				{
					IQuery[] queries = new IQuery[qs.Count];
					qs.CopyTo(queries,0);
					if( qd.Operation == "OR" )
						query = RepositoryQueryFactory.Instance.Or("Pricing Or Query", queries );
					else
					if( qd.Operation == "AND" )
						query = RepositoryQueryFactory.Instance.And("Pricing And Query", queries );
				}
			}
			else
			if( queryList.Count > 1 )
			{
				MessageBox.Show( "Complex Query Not Supported.", "Query Not Supported", MessageBoxButtons.OK, MessageBoxIcon.Warning );
			}
			return query;
		}

		/// <summary>
		/// Binds the chosen table through a DataView and shows the row count in the caption; a
		/// missing table leaves the grid empty with "0 Records".
		/// </summary>
		private void BindDataSet( DataSet dataset, int tableIndex )
		{
			int count = 0;
			grdDisplay.DataSource = null;
			grdDisplay.DataMember = null;
			if( dataset.Tables.Count > tableIndex )
			{
				DataView dataview = new DataView(dataset.Tables[tableIndex]);
				try
				{
					// Sorting fails when the table has no ID column; the error is ignored and the
					// rows stay in table order.
					dataview.Sort = "[ID]";
				}catch(Exception){}
				grdDisplay.DataSource = dataview;
				count = dataview.Count;
			}
			grdDisplay.CaptionText = count.ToString() + " Records";
		}

		private void FillTimeSliceList( IRepositoryItemCollection collection )
		{
			//build list of collection timeslice
			ArrayList timeslicelist = new ArrayList();

			// Every element must be an ITimespanElement, or the cast throws and Execute's catch
			// reports it.
			foreach (ITimespanElement o in collection)
			{ 
				DateTime[] timeslices = o.TransitionTimes;
				// Stops before the last transition time of each element: [t1, t2, t3] adds t1 and
				// t2, and an array with one or no entries adds nothing.
				for (int i = 0; i < timeslices.Length-1; i++)
				{
					timeslicelist.Add( timeslices[i] );
				}
			}

			
			// remove duplicate timeslices 
			bool isUnique;
			isUnique=false;
			// Sorting puts equal times next to each other, so the scan below only has to compare
			// neighbours.
			timeslicelist.Sort();

			// Each pass removes one duplicate and starts the scan again, repeating until a pass
			// finds none; [a, a, a, b] needs two removing passes and a third clean one.
			while(!isUnique)
			{
				isUnique=true;
				if (timeslicelist.Count>1)
				{
					DateTime previousElem = (System.DateTime)timeslicelist[0];
					for (int i=1; i<timeslicelist.Count;i++)
					{
						DateTime currentElem = (System.DateTime)timeslicelist[i];
						if (currentElem==previousElem)
						{
							timeslicelist.RemoveAt(i);
							isUnique=false;
							break;
						}
						previousElem = currentElem;
					}
				}
			}

			//build list item combobox
			ArrayList ctrltimeslicelist = new ArrayList();
			foreach (DateTime o in timeslicelist)
			{ 
				// The DateTime itself is stored as the Item, and the selection handler casts it
				// back from there.
				ComboBoxDataObject tmp = new ComboBoxDataObject(o.ToString(),0,0,"",typeof(System.DateTime), Guid.Empty,o);
				ctrltimeslicelist.Add(tmp);
			}

			TimeSliceFld.DataSource=ctrltimeslicelist;

		}

		private void TimeSliceFld_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (TimeSliceFld.SelectedItem == null)
				return;
			// Reads back the DateTime stored by FillTimeSliceList.
			DateTime timeslice = (DateTime)((ComboBoxDataObject)TimeSliceFld.SelectedItem).Item;
			if (priceEquRepo !=null)
			{
				// Rebinds the grid to the equations valid at the chosen time, taken from the last
				// executed repository.
				IRepositoryItemCollectionAt tmp = priceEquRepo.PriceEquations.At(timeslice);
				DataSet priceEquDS =  tmp.GetDataSet(null);
				BindDataSet( priceEquDS, 0 );
			}
		}

		private void grdDisplay_DoubleClick(object sender, System.EventArgs e)
		{
			int rowIndex = grdDisplay.CurrentRowIndex;
			if( rowIndex >= 0 )
			{
				try
				{
					// Takes column 0 of the current row as the integer equation ID; a cast failure
					// is caught below and shown as a warning.
					int pEquID = (int)grdDisplay[rowIndex, 0];
					ITypeQualifiedIdentifier qual = new TypeQualifiedIdentifier(typeof(IPriceEquation), pEquID );
					// Looks up the equation in the workspace by type and ID; if nothing is found,
					// no form opens.
					IRepositoryItem pEquRepoItem = (IRepositoryItem)ws.Find(qual);
					if( pEquRepoItem != null )
					{
						ObjectValuesFrm pEquObjFrm = new ObjectValuesFrm( this.caption, ws, pEquRepoItem );
						pEquObjFrm.ShowDialog();
					}
				}
				catch( Exception ex )
				{
					MessageBox.Show(ex.ToString(), "Object Identification Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
	}
}
