using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
/*
 * Use this derivative of the DataGrid control when you require the
 * DataGridColumns to auto-size across the Width of the DataGrid and
 * to bound DataGridColumns to your down-casted IAutoSizeDataGridColumns.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl
{
	/// <summary>
	/// DataGrid that sizes its columns to fill the width of the grid.
	/// </summary>
	public class DataGrid : System.Windows.Forms.DataGrid
	{
		#region "Public Procedures and Functions"
		/// <summary>
		/// When enabled the grid will override the Property.setWidth
		/// functions in the DataGridTableStyle and autosize to the
		/// width of the grid. Note that this flag can be overriden
		/// on a column-by-column basis in conjuction with
		/// custom data grid columns which implement/inherit
		/// IAutoSizeDataGridColumn.
		/// </summary>
		[Bindable(true), 
			Category("Behavior"),
			DefaultValue(true),
			RefreshProperties(RefreshProperties.Repaint),
			System.ComponentModel.Description("Determines wether the control autosizes it's columns.")]
		public bool AutoSizeColumn
		{
			get
			{
				return mAutoSizeColWidth;
			} // end of get
			set
			{
				mAutoSizeColWidth = value;	
			} // end of set
		} // end of AutoSizeColWidth get/set

		/// <summary>
		/// Call this after you set up the Table Style and bind the
		/// columns to custom IAutoSizeDataGridColumns...
		/// </summary>
		public void RegisterAutoSizeColumns()
		{
			// Only columns implementing IAutoSizeDataGridColumn are hooked. Call this after the
			// table style and column styles are in place.
			System.Windows.Forms.DataGridTableStyle currentStyle;
			currentStyle = GetCurrDataGridTableStyle();
			if( currentStyle != null )
			{
				foreach( System.Windows.Forms.DataGridColumnStyle i in currentStyle.GridColumnStyles )
				{
					// bind the columns stylely
					if (i is IAutoSizeDataGridColumn)
					{
						i.WidthChanged  += new EventHandler(columnStyle_WidthChanged);
					}
				}
			}
		} // end of RegisterAutoSizeColumns
		#endregion


		#region "Constructor \ Component Design Initializer"
		/// <summary>
		/// Constructor and Automated InitializeComponent call
		/// </summary>
		public DataGrid()
		{
			InitializeComponent();
		} // end of constructor

		/// <summary>
		/// Designer initialization.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		} // end of InitializeComponent
		#endregion

		#region "MouseDown Event Override"

		protected override void OnMouseDown(MouseEventArgs e)
		{
			System.Windows.Forms.DataGrid.HitTestInfo hInfo;
			System.Windows.Forms.DataGridTableStyle aStyle;
			hInfo = this.HitTest(new Point(e.X, e.Y));
			aStyle = GetCurrDataGridTableStyle();
			if (aStyle != null && hInfo.Type != System.Windows.Forms.DataGrid.HitTestType.Cell)
			{
				// A click outside any cell commits the current edit (shouldAbort false) before the
				// base handles the click.
				this.EndEdit(aStyle.GridColumnStyles[this.CurrentCell.ColumnNumber],
					this.CurrentCell.RowNumber, false);
			}
			base.OnMouseDown (e);
		}
		#endregion

		#region "Private Declarations - Utility Functions and Member Variables"
		/// <summary>
		/// The style is looked up by table name for a DataTable or DataView, and by DataMember
		/// otherwise. The result is null without a DataSource or a matching style.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle GetCurrDataGridTableStyle( )
		{
			System.Windows.Forms.DataGridTableStyle rtnVal = null;
			if( this.DataSource != null )
			{
				string tableName = string.Empty;
				if( this.DataSource is System.Data.DataTable )
				{
					tableName = ((System.Data.DataTable)this.DataSource).TableName;
					rtnVal = TableStyles[tableName];
				}
				else if(  this.DataSource is System.Data.DataView &&
					null != ((System.Data.DataView)this.DataSource).Table )
				{
					tableName = ((System.Data.DataView)this.DataSource).Table.TableName;
					rtnVal = TableStyles[tableName];                    
				}
				else
					// data source is datamember
					rtnVal = TableStyles[DataMember];
			}
			return rtnVal;
		} // end of GetCurrDataGridTableStyle

		/// <summary>
		/// Allow to determine if the width of the entire grid...
		/// </summary>
		/// <returns></returns>
		private int GetGridWidth( System.Windows.Forms.DataGridTableStyle currentStyle )
		{
			// The sum of the column widths, plus a fixed 39 when headers are shown and the scroll
			// bar width when it is visible. -1 for a null style.
			if( currentStyle != null )
			{
				int gridWidth = 0;
				foreach( System.Windows.Forms.DataGridColumnStyle i in currentStyle.GridColumnStyles )
					gridWidth += i.Width;
				if( this.ColumnHeadersVisible )
					gridWidth += 39;
				if( this.VertScrollBar.Visible )
					gridWidth += this.VertScrollBar.Width;
				return gridWidth;
			}
			return -1;
		} // end of GetGridWidth


		/// <summary>
		/// This event fires and allows us to trap the width 
		/// changes on a column, eliminate flickering, and still allow
		/// the column preferences to identify as to wether the column
		/// should fit to the width of the column.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void columnStyle_WidthChanged( object sender, EventArgs e )
		{
			// Width changes made by ResizeColumnWidth itself are ignored by the flag. Any other
			// change pins the column at its new width.
			if( !mInAutoSizingColumn && sender is IAutoSizeDataGridColumn )
			{
				// keep the width the user assigned to this column
				((IAutoSizeDataGridColumn)sender).OverrideAutoWidth = true;
				ResizeColumnWidth();
			} // end of if

		} // end of columnStyle_WidthChanged

		private bool mInAutoSizingColumn = false;
		private bool mAutoSizeColWidth = true;
		#endregion

		#region "Overriden Layout and SizeChanged Functions"
		/// <summary>
		/// This method eliminates redundant and flickering code.
		/// </summary>
		public void ResizeColumnWidth()
		{
			// The flag blocks re-entry, because setting col.Width raises WidthChanged.
			if( !this.mAutoSizeColWidth || mInAutoSizingColumn) return;
			mInAutoSizingColumn = true;
			this.SuspendLayout();
			System.Windows.Forms.DataGridTableStyle aStyle = this.GetCurrDataGridTableStyle();
			if (aStyle != null && aStyle.GridColumnStyles.Count > 0)
			{
				// Calculate gridWidth! This is a bit more extrinsic than clientsize 
				//  because it measures the header size as well as layout override style.
				int gridWidth = GetGridWidth( aStyle );
				if( gridWidth != -1 )
				{
					// For example, client width 600, grid width 520 and 4 columns give 80
					// remaining and 20 each. Pinned columns get nothing, and their share falls to
					// the last column, as does any remainder from the integer division. A negative
					// remainder shrinks columns, down to PreferredColumnWidth.
					int remainingWidth = this.ClientSize.Width - gridWidth;
					int evenWidth = remainingWidth / aStyle.GridColumnStyles.Count;
					foreach (DataGridColumnStyle col in aStyle.GridColumnStyles)
					{
						// Only bother resizing the column if they didn't say
						// no in the fitColumnWidth overrideautowidth variable.
						if (col is IAutoSizeDataGridColumn
							&& !((IAutoSizeDataGridColumn)col).OverrideAutoWidth)
						{
							col.Width = col.Width + evenWidth;
							if( col.Width < PreferredColumnWidth )
								col.Width = PreferredColumnWidth;
							remainingWidth -= evenWidth;
						}
					}
					// Increase the size of the last column by
					// the remaining width.  This leaves the grid
					// fully filled.
					int colCnt = aStyle.GridColumnStyles.Count;
					// The last column takes the leftover even when it is pinned.
					aStyle.GridColumnStyles[colCnt - 1].Width += remainingWidth;
					if (aStyle.GridColumnStyles[colCnt - 1].Width < PreferredColumnWidth)
						aStyle.GridColumnStyles[colCnt - 1].Width = PreferredColumnWidth;
				}
            }
			this.ResumeLayout();
			mInAutoSizingColumn = false;
		} // end of ResizeColumnWidth

		/// <summary>
		/// Responds to the Sizechange and layout events and resize all the columns.
		/// </summary>
		/// <param name="levent"></param>
		protected override void OnLayout( LayoutEventArgs levent )
		{
			// Columns are resized before the base lays out the grid.
			ResizeColumnWidth();
			base.OnLayout (levent);
		} // end of OnLayout
		#endregion
	} // end of DataGrid Class

	#region BeginColumnEditArgs Class
	/// <summary>
	/// Specialized BeginColumnEditArgs Cancelable Event Args Override
	/// </summary>
	public class BeginColumnEditArgs : System.ComponentModel.CancelEventArgs
	{
		private int mRow;

		/// <summary>
		/// Constructor based on the cancel args constructor.
		/// </summary>
		/// <param name="cancel"></param>
		/// <param name="row"></param>
		public BeginColumnEditArgs( bool cancel, int row ) : base( cancel )
		{
			mRow = row;	
		} // end of constructor overload
		
        /// <summary>
        /// The row the cancelable column edit refers to.
        /// </summary>
        public int Row
        {
            get { return this.mRow; }
        }
	} // end of BeginColumnEditArgs

	#endregion

} // end of namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl
