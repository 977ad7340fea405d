/*
 * A checkbox column for the WinForms DataGrid that lets BeginEdit subscribers cancel editing of a
 * cell and reports a toggle with its row, column and new value. Edit records the row and its
 * current value, raises BeginEdit and, unless cancelled, unlocks toggle detection; Commit locks it
 * again. Each Paint runs ManageBoolValueChanging, which looks for one of two inputs while
 * unlocked: the left button held over the current cell of the focused grid, or the space bar held
 * down. On detection it flips the saved value, optionally writes and commits it to the bound row,
 * and raises ColumnChanged. The fields mSaveRow, mSaveValue, mBeingEdited and mLockValue carry
 * this state between Edit, Paint and Commit.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl

{
	/// <summary>
	/// Carries the grid row, the column index within the table style and the new value to
	/// ColumnChanged handlers; the values are fixed at construction.
	/// </summary>
	public class BoolValueChangedEventArgs : EventArgs 
	{
		private int mRow;
		private int mCol;
		private bool mVal;

		public BoolValueChangedEventArgs( int row, int col , bool val )
		{
			mRow = row;
			mCol = col;
			mVal = val;
		}

		public int Row  {  get {  return mRow;  }  }
		public int Column  {  get {  return mCol;  }  }
		public bool Value {  get {  return mVal;  }  }

	} //end of "public class BoolValueChangedEventArgs : EventArgs "


	//**********************************************************
	//**********************************************************
	//**********************************************************
	public class DataGridBoolColumn : 
		System.Windows.Forms.DataGridBoolColumn, IAutoSizeDataGridColumn
	{
		/// <summary>
		/// Row recorded by the latest Edit, -1 before any; ManageBoolValueChanging acts only on
		/// paints of this row.
		/// </summary>
		private int mSaveRow = -1;
		/// <summary>
		/// Cell value at edit start, with DBNull read as false; it is flipped in place on each
		/// detected toggle, so it holds the value last reported.
		/// </summary>
		private bool mSaveValue;
		private bool mBeingEdited;
		/// <summary>
		/// While true, ManageBoolValueChanging does nothing. It starts true, so painting before any
		/// Edit is inert. Only a non-cancelled Edit clears it, and Commit, a cancelled Edit or a
		/// detected toggle set it again, so one Edit yields at most one toggle.
		/// </summary>
		private bool mLockValue = true;
		private bool mOverrideAutoWidth;
		/// <summary>
		/// When true, a detected toggle is written to the data source and committed at once, not
		/// only reported.
		/// </summary>
		private bool mQuickUpdate = true;

		public DataGridBoolColumn() : base()
		{
		}


	#region" Event "
		//**********************************************************************
		//BeginEdit
		private BeginColumnEditEventHandler BeginEditStorage;
		public event BeginColumnEditEventHandler BeginEdit
		{
			add
			{
				// Equals on a delegate compares whole invocation lists, so this only skips
				// re-adding a handler that is currently the lone subscriber; with several
				// subscribers a repeat is still added.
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
			if( BeginEditStorage == null ){
				return;
			}
			//  Invokes the delegates.
			BeginEditStorage( sender, e);
		}


		//*********************************************************************
		//ColumnChanged
		private BoolValueChangedEventHandler ColumnChangedStorage;
		public event BoolValueChangedEventHandler ColumnChanged
		{
			add
			{
				// Same duplicate guard as BeginEdit.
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
		protected virtual void OnColumnChanged( object sender, BoolValueChangedEventArgs e )
		{
			if( ColumnChangedStorage == null ){
				return;
			}
			//  Invokes the delegates.
			ColumnChangedStorage( sender, e);
		}
	#endregion

		//*****************************************************************
		[DllImport( "user32.dll", EntryPoint="GetKeyState" )]
		private static extern short GetKeyState( int nVirtKey );

		//********************************************************************
		protected override void Edit( 
			System.Windows.Forms.CurrencyManager source, int rowNum, 
			System.Drawing.Rectangle bounds, bool readOnly, 
			string instantText, bool cellIsVisible )
		{
			mSaveRow = rowNum;
			object saveValue = this.GetColumnValueAtRow( source, rowNum );
			mSaveValue = !Convert.IsDBNull( saveValue ) && Convert.ToBoolean( saveValue );

			BeginColumnEditArgs e = new BeginColumnEditArgs( false, rowNum );

			// A handler may set Cancel; the column then stays locked and the base checkbox editor
			// is never started.
			OnBeginEdit( this, e );
			if( e.Cancel )
			{
				mLockValue = true;
				mBeingEdited = false;
				return;  
			}

			mBeingEdited = true;
			mLockValue = false;
			base.Edit( source, rowNum, bounds, readOnly, instantText, cellIsVisible );
		}

		protected override bool Commit( 
			System.Windows.Forms.CurrencyManager dataSource, int rowNum )
		{

			mBeingEdited = false;
			mLockValue = true;
			return base.Commit( dataSource, rowNum );
		}

		protected override void Paint( 
			Graphics g, Rectangle bounds, 
			System.Windows.Forms.CurrencyManager source, int rowNum )
		{
			int colNum = 
				this.DataGridTableStyle.GridColumnStyles.IndexOf( this );
			// Detection runs before base.Paint, so with QuickUpdate the value just written is the
			// one drawn.
			ManageBoolValueChanging( rowNum, colNum );
			base.Paint( g, bounds, source, rowNum );
		}

		protected override void Paint( 
			Graphics g, Rectangle bounds,
			System.Windows.Forms.CurrencyManager source, 
			int rowNum, Brush backBrush, Brush foreBrush, 
			bool alignToRight)
		{
			int colNum = 
				this.DataGridTableStyle.GridColumnStyles.IndexOf( this );
			ManageBoolValueChanging( rowNum, colNum );
			base.Paint( g, bounds, source, rowNum, backBrush, foreBrush, alignToRight );
		}

		private void ManageBoolValueChanging( int rowNum, int colNum )
		{
			if( mLockValue ){
				return;
			}

			System.Windows.Forms.DataGrid dg = this.DataGridTableStyle.DataGrid;
			// Converted to grid client coordinates so it can be tested against the current cell's
			// bounds.
			Point mp = dg.PointToClient( Control.MousePosition );
			bool mouseCaptured = 
				Control.MouseButtons == MouseButtons.Left  
				&& dg.GetCellBounds( dg.CurrentCell ).Contains( mp );

			bool manageValueChange = 
				( dg.Focused && mouseCaptured ) || GetKeyState( 32 )  < 0;

			// Paints of rows other than the one saved by Edit are ignored during editing.
			if( mBeingEdited & manageValueChange && mSaveRow == rowNum ) {
				// Relocking before Commit and Invalidate keeps the repaints they cause from
				// toggling again.
				mLockValue = true;
				mSaveValue = !mSaveValue;

				if( mQuickUpdate ){
					System.Windows.Forms.CurrencyManager cm = 
						(System.Windows.Forms.CurrencyManager)dg.BindingContext
						[ dg.DataSource, dg.DataMember ];
					
					this.SetColumnValueAtRow( cm, rowNum, mSaveValue );
					// This Commit also clears mBeingEdited and keeps mLockValue set.
					this.Commit( cm, rowNum );
					this.Invalidate();
				}

				BoolValueChangedEventArgs e = 
					new BoolValueChangedEventArgs( rowNum, colNum, mSaveValue );

				OnColumnChanged( this, e );
			}

			return;

		} //end of "private void ManageBoolValueChanging( int rowNum )"


		//Proeprties********************************************************
		public bool OverrideAutoWidth
		{
			get { return mOverrideAutoWidth; }
			set { mOverrideAutoWidth = value; }
		}
		public bool QuickUpdate
		{
			get { return mQuickUpdate ; }
			set { mQuickUpdate  = value; }
		}

	}
}
