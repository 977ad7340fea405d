/*
 * A text column for the WinForms DataGrid that lets BeginEdit subscribers cancel editing of a cell
 * and raises ColumnChanged after a commit that altered the stored value. Edit raises BeginEdit
 * with fresh, uncancelled BeginColumnEditArgs and starts the base text-box editor only if no
 * handler cancelled. Commit reads the cell before and after the base commit and compares the two.
 * OverrideAutoWidth is a plain flag held for IAutoSizeDataGridColumn.
 */
using System;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl

{
	public class DataGridTextBoxColumn : 
		System.Windows.Forms.DataGridTextBoxColumn, IAutoSizeDataGridColumn
	{
		private bool mOverrideAutoWidth;

		public DataGridTextBoxColumn() : base()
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
				// Delegate equality compares whole invocation lists, so only a repeat of a lone
				// current subscriber is skipped.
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
	#endregion

		//********************************************************************
		protected override void Edit( 
			System.Windows.Forms.CurrencyManager source, int rowNum, 
			System.Drawing.Rectangle bounds, bool readOnly, 
			string instantText, bool cellIsVisible )
		{
			BeginColumnEditArgs e = new BeginColumnEditArgs( false, rowNum );

			OnBeginEdit( this, e );
			// A cancelled edit returns before the base editor is shown, leaving the cell in
			// display mode.
			if( e.Cancel )
			{
				return;  
			}
			base.Edit( source, rowNum, bounds, readOnly, instantText, cellIsVisible );
		}

		protected override bool Commit( 
			System.Windows.Forms.CurrencyManager dataSource, int rowNum )
		{
			// Captured before the base commit writes the edited text, so a change can be detected
			// afterwards.
			object oldValue = this.GetColumnValueAtRow( dataSource, rowNum );
			bool ret = base.Commit( dataSource, rowNum );
			// Object.Equals compares by value, so retyping "5" over "5" raises nothing, while a
			// change between DBNull and text counts as a change.
			if( !Object.Equals( this.GetColumnValueAtRow( dataSource, rowNum ), oldValue ) )
			{
				// Handlers receive null event args, not EventArgs.Empty.
				OnColumnChanged( this, null );
			}
			// The base result is returned as is, and ColumnChanged has already fired if the value
			// changed.
			return ret;
		}

		//Proeprties********************************************************
		public bool OverrideAutoWidth
		{
			get { return mOverrideAutoWidth; }
			set { mOverrideAutoWidth = value; }
		}


	}
}
