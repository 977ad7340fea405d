using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Microsoft.Office.Interop.Excel;
using System.Data;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Parent controller for tag tables on worksheets. It supplies the names of the tables,
	/// relations and undo/redo features used for tag tables, imports pasted ranges and reports
	/// disconnected tables.
	/// </summary>
	[Serializable]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class TagVarTableController : ParentTableController
	{
		//################################################################
		// TagVarTableController Ctor
		//----------------------------------------------------------------
		// The main constructor for the class. 
		//################################################################
	    public TagVarTableController(ASWXLDataController owner )
			:  base( owner )
		{
		}

	    //################################################################
	    // TagVarTableController Ctor
	    //----------------------------------------------------------------
	    // This constructor is required for deserialization, which is
	    // used when cloning and when an undo/redo results in flushing
	    // of the cache.
	    //################################################################
	    protected TagVarTableController(SerializationInfo info, StreamingContext context)
	        : base(info, context)
	    { }

		//################################################################
		// ParentTable
		//----------------------------------------------------------------
		// This property indicates the ASWXL data table on which the orientor
		// is based.
		//################################################################
		override public string ParentTable
		{
			get
			{
				// These names match the typed tables used in this file: TagVarTable for the
				// tables, TagVariable for their rows, TagVarTableList linking the two, and
				// TagAttribute for the columns.
				return "TagVarTable";
			}
		}

		//################################################################
		// ChildTable
		//----------------------------------------------------------------
		// This property indicates the ASWXL data table that has a foreign
		// key reference to the orientor table. In addition, each row in 
		// the orientor table will have multiple rows in the orientor
		// child table.
		//################################################################
		override public string ChildTable 
		{ 
			get 
			{
				return "TagVariable";
			}
		}

		//################################################################
		// ListTable
		//----------------------------------------------------------------
		// This property indicates the ASWXL data table that implements
		// the pivot table used to indicate a many-to-many relationship 
		// between the orientor table and the orientor child table.
		//################################################################
		override public string ListTable 
		{ 
			get 
			{
				return "TagVarTableList";
			}
		}

		//################################################################
		// AttributeTable
		//----------------------------------------------------------------
		// This property indicates the ASWXL data table that implements
		// the table used to indicate the attributes (columns in this case)
		// in the user defined orientor.
		//################################################################
		override public string AttributeTable 
		{ 
			get 
			{
				return "TagAttribute";
			}
		}

		//################################################################
		// TableToAttributeRelation
		//----------------------------------------------------------------
		// This property indicates the relation name associated with the
		// foreign key constraint between the orientor table and the 
		// orientor attribute table.
		//################################################################
		override public string TableToAttributeRelation 
		{ 
			get 
			{
				return "TagVarTableAttribute";
			}
		}

		//################################################################
		// TableToListRelation
		//----------------------------------------------------------------
		// This property indicates the relation name associated with the
		// foreign key constraint between the orientor table and the 
		// orientor pivot table.
		//################################################################
		override public string TableToListRelation 
		{ 
			get 
			{
				return "TagVarTableTagVarTableList";
			}
		}

		//################################################################
		// ListToChildRelation
		//----------------------------------------------------------------
		// This property indicates the relation name associated with the
		// foreign key constraint between the orientor list table and the
		// orientor child table.
		//################################################################
		override public string ListToChildRelation
		{ 
			get 
			{
				return "TagVariableTagVarTableList";
			}
		}

		//################################################################
		// CreateTableFeature
		//----------------------------------------------------------------
		// This property returns the GenericUndoRedo feature used to implement
		// the creation of an orientor table.
		//################################################################
		override public string CreateTableFeature 
		{
			get
			{
				return "InsertTagTable";
			}
		}
		
		//################################################################
		// MoveTableFeature
		//----------------------------------------------------------------
		// This property returns the GenericUndoRedo feature used to implement
		// the move of an orientor table.
		//################################################################
		override public string MoveTableFeature 
		{
			get
			{
				return "MoveTagTable";
			}
		}
		
		//################################################################
		// ModifyTableFeature
		//----------------------------------------------------------------
		// This property returns the GenericUndoRedo feature used to implement
		// the modification of an orientor table. This encompasses such
		// things as data changes, deletion, and attribute modificationss.
		//################################################################
		override public string ModifyTableFeature 
		{
			get
			{
				return "ModifyTagTable";
			}
		}

		//################################################################
		// RemoveTableFeature
		//----------------------------------------------------------------
		// This property returns the GenericUndoRedo feature used to implement
		// the removal of an orientor table.
		//################################################################
		override public string RemoveTableFeature 
		{
			get
			{
				return "RemoveTagTable";
			}
		}

		//################################################################
		// AddChildFeature
		//----------------------------------------------------------------
		// This property returns the GenericUndoRedo feature used to implement
		// the addition of data within an orientor table.
		//################################################################
		override public string AddChildFeature 
		{
			get
			{
				return "AddTags";
			}
		}
		
		//################################################################
		// RemoveChildFeature
		//----------------------------------------------------------------
		// This property returns the GenericUndoRedo feature used to implement
		// the removal of data within an orientor table.
		//################################################################
		override public string RemoveChildFeature 
		{
			get
			{
				return "RemoveTags";
			}
		}

		//################################################################
		// CreateTableWrapper
		//----------------------------------------------------------------
		// This method creates a "wrapper" around the Excel COM
		// object that represents the orientor table. The wrapper's purpose
		// is to enforce data and relation integrity and monitor for modifications.
		//################################################################
		public override TableWrapper CreateTableWrapper(Workbook owner, Microsoft.Office.Interop.Excel.Range range,
			ParentTableController controller, int ID)
		{
			return new TagVarTableWrapper(owner, range, controller, ID);
		}

		public override ChildTableController ChildTableController
		{
			get { return Owner.TagVariableController; }
		}

		//################################################################
		// HasBrokenTables
		//----------------------------------------------------------------
		// This method returns true if one or more of the Tag Variable Table
		// instances on the worksheet is in a "Disconnected" state.
		//################################################################
		public bool HasBrokenTables()
		{
			// Entries that are not TagVarTableWrapper, that have no matching TagVarTable row, or
			// whose Status is null are not counted. The Status match ignores case, so
			// "disconnected" counts too. With no tables the result is false.
			bool tablesBroken = false;
			
			ICollection tables = Tables.Values;
			if (tables != null)
			{
				foreach ( Object obj in tables )
				{
					TagVarTableWrapper table = obj as TagVarTableWrapper;
					if ( null != table )
					{
						ASWXLData.TagVarTableRow row =
							table.DataTable.Rows.Find(table.DataRow) as ASWXLData.TagVarTableRow;
						
						if (row != null && !row.IsStatusNull() && 
							String.Compare(row.Status, "Disconnected", true) == 0)
						{
							tablesBroken = true;
							break;
						}
					}
				}
			}
			return tablesBroken;
		}

		//##############################################################
		// ImportTableFromExcel
		//--------------------------------------------------------------
		// The following method imports an Excel table to the data model.
		// This method is used when attempting to serailize an Excel
		// pasted table.
		//##############################################################
		public override int ImportTableFromExcel(ModifyTableBuilder builder)
		{
			// Returns the new table ID, or -1 when every attribute is marked as ignored.
			int rows = builder.TableRange.Rows.Count;
			int columns = builder.TableRange.Columns.Count;

			ASWXLData.TagVarTableDataTable tableTable = Owner.DataSet.TagVarTable;

			// Save the formatting.
			ASWXLData.BorderStyleRow borderAround = Owner.DataSet.BorderStyle.NewBorderStyleRow();
			// The outer border and the inner border are stored as two BorderStyle rows, and the
			// table row references both IDs below.
			borderAround.LineStyle = builder.Memento.LineStyle.ToString();
			borderAround.Weight = builder.Memento.BorderWeight.ToString();
			borderAround.ColorIndex = builder.Memento.ColorIndex.ToString();
			Owner.DataSet.BorderStyle.AddBorderStyleRow(borderAround);

			ASWXLData.BorderStyleRow innerBorder = Owner.DataSet.BorderStyle.NewBorderStyleRow();
			innerBorder.LineStyle = builder.Memento.InnerLineStyle.ToString();
			innerBorder.Weight = builder.Memento.InnerBorderWeight.ToString();
			innerBorder.ColorIndex = builder.Memento.InnerColorIndex.ToString();
			Owner.DataSet.BorderStyle.AddBorderStyleRow(innerBorder);

			DataRow tableRow = tableTable.NewRow();
			tableRow["Description"] = builder.Memento.Title;
			tableRow["Range"] = builder.TableAddress;
			tableRow["HasHeaderRow"] = builder.Memento.HasHeaderRow;
			tableRow["HasDescriptionRow"] = builder.Memento.HasTitleRow;
			tableRow["AutoFormat"] = builder.Memento.AutoFormat.ToString();
			tableRow["BorderAround"] = borderAround.ID;
			tableRow["InnerBorder"] = innerBorder.ID;
			// The table row is added before the attributes because each attribute row needs its ID
			// as TableID.
			tableTable.Rows.Add(tableRow);

			// Save the table ID.
			int tableID = (int) tableRow["ID"];

			// Save the attributes.
			DataTable attributeTable = AttributeDataTable;
			int count = 0;
			foreach ( BaseAttributeItem a in builder.Memento.Attributes )
			{
				// Ignored attributes are skipped entirely, so every stored attribute row has
				// Ignored set to false. Each stored attribute gets its own new ColumnStyle row.
				if ( a.Ignored == false )
				{
					// Store the formatting for the attribute.
					ASWXLData.ColumnStyleRow columnStyle = Owner.DataSet.ColumnStyle.NewColumnStyleRow();
					Owner.DataSet.ColumnStyle.AddColumnStyleRow(columnStyle);

					DataRow attributeRow = attributeTable.NewRow();
					attributeRow["Attribute"] = a.Attribute;
					attributeRow["Column"] = a.Offset;
					attributeRow["Heading"] = a.Heading;
					attributeRow["Ignored"] = a.Ignored;
					attributeRow["TableID"] = tableID;
					attributeRow["Style"] = columnStyle.ID;
					attributeRow["BaseStyle"] = a.Style;

					attributeTable.Rows.Add(attributeRow);

					// Have valid attributes.
					++count;
				}
			}

			// Check to see that we had an attribute row to save.
			if ( count == 0 )
			{
				if ( log.IsInfoEnabled )
					log.Info( Global.GetString("NoAttribSelectedWillAbort", Global.TgtResStr.log, "TagVarTableController") );
				
				return -1;
			}
			
			// Save the data.
			ASWXLData.TagVarTableRow theTableRow = tableRow as ASWXLData.TagVarTableRow;
			ASWXLData.TagVarTableListDataTable tableList = Owner.DataSet.TagVarTableList;
			ASWXLData.TagVariableDataTable tagVariableTable = Owner.DataSet.TagVariable;
			
			//suspend tag var table from notification until the table construction has finished
			//will call update dependent tables on completion of table construction
			Owner.TagVarListController.SuspendNotifies++;
			
			try
			{
				// Number of leading rows that hold no data. With both a title and a header,
				// startData is 2: in a five-row range, i runs from 2 to 4 and reads array rows 3
				// to 5, because Value2 arrays are 1-based.
				int startData = (builder.Memento.HasTitleRow ? 1 : 0) + (builder.Memento.HasHeaderRow ? 1 : 0);

				Microsoft.Office.Interop.Excel.Range dataRange = builder.TableRange.Rows;
				Object dataRangeValue = dataRange.Value2;
				int rowCount = dataRange.Count;


				// Value2 of a single cell is a scalar rather than an array. In that case no rows
				// are imported, but the wrapper is still registered.
				if (dataRangeValue is System.Array)
				{
					System.Array array = dataRangeValue as System.Array;
					int rowLB = array.GetLowerBound(0);
					int colLB = array.GetLowerBound(1);
					int colUB = array.GetUpperBound(1);
					
					 
					// Skip title/header.
					for ( int i = startData ; i < rowCount ; ++i )
					{
						// A row whose cells are all null or empty strings is skipped. The scan
						// stops at the first non-empty cell.
						bool allNulls = true;
						
						for ( int j = colLB ; j <= colUB && allNulls ; ++j)
						{	
							Object val = array.GetValue(rowLB + i, j);
							allNulls &= val == null || (val is string && ((string)val).Length == 0);
						}

						if ( !allNulls )
						{
							// Record it.
							ASWXLData.TagVariableRow row = tagVariableTable.NewTagVariableRow();
							
							// Imported attributes.
							ASWXLData.TagAttributeRow[] attributeRows = theTableRow.GetTagAttributeRows();
							if (attributeRows != null)
							{
								foreach ( ASWXLData.TagAttributeRow column in attributeRows )
								{
									// Column holds the attribute's offset within the range, so
									// offset 0 reads the first column.
									Object item = array.GetValue(rowLB + i, colLB + column.Column);
									try
									{
										// First check to see if the column is in the tagVariable table.
										// If so, then store the value in that attribute.
										DataColumn tagVarTableColumn =
											tagVariableTable.Columns[column.Attribute];

										try
										{	
											// A value that cannot be stored, for example because
											// the attribute is not a TagVariable column or the
											// type does not match, is logged, and the rest of the
											// row is still imported.
											row[column.Attribute] = item;
										}
										catch 
										{
											if ( log.IsInfoEnabled )
												log.Info( Global.GetString("UnableToStoreValueInAttribute", Global.TgtResStr.log, "TagVarTableController", item.ToString(), column.Attribute) );
										}
									}
									catch
									{
									}
								}
							}
							
							// Paste it.
							try
							{
								try
								{
									// A row that breaks a constraint is logged and left out of the
									// list table. Any other failure while adding the row is
									// swallowed.
									tagVariableTable.AddTagVariableRow(row);
								}
								catch ( ConstraintException e )
								{
									if ( log.IsInfoEnabled )
										log.Info( Global.GetString("ErrorImportingRow", Global.TgtResStr.log, "TagVarTableController"), e );
									
									row.Delete();
									
									continue;
								}
								
								// The position stored is i, counted from the top of the range
								// including the title and header rows.
								tableList.AddTagVarTableListRow(theTableRow, row, i);
							}
							catch
							{
							}
						}
					}
				}
				
				// Good news we made it th them add the wrapper!
				Tables[tableID] = CreateTableWrapper(builder.Owner,
					builder.TableRange, this, tableID);
			}
			finally
			{		

				Owner.TagVarListController.SuspendNotifies--;
			}
			// Update children.
			foreach (DataRow row in ChildDataTable.Rows)
			{
				// Runs after notifications have resumed, and covers every row in the child table,
				// not only the imported ones.
				ChildTableController.UpdateRangeList(row);
			}
					
			return tableID;
		}




        //##############################################################
        // TagVarTableWrapper
        //--------------------------------------------------------------
        // Supports a wrapper of orientor table range COM objects
        //##############################################################

        [Serializable]
        [Persistable(Flags = PersistType.DeclaredOnly)]
        public class TagVarTableWrapper : TableWrapper, IRangeOwner
        {
        	/// <summary>The Tag this wrapper gives its ranges.</summary>
        	public const string RangeTag = "TagVariableTable";

            //##############################################################
            // TagVarTableWrapper (CTOR)
            //--------------------------------------------------------------
            // The main constructor for the class.
            //##############################################################
            public TagVarTableWrapper(Workbook owner, Microsoft.Office.Interop.Excel.Range range,
                ParentTableController controller, int ID)
                : base(owner, range, controller, ID)
            {
            }

            //##############################################################
            // TagVarTableWrapper(SerializationInfo, StreamingContext)
            //--------------------------------------------------------------
            // This method makes binary serialization of the class possible.
            //##############################################################
            protected TagVarTableWrapper(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Runs Dispose on the finalizer thread when a wrapper is collected.
            /// </summary>
            ~TagVarTableWrapper()
            {
                Dispose();
            }


            string IRangeOwner.Tag
            {
                get { return "TagVariableTable"; }
            }

            /// <summary>
            /// Returns null for any argument.
            /// </summary>
            object IRangeOwner.Execute(object args)
            {
                return null;
            }

            private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }
	}
}
