using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl

{
	/// <summary>
	/// Column style that edits through one hidden ComboBox shared by all rows and placed over the
	/// cell being edited.
	/// </summary>
	public class DataGridComboBoxColumn : 
		System.Windows.Forms.DataGridColumnStyle, IAutoSizeDataGridColumn
	{

		private bool mBeingEdited;
		private ComboBox mComboBox;
		private IList mDataSource = null;
		private string mDisplayMember;
		private bool mOverrideAutoWidth;

		public DataGridComboBoxColumn()
		{
			this.mComboBox = new ComboBox();

			// DropDown style lets the user type text that is not in the list.
			this.mComboBox.DropDownStyle = ComboBoxStyle.DropDown;
			this.mComboBox.Visible = false;

		}


		/// Properties*****************************************************
		[ Category("Data"), Description("Data source containing a list of values used to populate the items within the combobox")]
		public virtual IList ComboBoxDataSource
		{
			get { return this.mDataSource; }
			set { this.mDataSource = value; }
		}
		[Category("Data"), Description("String that specifies the property of the data source whose contents the combobox will display")]
		public virtual string ComboBoxDisplayMember
		{
			get { return mDisplayMember; }
			set { mDisplayMember = value; }
		}

		//Event************************************************************
		//BeginEdit
		private BeginColumnEditEventHandler BeginEditStorage;
		public event BeginColumnEditEventHandler BeginEdit
		{
			add
			{
				if( BeginEditStorage != null && BeginEditStorage.Equals( value ) )
				{
					return;
				}
				BeginEditStorage += value;
			}
			remove 
			{
				BeginEditStorage -= value;
			}
		}
		protected virtual void OnBeginEdit( 
			object sender, BeginColumnEditArgs e )
		{
			if( BeginEditStorage == null )
			{
				return;
			}
			//  Invokes the delegates.
			BeginEditStorage( sender, e);
		}


		//*********************************************************************
		//ColumnChanged
		private EventHandler ColumnChangedStorage;
		public event EventHandler ColumnChanged
		{
			add
			{
				if( ColumnChangedStorage != null && ColumnChangedStorage.Equals( value ) )
				{
					return;
				}
				ColumnChangedStorage += value;
			}
			remove 
			{
				ColumnChangedStorage -= value;
			}
		}
		protected virtual void OnColumnChanged( object sender, EventArgs e )
		{
			if( ColumnChangedStorage == null )
			{
				return;
			}
			//  Invokes the delegates.
			ColumnChangedStorage( sender, e);
		}

		//System Overridables***************************************************
		protected override void SetDataGrid(System.Windows.Forms.DataGrid value)
		{
			base.SetDataGrid(value);

			//Injects the ComboBox into the default datagrid's style
			// values, otherwise mComboBox will be null when editing starts
			this.mComboBox.Font = this.DataGridTableStyle.DataGrid.Font;
			this.mComboBox.ForeColor = this.DataGridTableStyle.ForeColor;
			this.mComboBox.BackColor = this.DataGridTableStyle.BackColor;
		}
  
		/// <summary>
		/// Unsubscribing with a new delegate works because delegates for the same method and target
		/// compare equal.
		/// </summary>
		protected override void ConcedeFocus()
		{
			//ConcedeFocus happens when you need to pull focus from the
			//custom Control back to the grid, as when the user hits a tab
			//character.

			base.ConcedeFocus();

			//Remove the event handler for the combobox
			this.mComboBox.SelectedIndexChanged -= 
				new EventHandler(this.ComboBox_SelectedIndexChanged);

			//Hide the custom control
			this.mComboBox.Visible = false;
		}

		protected override void Abort(int rowNum)
		{
			//Abort is called when the user hits the Esc key while in edit mode

			this.mBeingEdited = false;

			//Remove the event handler for the combobox
			this.mComboBox.SelectedIndexChanged -= 
				new EventHandler(this.ComboBox_SelectedIndexChanged);
			this.mComboBox.Visible = false;
			this.Invalidate();
		}
    

		/// <summary>
		/// Only a selection change sets mBeingEdited. Text typed without changing the selection is
		/// not written, and the commit still returns true.
		/// </summary>
		protected override bool Commit(
			System.Windows.Forms.CurrencyManager dataSource, int rowNum)
		{
			//Committing refers to the state at the end of editing a column
			//The grid calls commit to save edited information back to a storage medium

			//Hide the custom control
			this.mComboBox.Bounds = Rectangle.Empty;

			//Remove the event handler for the combobox
			this.mComboBox.SelectedIndexChanged -= 
				new EventHandler(this.ComboBox_SelectedIndexChanged);

			//If the value in the custom control override had changed during editing,
			//then the value in the underlying data store must be changed also

			if( !this.mBeingEdited )
			{
				return true;
			}
			this.mBeingEdited = false;

			// Read before writing so ColumnChanged fires only when the stored value really
			// changes. It receives null event args.
			object oldValue = this.GetColumnValueAtRow( dataSource, rowNum );

			try
			{
				//Set the value in the column that matches the dataSource and
				//rowNum parameters to the custom control's Text property

				this.SetColumnValueAtRow( dataSource, rowNum, this.mComboBox.Text);

			}
			catch( Exception )
			{
				//If, for some reason, the value can't be set properly, then abort the commit

				this.Abort( rowNum );
				// Abort has already hidden the combo and cleared the edit flag. Returning false
				// tells the grid the commit failed.
				return false;
			}

			//If the Commit is successful, then update the grid display to display the custom
			//control's new Text property
			this.Invalidate();

			if( !Object.Equals( this.GetColumnValueAtRow( dataSource, rowNum ), oldValue ) )
			{
				OnColumnChanged( this, null );
			}
			return true;
		}

		protected override void Edit( 
			System.Windows.Forms.CurrencyManager source, int rowNum, 
			System.Drawing.Rectangle bounds, bool readOnly, 
			string instantText, bool cellIsVisible )
		{
			// Cancelling here skips ColumnStartedEditing, so the grid never enters edit mode for
			// this cell.
			BeginColumnEditArgs e = new BeginColumnEditArgs( false, rowNum );

			OnBeginEdit( this, e );
			if( e.Cancel )
			{
				return;  
			}
     
			//Informs the base object that the column is entering edit mode
			base.ColumnStartedEditing( this.mComboBox );
      
			//If the cell is visible, then edit (bound to visibility)
			if( cellIsVisible)
			{
				//Set the bounds and show the control
				this.mComboBox.Bounds = bounds;
				this.mComboBox.Visible = true;
				// DataSource is assigned before the handler is attached, so an index change caused
				// by rebinding does not mark the cell as edited.
				this.mComboBox.DataSource = this.mDataSource;
				this.mComboBox.DisplayMember = this.mDisplayMember;


				//Add the event handler for the combobox
				this.mComboBox.SelectedIndexChanged += 
					new EventHandler(this.ComboBox_SelectedIndexChanged);

				//Retreive the value in the dataSource at the current cell and copy it
				//to the custom control's Text property.

				if( !this.mBeingEdited )
				{
					// Loaded only on a fresh edit. When Edit runs again with a pending selection,
					// the user's pick is kept.
					object aValue = 
						this.GetColumnValueAtRow( source, rowNum );
					this.mComboBox.Text = aValue.ToString();
				}
			}
			else//Hide the custom control
			{
				this.mComboBox.Visible = false;
			}

			//Invalidate the DataGrid
			if( this.mComboBox.Visible )
			{
				this.DataGridTableStyle.DataGrid.Invalidate( bounds );
			}
		}


		/// <summary>
		/// Row height is the combo's preferred height plus 2, so the placed control fits the row.
		/// </summary>
		protected override int GetMinimumHeight()
		{
			//To suppress autoresizing of height
			return (this.mComboBox.PreferredHeight + 2);
		}

		protected override int GetPreferredHeight( 
			Graphics g, object value )
		{
			//To suppress autoresizing of height
			return (this.mComboBox.PreferredHeight + 2);
		}

		/// <summary>
		/// Width is fixed at 200 whatever the value.
		/// </summary>
		protected override Size GetPreferredSize( 
			Graphics g, object value )
		{
			//To suppress autoresizing of height and width
			return new Size( 200, this.mComboBox.PreferredHeight + 2);
		}

		protected override void Paint( 
			Graphics g, Rectangle bounds, 
			CurrencyManager source, int rowNum) 
		{
			// Delegates with left-to-right layout.
			Paint( g, bounds, source, rowNum, false );
		}

		protected override void Paint( 
			Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, 
			bool isAlignRight)
		{
			using( SolidBrush backBrush = new SolidBrush( this.DataGridTableStyle.BackColor ) )
			using( SolidBrush foreBrush = new SolidBrush( this.DataGridTableStyle.ForeColor ) )
			{
				this.Paint(g, bounds, source, rowNum, backBrush, foreBrush, isAlignRight);
			}

			return;
		}

		protected override void Paint( 
			Graphics g, Rectangle rect, CurrencyManager source,
			int rowNum, Brush backColor, Brush foreColor,
			bool isAlignRight )
		{
			object drawValue = this.GetColumnValueAtRow( source, rowNum );

			Rectangle rectClone = rect;

			//This object represents formatting information for strings used in methods 
			//such as Graphics.DrawString and Graphics.MeasureString. For our purposes, we 
			//want to set it to mirror the passed value for horizontal alignment
			StringFormat format = new StringFormat();
			if( isAlignRight )
			{
				format.FormatFlags = StringFormatFlags.DirectionRightToLeft;
			}
			if( Alignment == System.Windows.Forms.HorizontalAlignment.Left )
			{
				format.Alignment = StringAlignment.Near;
			}
			else if( Alignment == System.Windows.Forms.HorizontalAlignment.Center )
			{
				format.Alignment = StringAlignment.Center;
			}
			else if( Alignment == System.Windows.Forms.HorizontalAlignment.Right )
			{
				format.Alignment = StringAlignment.Far;
			}
			// NoWrap keeps long values on one line, clipped at the cell edge.
			format.FormatFlags |= StringFormatFlags.NoWrap;

			//All graphics methods have paint and fill versions. The fill versions
			//are used to paint cell backgrounds, and the paint versions are used to 
			//paint text (and cell borders). In this example, we want to inherit
			//the existing backcolor and foracolor properties of the grid, so
			//we do not reset them anywhere
			g.FillRectangle(backColor, rectClone );

			// return if there is no data source
			if( drawValue == null ){
				// null and DBNull leave only the filled background.
				format.Dispose();
				return;
			}
			if( drawValue == DBNull.Value ){
				format.Dispose();
				return;
			}
			//Paint our custom control
			rectClone.Offset( 0, 2 );
			g.DrawString( drawValue.ToString(),
				this.mComboBox.Font, foreColor, rectClone, format );

			format.Dispose();
		}

		protected override void SetDataGridInColumn( 
			System.Windows.Forms.DataGrid value )
		{
			base.SetDataGridInColumn(value);

			//Removes the custom control if it was parented to a
			//previous datagrid
			if( null != this.mComboBox.Parent )
			{
				// A control has one parent, so the combo leaves any previous grid before joining
				// the new one. With a null grid it ends up without a parent.
				this.mComboBox.Parent.Controls.Remove( this.mComboBox );
			}

			//Upon set, adds the custom control to the DataGridTable collection
			if( value != null )
			{
				value.Controls.Add(this.mComboBox);
			}
		}//end of "protected override void SetDataGridInColumn( System.Windows.Forms.DataGrid value )"

		//End System Overrideables***************************************************
            
		//Events

		private void ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//This event handler is added when edit starts

			//If mBeingEdited is true, then we know that the custom control
			//has been edited
			if( this.mBeingEdited ){
				// Once set, the flag stays until Commit or Abort clears it.
				return;
			}
			this.mBeingEdited = true;
		}//end of "private void ComboBox_SelectedIndexChanged(..." 

		public bool OverrideAutoWidth
		{
			get { return mOverrideAutoWidth; }
			set { mOverrideAutoWidth = value; }
		}
	}
}
