/*
 * Lets rows selected in a grid be dragged out of the owning form and builds the data that travels
 * with them. Pressing the mouse records a small box around the press point. When the mouse then
 * moves with the left button held, outside that box and outside the form, a drag starts with data
 * from BuildSelectionDataObject. While that drag runs, QueryContinueDrag lets QueryDragNodes
 * subscribers adjust the drag action. A drag that ends as a copy raises AfterDragNodes with the
 * window found under the pointer. The data comes either from a CustomSelectionData subscriber or
 * from a binary-serialized ASWXLVariableClipboardFormat. Throughout, group rows are expanded into
 * their child rows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Collections;
using BelneLia.Win32;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Drawing;
namespace BelneLia.ASWXL.Forms
{
	class GridDragDropHelper
	{
		GridControl gridControl;
		GridView gridView;
		/// <summary>
		/// Rectangle.Empty means no drag is pending; otherwise this is the box the pointer must
		/// leave before a drag can begin.
		/// </summary>
		Rectangle dragBoxFromMouseDown = new Rectangle();
		/// <summary>
		/// Working-area origin captured on each mouse move and reused by QueryContinueDrag.
		/// </summary>
		Point screenOffset;
		/// <summary>
		/// True only while the DoDragDrop call started here is running.
		/// </summary>
		bool inDataObjectDrag = false;

		public GridDragDropHelper(GridControl gridControl, GridView gridView)
		{
			this.gridView = gridView;
			this.gridControl = gridControl;

			// The grid's events keep a reference to this helper for as long as the grid lives.
			this.gridControl.MouseUp += new MouseEventHandler(gridControl_MouseUp);
			this.gridControl.MouseDown += new MouseEventHandler(gridControl_MouseDown);
			this.gridControl.MouseMove += new MouseEventHandler(gridControl_MouseMove);
			this.gridControl.QueryContinueDrag += new QueryContinueDragEventHandler(gridControl_QueryContinueDrag);
		}
		/// <summary>
		/// Event that fires while selected rows are dragged outside the form.
		/// </summary>
		public event QueryDragNodesEventHandler QueryDragNodes;
		/// <summary>
		/// Fires after a dragdrop operation was successful.
		/// </summary>
		public event AfterDragNodesEventHandler AfterDragNodes;

		#region Events
		private void gridControl_MouseDown(object sender, MouseEventArgs e)
		{
			if(gridView.SelectedRowsCount > 0)
			{
				Size dragSize = SystemInformation.DragSize;

				// Centers a DragSize box on the press point. With a 4×4 drag size and a press at
				// (100,50), the box starts at (98,48), so moving only a pixel or two does not
				// start a drag.
				dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
			}
			else
				dragBoxFromMouseDown = Rectangle.Empty;
		}

		private void gridControl_MouseUp(object sender, MouseEventArgs e)
		{			
			// Releasing the button cancels any pending drag.
			dragBoxFromMouseDown = Rectangle.Empty;
		}

		private void gridControl_MouseMove(object sender, MouseEventArgs e)
		{
			if((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				Control ctl = (sender as Control);
				Form form = ctl.FindForm();
				// The mouse's screen position is shifted by the working-area origin before being
				// tested against DesktopBounds. For example, with the working area at (0,30), the
				// pointer at (500,400) is tested as (500,370).
				screenOffset = SystemInformation.WorkingArea.Location;
				Point screenPoint = Control.MousePosition;
				
				if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
				{
					// Drags start only once the pointer has left the form; moves inside the form
					// never start one.
					if(!form.DesktopBounds.Contains(screenPoint.X - screenOffset.X, screenPoint.Y -screenOffset.Y))
					{
						inDataObjectDrag = true;
						//Wire drag and drop capability to GridControl
						DataObject data = BuildSelectionDataObject();
						if(data != null)
						{
							// DoDragDrop blocks until the drop or cancel, and QueryContinueDrag
							// runs repeatedly during it. Only Copy and Scroll effects are offered.
							DragDropEffects dropEffect = gridControl.DoDragDrop(data, DragDropEffects.Copy | DragDropEffects.Scroll);
							inDataObjectDrag = false;
							// If the drag operation was a copy then
							// we know it was successful.  This event usually
							// fires while the gridControl is still processing
							// the event to start the dragdrop operation.
							if (dropEffect == DragDropEffects.Copy)
							{
								IntPtr hTargetWnd = User32.WindowFromPoint(screenPoint);                 
								if(AfterDragNodes != null)
									AfterDragNodes(this, new AfterDragNodesEventArgs(screenPoint, hTargetWnd, data)); 

							}
						}
					}  
				} 
			}
		} 
	
		#region DragDrop Events
		private void gridControl_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
			// Ignores drags not started by this helper.
			if(inDataObjectDrag)
			{
				Control ctl = (sender as Control);
				if(ctl != null)
				{
					Form form = ctl.FindForm();
					Point screenPoint = Control.MousePosition;
					
					// Subscribers are consulted only while the pointer is outside the form.
					// Whatever action they leave in the arguments replaces e.Action, so they can
					// cancel or complete the drop.
					if(!form.DesktopBounds.Contains(screenPoint.X - screenOffset.X, screenPoint.Y -screenOffset.Y))
					{
						IntPtr hTargetWnd = User32.WindowFromPoint(screenPoint);
						if(QueryDragNodes != null)
						{
							QueryDragNodesEventArgs args = new QueryDragNodesEventArgs(screenPoint, hTargetWnd, e.Action);
							QueryDragNodes(this, args);
							e.Action = args.Action;
						}
					}		
				}
			}
		}
		#endregion
		#endregion


		/// <summary>
		/// Converts selected rows to a string delimited
		/// by newlines and tabs.
		/// </summary>
		/// <returns></returns>
		public string GetSelectedText()
		{
			// Returns null with no active workbook and an empty string with no selection.
			Workbook wb = Global.Application.ActiveWorkbook;
			if(wb == null)
				return null;

			if(gridView.SelectedRowsCount > 0)
			{												
				GridColumnReadOnlyCollection columns = gridView.VisibleColumns;
                string[] headers = new string[columns.Count];
                // Each caption goes into the slot for its visible position, so the text lists
                // columns in on-screen order.
                foreach (GridColumn c in columns)
                    headers[c.VisibleIndex] = c.Caption;


                StringArrayList rows = new StringArrayList(gridView.SelectedRowsCount + 1);
				// The first line is the tab-joined header row.
				rows.Add(String.Join("\t", headers));
                int[] temp = gridView.GetSelectedRows();
                IntArray IRows = new IntArray(temp);
				// Selected group rows become their data rows. For example, one selected group with
				// two children produces three lines: the header plus two data lines.
				ExpandRowArray(gridView, IRows);
				rows.Capacity = IRows.Count + 1;
				foreach(int r in IRows)
				{
					headers = new string[columns.Count];
					foreach(GridColumn c in columns)
					{
						int i = c.VisibleIndex;
						if(i != -1)
						{
							object value = gridView.GetRowCellValue(r, c);
							// A null cell becomes an empty field, which keeps the tab count the
							// same on every line.
							headers[i] = value != null ? value.ToString() : String.Empty;
						}
					}
					rows.Add(String.Join("\t", headers));
				}
				// Lines are joined with CRLF, and no trailing newline is added.
				return String.Join("\r\n", rows.ToArray());
			}
			return String.Empty;
		}
        public ASWXLVariableClipboardFormat BuildClipboardData()
        {
            Workbook wb = Global.Application.ActiveWorkbook;
            if (wb == null)
                return null;

            // Refreshes the view before reading the selection, so the handles match the current
            // data.
            gridView.RefreshData();
            if (gridView.SelectedRowsCount > 0)
            {
                GridColumnReadOnlyCollection columns = gridView.VisibleColumns;
                // The grid's DataSource must be a DataView, because its table supplies the table
                // name and column lookups below.
                DataView dataView = gridView.DataSource as DataView;
               
                ASWXLVariableClipboardFormat data = new ASWXLVariableClipboardFormat();
                // A group description is built only when the view is grouped.
                if ((gridView.GroupedColumns != null) && (gridView.GroupedColumns.Count > 0))
                {
                    int groupRow = -1;
                    int[] rowHandles = gridView.GetSelectedRows();
                    if ((rowHandles != null) && (rowHandles.Length > 0))
                    {
                        // A description is given only when every selected handle is a data row and
                        // all share the same parent group row; otherwise groupRow is reset to -1 and
                        // no description is set.
                        foreach (int row in rowHandles)
                        {
                            // Negative handles belong to group rows, which ends the search with no
                            // description.
                            if (row < 0)
                            {
                                groupRow = -1;
                                break;
                            }
                            int currentGroupRow = gridView.GetParentRowHandle(row);
                            if (currentGroupRow != gridView.GetParentRowHandle(rowHandles[0]))
                            {
                                groupRow = -1;
                                break;
                            }
                            groupRow = currentGroupRow;
                        }
                        if (groupRow != -1)
                        {
                            System.Text.StringBuilder groupDescription = new System.Text.StringBuilder();
                            foreach (GridColumn gc in gridView.GroupedColumns)
                            {
                                if (groupDescription.Length != 0)
                                    groupDescription.Append(' ');

                                DataColumn dc = dataView.Table.Columns[gc.ColumnHandle];
                                // The group values are read from the data row behind the first
                                // selected handle.
                                DataRow dr = gridView.GetDataRow(rowHandles[0]);
                                // Values are read by column handle from the first selected data
                                // row and joined with spaces. For example, grouping by two columns
                                // whose values are "Area1" and "Pump" gives "Area1 Pump".
                                groupDescription.Append(dr[gc.ColumnHandle].ToString());
                                
                            }
                            if (groupDescription.Length > 0)
                                data.Description = groupDescription.ToString();
                        }
                    }

                }
                data.Table = dataView.Table.TableName;
                data.columns = new int[columns.Count];
                foreach (GridColumn c in columns)
                    data.columns[c.VisibleIndex] = c.ColumnHandle;
                // The rows carry database ID values rather than grid row handles, so they stay
                // valid even if the grid is re-sorted.
                data.rows = GetExpandedSelectedIDs();
                return data;

            }
            return null;
        }
		/// <summary>
		/// Returns a data object for drag and drop ops
		/// </summary>
		/// <returns></returns>
		public DataObject BuildSelectionDataObject()
		{			
			Workbook wb = Global.Application.ActiveWorkbook;
			if(wb == null)
				return null;

			// No selection means no drag data, and the mouse-move handler then starts no drag.
			if(gridView.SelectedRowsCount == 0)
				return null;
			
			if(this.CustomSelectionData != null)
			{   
				SelectionDataEventArgs args = new SelectionDataEventArgs();
                int[] selectedRows = gridView.GetSelectedRows();
                // The selected handles are reversed before group expansion, and the subscriber
                // receives the expanded handles, not IDs.
                Array.Reverse(selectedRows);
                IntArray iselectedRows = new IntArray(selectedRows);
				ExpandRowArray(gridView, iselectedRows);
				args.SelectedRows = iselectedRows.ToArray();
				CustomSelectionData(this, args);
				// Whatever the subscriber assigned is returned, null included; a null result
				// starts no drag.
				return args.Data;
			}
			ASWXLVariableClipboardFormat data2 = BuildClipboardData();
			if (data2 != null)
			{
				DataObject dataObject = new DataObject();
				// The object always carries an empty text format alongside the custom one.
				dataObject.SetData(DataFormats.Text,string.Empty);
				try
				{
					System.IO.MemoryStream ms = new System.IO.MemoryStream();
					System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					formatter.Serialize(ms, data2);
					// The stream is rewound so a reader deserializes from the start.
					ms.Position=0;
					// Stored under the "ASWXL.MVO.Data" format name. If serialization throws, the
					// object is still returned, holding only the empty text.
					dataObject.SetData("ASWXL.MVO.Data",ms);
				} 
				catch{}
				return dataObject;
			}
			return null;
		}
		/// <summary>
		/// Occurs when the drag/drop selection needs further data.
		/// Use this event to set the Data property of the event arguments
		/// that was generated.
		/// </summary>
		public event SelectionDataHandler CustomSelectionData;
		/// <summary>
		/// Event handler to retrieve the drag/drop selection data
		/// for the selected rows.
		/// </summary>
		public delegate void SelectionDataHandler(object sender, SelectionDataEventArgs e);

		public class SelectionDataEventArgs
		{
			/// <summary>
			/// Set this value to the data for drag/drop operation
			/// </summary>
			public int[] SelectedRows;
			/// <summary>
			/// Set this object with the drag/drop data.
			/// </summary>
			public DataObject Data;
		}
		/// <summary>
		/// Returns true if it is valid to start a drag/drop operation.
		/// </summary>
		/// <returns></returns>
		public bool HasValidSelection()
		{
			return gridView.SelectedRowsCount > 0;
		}
        public int[] GetExpandedSelectedIDs()
        {
            return GetExpandedSelectedIDs(gridView);
        }
		
        /// <summary>
        /// Replaces each group row handle, in place, with its child handles. Inserted children are
        /// examined again at the same index, so nested groups expand too, and children already in
        /// the list are not added twice. For example, [g, 5] with g's children 3 and 4 becomes [3,
        /// 4, 5]. Inserting from the last child to the first at position i keeps the children in
        /// order.
        /// </summary>
        private static void ExpandRowArray(GridView gridView, IntArray irows)
		{
			int i = 0;
			while(i < irows.Count)
			{
				int rh = irows[i];
				if(gridView.IsGroupRow(rh))
				{
					irows.RemoveAt(i);
					int childCount = gridView.GetChildRowCount(rh); 
					irows.Capacity = irows.Count + childCount;
					for(int j=childCount-1; j >= 0; j--)
					{
						int childHandle = gridView.GetChildRowHandle(rh, j);
                        if(irows.IndexOf(childHandle) == -1)
						    irows.Insert(i, childHandle);
					}
				} 
				else 
				{ 
					i++; 
				}
			}
		}
        public static int[] GetExpandedSelectedIDs(GridView gridView)
        {
            int[] rowHandles = gridView.GetSelectedRows();
            // A null selection gives an empty array rather than null.
            if (rowHandles == null)
                return new int[0];

            IntArray IrowHandles = new IntArray(rowHandles);
             
		    ExpandRowArray(gridView, IrowHandles);
		    for(int i=0; i < IrowHandles.Count; i++)
		    { 
			    // Each handle is replaced by its row's "ID" column, which must hold an int. For
			    // example, one selected group whose children have IDs 12 and 17 yields [12, 17].
			    IrowHandles[i] = (int)gridView.GetDataRow(IrowHandles[i])["ID"];  
		    }
            return IrowHandles.ToArray();
        }
    }
}
