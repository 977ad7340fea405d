/*
 * Shows a repository's alias definitions as of a given time and, for the selected one, the item it
 * identifies and a grid of its aliases. The constructor wraps each definition in a
 * ComboBoxDataObject, sorts the wrappers, binds them to the list box, and builds a grid table
 * style whose mapping names match the table built later. A selection change runs AliasList_Click.
 * It looks up the item and each alias's domain namespace through the stored repository, then
 * rebinds the grid to a new DataSet. GridResized keeps the last grid column filling the remaining
 * width.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Alias;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using IAliasDefinition = Belnelia.BELRELIO.Alias.IAliasDefinition;
using Belnelia.BELRELIO.DomainNamespace;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Summary description for AliasValues.
	/// </summary>
	
	public class AliasValues : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGrid grdDisplay;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox ItemTypeFld;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox ItemIDFld;
		private System.Windows.Forms.ListBox AliasList;
		/// <summary>
		/// a list of alias definitions
		/// </summary>
		private ArrayList aliasList;

		private readonly string caption;
		private readonly IRepository repo;
		private readonly DateTime atTime;
		private System.Windows.Forms.TextBox ItemNameFld;

		//----------------------------------------------------------
		//----------------------------------------------------------
		public AliasValues(string caption, IRepository repo, DateTime atTime)
		{
			InitializeComponent();
			
			// The fields are assigned before the list is bound, so any selection handling
			// triggered by binding can already use repo.
			this.caption = caption;
			this.repo = repo;
			this.atTime = atTime;
			aliasList   = new ArrayList();
			
			// A null or empty caption leaves the designer title "AliasValues".
			if ( this.caption != null && this.caption.Length > 0 )
				this.Text = this.caption+" - Alias Details";
			
			// The repository passed in must also implement IAliasRepository, or this cast throws
			// InvalidCastException.
			IAliasRepository aliasRep = (IAliasRepository)repo;
			IRepositoryItemCollectionAt aliasDefs = aliasRep.AliasDefinitions.At( this.atTime );
			
			int cnt = 0;
			IAliasDefinition ad;
			foreach ( IRepositoryItem reps in aliasDefs )
			{
				ad = (IAliasDefinition)reps;
				// cnt numbers the definitions 0, 1, 2… in enumeration order, before the sort
				// reorders them.
				aliasList.Add( new ComboBoxDataObject( ad.Name, cnt++, ad.ID, ad.Name, ad.GetType(), ad.Guid, ad ) );
			}
			// The new ComboBoxDataObject is passed as the IComparer, so the wrapper type decides
			// the ordering.
			aliasList.Sort(new ComboBoxDataObject());
			// The list box shows each wrapper's Name property.
			AliasList.DisplayMember = "Name";
			AliasList.DataSource = aliasList;

			//
			// set up the display grid
			//
			int initialWidth = grdDisplay.ClientSize.Width -
				          System.Windows.Forms.SystemInformation.VerticalScrollBarWidth - 8;
			System.Windows.Forms.DataGridTableStyle newGridTable;
			System.Windows.Forms.DataGridTextBoxColumn dcolumn;
			newGridTable = new System.Windows.Forms.DataGridTableStyle();
			// "Definition" must match the DataTable name created in AliasList_Click, and each
			// column MappingName must match a DataColumn name there, or the style is not applied.
			newGridTable.MappingName = "Definition";
			dcolumn = new System.Windows.Forms.DataGridTextBoxColumn();
			dcolumn.HeaderText = "Namespace Name";
			dcolumn.MappingName = "Namespace Name";
			dcolumn.Width = 98;
			newGridTable.GridColumnStyles.Add(dcolumn);
			dcolumn = new System.Windows.Forms.DataGridTextBoxColumn();
			dcolumn.HeaderText = "Namespace ID";
			dcolumn.MappingName = "Namespace ID";
			dcolumn.Width = 79;
			newGridTable.GridColumnStyles.Add(dcolumn);
			dcolumn = new System.Windows.Forms.DataGridTextBoxColumn();
			dcolumn.HeaderText = "Alias Name";
			dcolumn.MappingName = "Alias Name";
			dcolumn.Width = 75;
			newGridTable.GridColumnStyles.Add(dcolumn);
			dcolumn = new System.Windows.Forms.DataGridTextBoxColumn();
			dcolumn.HeaderText = "Alias ID";
			dcolumn.MappingName = "Alias ID";
			// The last column takes what the first three leave. With a client width of 368 and a
			// 17-pixel scrollbar, initialWidth is 343 and this column gets 343 - 252 = 91.
			dcolumn.Width = initialWidth - (98+79+75);
			newGridTable.GridColumnStyles.Add(dcolumn);
			grdDisplay.TableStyles.Add(newGridTable);
			// Attached after the style exists, so GridResized always finds the table style to
			// adjust.
			grdDisplay.Resize += new System.EventHandler(this.GridResized);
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AliasValues));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grdDisplay = new System.Windows.Forms.DataGrid();
            this.label3 = new System.Windows.Forms.Label();
            this.ItemTypeFld = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ItemIDFld = new System.Windows.Forms.TextBox();
            this.AliasList = new System.Windows.Forms.ListBox();
            this.ItemNameFld = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Alias Definition";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(232, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Alias Values";
            // 
            // grdDisplay
            // 
            this.grdDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDisplay.DataMember = "";
            this.grdDisplay.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.grdDisplay.Location = new System.Drawing.Point(232, 192);
            this.grdDisplay.Name = "grdDisplay";
            this.grdDisplay.ReadOnly = true;
            this.grdDisplay.Size = new System.Drawing.Size(368, 232);
            this.grdDisplay.TabIndex = 50;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(232, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 52;
            this.label3.Text = "Item Type:";
            // 
            // ItemTypeFld
            // 
            this.ItemTypeFld.Location = new System.Drawing.Point(232, 40);
            this.ItemTypeFld.Name = "ItemTypeFld";
            this.ItemTypeFld.ReadOnly = true;
            this.ItemTypeFld.Size = new System.Drawing.Size(288, 20);
            this.ItemTypeFld.TabIndex = 53;
            this.ItemTypeFld.Text = "Item Type";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(232, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 54;
            this.label4.Text = "Item Identification:";
            // 
            // ItemIDFld
            // 
            this.ItemIDFld.Location = new System.Drawing.Point(432, 112);
            this.ItemIDFld.Name = "ItemIDFld";
            this.ItemIDFld.ReadOnly = true;
            this.ItemIDFld.Size = new System.Drawing.Size(88, 20);
            this.ItemIDFld.TabIndex = 55;
            this.ItemIDFld.Text = "Item ID";
            // 
            // AliasList
            // 
            this.AliasList.Location = new System.Drawing.Point(16, 40);
            this.AliasList.Name = "AliasList";
            this.AliasList.Size = new System.Drawing.Size(200, 381);
            this.AliasList.TabIndex = 56;
            this.AliasList.SelectedIndexChanged += new System.EventHandler(this.AliasList_NewSelect);
            // 
            // ItemNameFld
            // 
            this.ItemNameFld.Location = new System.Drawing.Point(232, 112);
            this.ItemNameFld.Name = "ItemNameFld";
            this.ItemNameFld.ReadOnly = true;
            this.ItemNameFld.Size = new System.Drawing.Size(192, 20);
            this.ItemNameFld.TabIndex = 57;
            this.ItemNameFld.Text = "Item Name";
            // 
            // AliasValues
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(616, 446);
            this.Controls.Add(this.ItemNameFld);
            this.Controls.Add(this.AliasList);
            this.Controls.Add(this.ItemIDFld);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ItemTypeFld);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grdDisplay);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AliasValues";
            this.Text = "AliasValues";
            ((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		//----------------------------------------------------------
		// Resize the last column of the grid to account for
		// resizing the form
		//----------------------------------------------------------
		private void GridResized(object sender, System.EventArgs args)
		{
		    int sWidth;
		    System.Drawing.Size display = grdDisplay.ClientSize;
		    // Width 400 with a 17-pixel scrollbar gives 371. Subtracting 98+79+75 leaves 119 for
		    // the last column.
		    sWidth = display.Width - 12 - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
		
		    foreach (System.Windows.Forms.DataGridTableStyle dgt in
		             grdDisplay.TableStyles
		            )
		    {
			System.Windows.Forms.GridColumnStylesCollection gcol = dgt.GridColumnStyles;
			// numb counts down so that only the final column in each style reaches the else
			// branch.
			int numb = gcol.Count - 1;
			foreach (System.Windows.Forms.DataGridColumnStyle dg in gcol)
			{
		    	    if (numb > 0)
				sWidth -= dg.Width;
			    else
			    {
				// If the remainder is zero or negative, the last column keeps its current width.
				if (sWidth > 0 && sWidth != dg.Width)
					dg.Width = sWidth;
			    }
			    numb--;
			}
		    }
		}

		private void AliasList_Click(object sender, System.EventArgs e)
		{
			// The definition object travels in the wrapper's Item property.
			IAliasDefinition aDef =
			     (IAliasDefinition)((ComboBoxDataObject)AliasList.SelectedItem).Item;
			if (aDef != null)
			{
			    //
			    // gather the namespace information for each alias in the
			    // definition
			    //
			    IIdentifier[] idents = aDef.Aliases;
			    IIdentifierID belrelioIdent = aDef.BELRELIOIdentifier;
			    // An InstanceID of 0 skips the lookup and yields null, which blanks the name box.
			    IIdentity item = LookupObject(aDef.ItemType, belrelioIdent.InstanceID);
			    //
			    // Fill in the identifying information
			    //
			    ItemTypeFld.Text = aDef.ItemType.ToString();
			    ItemIDFld.Text = belrelioIdent.InstanceID.ToString();
			    if (item != null)
				ItemNameFld.Text = item.Name;
			    else
				ItemNameFld.Text = "";
			    //
			    // create a dataset to display information in the datagrid
			    //
			    DataSet ds = new DataSet("Definitions");
			    // This table name is what the table style set up in the constructor maps to.
			    DataTable dtable = new DataTable("Definition");
			    DataColumn dcol1 = new DataColumn("Namespace Name");
			    // Only Namespace ID is typed int; the other columns use DataColumn's default
			    // string type.
			    DataColumn dcol2 = new DataColumn("Namespace ID", typeof(int) );
			    DataColumn dcol3 = new DataColumn("Alias Name");
			    DataColumn dcol4 = new DataColumn("Alias ID");
			    dtable.Columns.Add(dcol1);
			    dtable.Columns.Add(dcol2);
			    dtable.Columns.Add(dcol3);
			    dtable.Columns.Add(dcol4);
			    ds.Tables.Add(dtable);
			    DataRow drow;
			    //
			    // step through the aliases and determine the different items
			    //
			    foreach ( IIdentifier ident in idents)
			    {
				drow = dtable.NewRow();
				// Domain-qualified aliases get a namespace lookup. Any other identifier shows its
				// runtime type name in the namespace column, with ID 0.
				if ( typeof(IDomainQualifiedIdentifier).IsAssignableFrom(ident.GetType()) )
				{
				    IIdentifier local;
				    int nsID;
				    IDomainNamespace id;
				    local = ((IDomainQualifiedIdentifier)ident).LocalIdentifier;
				    nsID = ((IDomainQualifiedIdentifier)ident).DomainNamespaceID;
			            id = LookupDomainNamespace(nsID);
				    if (id != null)
					drow["Namespace Name"] = id.Name;
				    else
					drow["Namespace Name"] = "Not Found.";
				    drow["Namespace ID"] = nsID;
				    // These are exact type checks, so a local identifier of any other type leaves
				    // both alias cells unset.
				    if (local.GetType() == typeof(TypeQualifiedName))
				    {
					drow["Alias Name"] = ((TypeQualifiedName)local).Name;
					drow["Alias ID"]   = "";
				    }
				    if (local.GetType() == typeof(TypeQualifiedIdentifier))
				    {
					drow["Alias Name"] = "";
					drow["Alias ID"] = ((TypeQualifiedIdentifier)local).ID;
				    }
				}
				else
				{
				    drow["Namespace Name"] = ident.GetType().ToString();
				    drow["Namespace ID"] = 0;
				    drow["Alias Name"] = "";
				    drow["Alias ID"]   = "";
				}
				dtable.Rows.Add(drow);
			    }
			    //
			    // display data
			    //
			    grdDisplay.DataSource = ds;
			    // Setting DataMember to the table name makes the grid show the rows directly
			    // rather than a list of tables.
			    grdDisplay.DataMember = ds.Tables[0].TableName;
			}
		}

		private IDomainNamespace LookupDomainNamespace(int ID)
		{
		    IDomainNamespace ns = null;
		    // ID 0 is treated as "no namespace", and no repository query is made.
		    if (ID != 0)
		    {
		    	    // The repository is queried by interface type plus numeric ID, and the result
		    	    // is cast to IDomainNamespace.
		    	    TypeQualifiedIdentifier query = new TypeQualifiedIdentifier(typeof(IDomainNamespace), ID);
		    	    ns = (IDomainNamespace)(repo.Find(query));
		    	    return ns;
		    }
		    return ns;
		}

		private IIdentity LookupObject(System.Type objectType, int ID)
		{
		    IIdentity ns = null;
		    if (ID != 0)
		    {
		    	    // Same type-plus-ID query as LookupDomainNamespace, but with the caller's item
		    	    // type.
		    	    TypeQualifiedIdentifier query = new TypeQualifiedIdentifier(objectType, ID);
		    	    ns = (IIdentity)(repo.Find(query));
		    	    return ns;
		    }
		    return ns;
		}

		private void AliasList_NewSelect(object sender, System.EventArgs e)
		{
		    // Every selection change, whether from the mouse or the keyboard, refreshes the
		    // details through the same handler.
		    AliasList_Click(sender, e);
		}
	}
}
