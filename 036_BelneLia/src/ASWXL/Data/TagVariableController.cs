using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Microsoft.Office.Interop.Excel;
using System.Data;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Controller for the TagVariable rows of tag tables. It keeps the two internal quality rows in
	/// TagQuality, with good at index 0 and bad at index 1, and creates external qualities as new
	/// names are typed into the Quality column.
	/// </summary>
	[Serializable]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class TagVariableController : ChildTableController
	{
		/// <summary>
		/// Cached by the GoodTagQualityRow and BadTagQualityRow properties, and refreshed only
		/// while TagQuality holds exactly two rows.
		/// </summary>
		private ASWXLData.TagQualityRow goodTagQualityRow;
		private ASWXLData.TagQualityRow badTagQualityRow;

		/// <summary>
		/// Guarantees at least two TagQuality rows and names them from the resource captions,
		/// falling back to "Good" and "Bad" when a caption is null or empty. Every internal row
		/// added here also gets an ExternalQuality row of the same name. Starting from an empty
		/// table, the good row is added first and the bad row second, which places them at indexes
		/// 0 and 1.
		/// </summary>
		public void UpdateTagQualityRowCaptions()
		{
			string goodQual = global::BelneLia.ASWXL.Global.GetString("TagQualityCaptionGood", global::BelneLia.ASWXL.Global.TgtResStr.misc, "TagVariableController");
			if (String.IsNullOrEmpty(goodQual))
				goodQual = "Good";
			string badQual = global::BelneLia.ASWXL.Global.GetString("TagQualityCaptionBad", global::BelneLia.ASWXL.Global.TgtResStr.misc, "TagVariableController");
			if (String.IsNullOrEmpty(badQual))
				badQual = "Bad";

			ASWXLData.TagQualityDataTable tagQualTable = Owner.DataSet.TagQuality;
			if (tagQualTable.Rows.Count == 0)
			{
				// There are no internal quality rows in the tagQuality table, but there must be one.
				// Therefore, we add one internal row with goodQual for its name.
                ASWXLData ds = Owner.DataSet;
				ASWXLData.TagQualityRow tqRow1 = ds.TagQuality.AddTagQualityRow(goodQual);
                ds.ExternalQuality.AddExternalQualityRow(goodQual, tqRow1);
			}
			else
			{
				// There is at least one internal quality row in the tagQuality table.  It should
				// be the one with good quality.  Therefore, we force its name to goodQual.
				tagQualTable.Rows[0]["Name"] = goodQual;
				// AcceptChanges commits every pending change in the TagQuality table, not only
				// this rename.
				tagQualTable.AcceptChanges();
			}
			// The count is at least one here, since the block above adds a row when the table was
			// empty.
			if (tagQualTable.Rows.Count == 1)
			{
				// There is only one internal quality row in the tagQuality table and there must be two.
				// Therefore, we add one internal row.
				ASWXLData ds = Owner.DataSet;
				ASWXLData.TagQualityRow tqRow1 = ds.TagQuality.AddTagQualityRow(badQual);
                ds.ExternalQuality.AddExternalQualityRow(badQual, tqRow1);
			}
			else
			{
				// There are two (or more) internal quality rows in the tagQuality table.  They
				// should be the good and bad rows.  We force the name of the second row to badQual.
				tagQualTable.Rows[1]["Name"] = badQual;
				tagQualTable.AcceptChanges();
			}
		}

		//################################################################
		// TagVariableController Ctor
		//----------------------------------------------------------------
		public TagVariableController(ASWXLDataController owner )
			: base(owner)
		{
		}
		#region Serialization 
		//----------------------------------------------------------------
		// TagVariableController Ctor
		//
		// This constructor is required for deserialization, which is
		// used when cloning and when an undo/redo results in flushing
		// of the cache.
		//################################################################
		protected TagVariableController(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}				
		#endregion 
  
		//################################################################
		// Initialize
		//----------------------------------------------------------------
		// This method is called by the framework when an instance of 
		// the class is created or deserialized. Use it to create or 
		// retrieve members when the class is initialized or restored.
		//
		//################################################################
		protected override void Initialize()
		{
		    base.Initialize();
		}

		//################################################################
		// Dispose
		//----------------------------------------------------------------
		// This is the cleanup method for the class.
		//################################################################
		protected override void Dispose()
		{
		    base.Dispose();
		}

		//################################################################
		// ParentTableController
		//----------------------------------------------------------------
		// This method returns the parent controller for a child controller.
		//################################################################
        public override ParentTableController ParentTableController
		{
			get
			{ 
				return Owner.TagVarTableController; 
			}
		}

		//################################################################
		// AreIDsReferenced
		//----------------------------------------------------------------
		// The method returns true if any of the rows corresponding to
		// the identifier are referenced by the merged subset table. 
		//################################################################
		public override bool AreIDsReferenced( int[] ids )
		{
			// An empty array yields false. The first id whose row has any TagVarTableList or
			// Tag2Model child rows ends the search with true.
			foreach( int id in ids )
			{
				ASWXLData.TagVariableRow row = DataTable.Rows.Find(id) as ASWXLData.TagVariableRow;

				if( row.GetTagVarTableListRows().Length != 0 )
					return true;

				if( row.GetTag2ModelRows().Length != 0 )
					return true;
			}
			return false;
		}

		//################################################################
		// ImportTableFromText
		//----------------------------------------------------------------
		// This method is not currently used and does nothing.
		//################################################################
		public void ImportTableFromText(string text)
		{
		}

		//################################################################
		// ExportFile
		//----------------------------------------------------------------
		// This method is not currently used and does nothing.
		//################################################################
		public void ExportFile(string filename)
		{
		}

		//################################################################
		// EnableEvents
		//----------------------------------------------------------------
		// This method wires up the ColumnChanging event handler
		//################################################################
		protected override void EnableEvents()
		{
			base.EnableEvents();

			// Attached after the base call; DisableEvents detaches in the reverse order.
			DataTable.ColumnChanging += this.DataTable_ColumnChanging;
		}

		//################################################################
		// DisableEvents
		//----------------------------------------------------------------
		// This method disconnects the ColumnChanging event handler
		//################################################################
		protected override void DisableEvents()
		{
			// DataTable may be null here, in which case only the base call runs.
			if ( DataTable != null )
			{
				DataTable.ColumnChanging -= this.DataTable_ColumnChanging;
			}
			
			base.DisableEvents();
		}

		//################################################################
		// PostRestoreInitialize
		//----------------------------------------------------------------
		// This method is called after the data for the tag variable
		// table has been restored.  This gives us an opportunity to
		// remove any columns that may have been erroneously created due
		// to the way the change/restore data works.
		//################################################################
		public override void PostRestoreInitialize()
		{
			base.PostRestoreInitialize();

			//delete the odd columns
			DataColumnCollection columns = this.DataTable.Columns;

			string[] removeNames = { "CondValue", "Lower", "Upper", "LowerClamp", "UpperClamp", "CondQuality" };

			foreach (string colName in removeNames)
			{
				// CanRemove is false for a column that takes part in a relation or constraint, so
				// such a column is left in place. A failing Remove is ignored so that the
				// remaining names are still tried.
				if (columns.Contains(colName) && columns.CanRemove(columns[colName]))
				{
					try
					{
						columns.Remove(colName);
					}
					catch
					{
					}
				}
			}
		}

		//################################################################
		// GoodTagQualityRow
		//----------------------------------------------------------------
		// This method returns the TagQualityRow corresponding to good
		// quality. Since this is an internal quality, there should only
		// be one such row.
		//################################################################
		private ASWXLData.TagQualityRow GoodTagQualityRow
		{
		    get
		    {
		        var table = Owner.DataSet.TagQuality;
				// With any count other than two, the last cached row is returned, which stays null
				// until a two-row state has been seen.
				if ( 2 == table.Rows.Count )
					goodTagQualityRow = table.Rows[0] as ASWXLData.TagQualityRow;
				
				return goodTagQualityRow;
			}
		}
		
		//################################################################
		// BadTagQualityRow
		//----------------------------------------------------------------
		// This method returns the TagQualityRow corresponding to bad
		// quality. Since this is an internal quality, there should only
		// be one such row.
		//################################################################
		private ASWXLData.TagQualityRow BadTagQualityRow
		{
		    get
		    {
		        var table = Owner.DataSet.TagQuality;
				// Same rule as GoodTagQualityRow, reading index 1.
				if ( 2 == table.Rows.Count )
					badTagQualityRow = table.Rows[1] as ASWXLData.TagQualityRow;
				
				return badTagQualityRow;
			}
		}

		//################################################################
		// DataTable_ColumnChanging
		//----------------------------------------------------------------
		// The following method is an event handler, whose purpose is to
		// create a new quality if the user: (a) moved in a new column
		// that contained a new quality name, or (b) typed in a new
		// quality name.
		//################################################################
		private void DataTable_ColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			ASWXLData.TagVariableRow row = e.Row as ASWXLData.TagVariableRow;
			ASWXLData.ExternalQualityDataTable externalQualityTable = Owner.DataSet.ExternalQuality;
			ASWXLData.TagVariableDataTable tagVarTable = row.Table as ASWXLData.TagVariableDataTable;
			bool isModifyingTableRanges;
			
			if ( e.Column == tagVarTable.QualityColumn )
			{
				//is this a new quality
				//a new quality name is a 'new' column that does not already exist in the externalQualityTable
				if (!externalQualityTable.Rows.Contains(e.ProposedValue))
				{
					ASWXLData.ExternalQualityRow qualRow = externalQualityTable.NewExternalQualityRow();
					qualRow.Name = e.ProposedValue.ToString(); 
					qualRow.TagQualityRow = BadTagQualityRow;
					externalQualityTable.AddExternalQualityRow(qualRow);
				}
			}

			// The value is stored here with this handler detached, so the assignment does not
			// raise ColumnChanging back into this method. The counters are released in the reverse
			// order afterwards.
			SuspendDataRefresh++;

			SuspendNotifies++;

			DisableEvents();

			row[e.Column] = e.ProposedValue;

			EnableEvents();

			SuspendNotifies--;

			SuspendDataRefresh--;

			// Excel is refreshed from the data only when the parent is not modifying table ranges
			// and the Ranges column itself is not the one changing.
			isModifyingTableRanges = false;

			if( ParentTableController != null )
            {
				isModifyingTableRanges = ParentTableController.ModifyingTableRanges || e.Column.ColumnName == "Ranges";
			}

			if( !isModifyingTableRanges )
            {
				this.ParentTableController.UpdateExcelFromData();
			}
		}

		//################################################################
		// GetAssociatedTag2ModelRowIds
		//----------------------------------------------------------------
		// This method returns a list of the tag2model rows associated 
		// with the specified tag variable rows identified by the ids 
		// passed as an argument.
		//################################################################
		public override List<int> GetAssociatedTag2ModelRowIds(int[] ids)
		{
			List<int> list = new List<int>();
			
			// Ids with no matching row are skipped. Tag2Model ids are not deduplicated, so an id
			// listed twice contributes its models twice.
			foreach (int id in ids)
			{
				ASWXLData.TagVariableRow row = DataTable.Rows.Find(id) as ASWXLData.TagVariableRow;
				if (row != null)
				{
					ASWXLData.Tag2ModelRow[] models = row.GetTag2ModelRows();
					foreach (ASWXLData.Tag2ModelRow model in models)
					{
						list.Add(model.ID);
					}
				}
			}
			return list;
		}
	}
}
