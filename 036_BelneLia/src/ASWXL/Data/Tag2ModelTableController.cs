/*
 * Describes the Tag2Model family of tables to the generic ParentTableController base: the table
 * and relation names, the feature names, and the wrapper type created for each worksheet range.
 * Its child controller is the owner's Tag2ModelController. HasBrokenTables reports whether any
 * wrapped table's data row has Status "Disconnected". A column-change handler forwards mapping-row
 * edits to each table that lists the row.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Data
{
	[Serializable()]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class Tag2ModelTableController : ParentTableController
	{
		/// <summary>
		/// Nonzero while Tag2Model_ColumnChanged runs, so changes that the tables make in response
		/// don't re-enter it.
		/// </summary>
		private int _suspend;
        
		public Tag2ModelTableController(ASWXLDataController owner) : base(owner)
		{}

		protected Tag2ModelTableController(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// These names must match the table and relation names in the data set, since the base
		/// class works through them.
		/// </summary>
		public override string ParentTable
		{
			get
			{
				return "Tag2ModelTable";
			}
		}
		
		public override string ChildTable
		{
			get
			{
				return "Tag2Model";
			}
		}
		
		public override string ListTable
		{
			get
			{
				return "Tag2ModelTableList";
			}
		}
		
		public override string AttributeTable
		{
			get
			{
				return "Tag2ModelAttribute";
			}
		}

		public override string TableToAttributeRelation
		{
			get
			{
				return "Tag2ModelTableTag2ModelAttribute";
			}
		}
		
		public override string TableToListRelation
		{
			get
			{
				return "Tag2ModelTableTag2ModelTableList";
			}
		}
		
		public override string ListToChildRelation
		{
			get
			{
				return "Tag2ModelTag2ModelTableList";
			}
		}
		
		public override string CreateTableFeature
		{
			get
			{
				return "InsertTagVarTable";
			}
		}
		
		public override string MoveTableFeature
		{
			get
			{
				return "MoveTagMappingTable";
			}
		}
		
		public override string ModifyTableFeature
		{
			get
			{
				return "ModifyTagMappingTable";
			}
		}
		
		public override string RemoveTableFeature
		{
			get
			{
				return "RemoveTagVarTable";
			}
		}

		public override string AddChildFeature
		{
			get
			{
				return "AddTagMapping";
			}
		}

		public override string RemoveChildFeature
		{
			get
			{
				return "RemoveTagMapping";
			}
		}

		/// <summary>
		/// Every worksheet range managed here gets a Tag2ModelTableWrapper.
		/// </summary>
		public override TableWrapper CreateTableWrapper(Workbook owner, Excel.Range range, ParentTableController controller, int ID)
		{
			return new Tag2ModelTableWrapper(owner, range, controller, ID);
		}

		public override ChildTableController ChildTableController
		{
			get
			{
				return Owner.Tag2ModelController;
			}
		}

		/// <summary>
		/// Finds each wrapper's row by the key in wrapper.DataRow and compares Status
		/// case-insensitively, stopping at the first match. Entries that aren't
		/// Tag2ModelTableWrappers, or whose row isn't found, are skipped.
		/// </summary>
		public bool HasBrokenTables()
		{
			bool found = false;
			ICollection tabs = Tables.Values;
			if(tabs != null)
			{	
				foreach (object tab in tabs)
				{
					Tag2ModelTableWrapper wrapper = tab as Tag2ModelTableWrapper;
					if(wrapper != null)
					{	
						ASWXLData.Tag2ModelTableRow row = wrapper.DataTable.Rows.Find(wrapper.DataRow) as ASWXLData.Tag2ModelTableRow;
						if(row != null && !row.IsStatusNull() && string.Compare(row.Status, "Disconnected", true) == 0)
						{
							found = true;
							break;
						}
					}
				}
			}
			return found;
		}

		private void Tag2Model_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Returns at once while a forward is already in progress.
			if (_suspend != 0) return;
			_suspend++;
			try
			{
				ASWXLData.Tag2ModelRow row = e.Row as ASWXLData.Tag2ModelRow;
				ASWXLData.Tag2ModelTableListRow[] listRows = row.GetTag2ModelTableListRows();
				// Each list row links the changed mapping row to one table, found by TableID; the
				// event is passed on with that list row.
				foreach (ASWXLData.Tag2ModelTableListRow listrow in listRows)
				{
					TableWrapper targetTable = GetTable(listrow.TableID);
					targetTable.OnChildTableColumnChanged(sender, e, listrow);
				}
			}
			finally
			{
				_suspend--;
			}
		}
	}
}
