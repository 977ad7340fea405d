using Microsoft.Office.Core;
using System;

using log4net;
using System.Reflection;
using System.Data;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Tools;
using BelneLia.ASWXL.Data;
using BelneLia.Reflection;

#nullable disable

namespace BelneLia.ASWXL.Controllers
{
	using CommandBarButton = Microsoft.Office.Core.CommandBarButton;
	using CommandBarPopup = Microsoft.Office.Core.CommandBarPopup;
	using CommandBarControl = Microsoft.Office.Core.CommandBarControl;
	///<summary>
	/// Implements the behavior of the Convert Units pop-up menu.
	///</summary>
	public partial class ConvertUnitsMenuControl : IDisposable
	{
		#region Static Fields

		static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		#endregion
		
		/// <summary>
		/// Dispose calls GC.SuppressFinalize, so this finalizer runs only when Dispose was never
		/// called.
		/// </summary>
		~ConvertUnitsMenuControl()
		{
			((IDisposable)this).Dispose();
		}
		
		#region Fields

		///<summary>
		/// Control that owns this control.
		///</summary>
		protected OfficeCommandBarControl _owner;

		///<summary>
		/// The Excel command bar popup that this control supports.
		///</summary>
		protected CommandBarPopup _cbp;

		/// <summary>
		/// Null means no single eligible row is selected. GetEnabled then keeps the menu hidden.
		/// </summary>
		private string[] _SelectedRowUnits;
		private System.Data.DataTable _SelectedTable;
		/// <summary>
		/// Holds -1 when nothing is selected; otherwise it holds the ChildID of the selected row.
		/// ChangeUnits finds that row again with Rows.Find.
		/// </summary>
		private int _SelectedRow = -1;
		
		/// <summary>
		/// Holds one ButtonHandler for each button this class added to the popup. They are disposed
		/// in OnDispose.
		/// </summary>
		private System.Collections.ArrayList _buttons = new System.Collections.ArrayList();
		
		private Workbook _wb;
		
		#endregion

		private partial class ButtonHandler: IDisposable
		{
			~ButtonHandler()
			{
				Dispose();
			}
			public ConvertUnitsMenuControl owner;
			public CommandBarButton button;
			private void button_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
			{
				// The button caption is the unit text itself. ChangeUnits ignores captions that
				// are not in the current unit list.
				owner.ChangeUnits(Ctrl.Caption);
			}
		}
		
		#region Constructor And Events

		protected ConvertUnitsMenuControl(OfficeCommandBarControl ownerControl, string param)
			: this(ownerControl)
		{
		}

		protected ConvertUnitsMenuControl(OfficeCommandBarControl ownerControl)
		{
			_owner = ownerControl;
			
			// Null when the owner's object is not a popup. In that case the SelectedRowUnits
			// setter returns before storing anything, so the menu can never enable.
			_cbp = _owner.ExcelObject as CommandBarPopup;
			
			ASWXLApp Application = Global.Application;
			
			Application.OnWorkbookActivate   += Application_OnWorkbookActivate;
			Application.OnWorkbookDeactivate += Application_OnWorkbookDeactivate;
			
			//initial state    
			SetButtonVisible(false);
			
			//initialize event handling
			Workbook = Application.ActiveWorkbook;
		}
		
		#endregion
		
		#region Behavior

		///<summary>
		/// Used by the event handlers for workbook activation and table selection
		/// to update the visibility of the menu.
		///</summary>
		/// <param name="wb"> The workbook currently active </param>
		protected virtual bool GetEnabled(Workbook wb)
		{
			// The menu shows only for a connected workbook with a loaded unit list.
			return wb != null && wb.IsConnected && SelectedRowUnits != null;
		}

		#endregion

		#region Event Handling

		private Workbook Workbook
		{
			get
			{
				return _wb;
			}
			set
			{
				// The old workbook is deactivated while _wb still points to it, so its
				// TableSelectionChange handler comes off the right controller. The new workbook is
				// activated only after the swap.
				if (_wb != value)
				{
					if (_wb != null)
					{
						OnWorkbookDeactivate();
					}
					
					_wb = value;
					
					if (_wb != null)
					{
						OnWorkbookActivate();
					}
				}
			}
		}

		private string[] SelectedRowUnits
		{
			get
			{
				return _SelectedRowUnits;
			}
			set
			{
				if (_SelectedRowUnits != value)
				{
					// If a new array has the same contents, the popup is not rebuilt, which avoids
					// needless COM calls.
					if (       value != null 
					        && _SelectedRowUnits != null
					        && ArrayComparer.Equivalent(_SelectedRowUnits, value))
					{
						return;
					}
					
					// Without a popup, the new value is dropped, so SelectedRowUnits stays null.
					if (_cbp == null)
						return;
					
					int	cbCount = _cbp.Controls.Count;
					
					// COM control indices are 1-based. Each existing button is hidden, and a
					// failure on one button does not stop the others.
					if (_SelectedRowUnits != null)
					{
						//Hide the existing buttons before loading the new units
						for(int idx = 1; idx <= cbCount; ++idx)
						{
							CommandBarButton cb = _cbp.Controls[idx] as CommandBarButton;
							
							if (cb != null)
							{
								try
								{
									cb.Visible = false;
								}
								catch
								{
								}
							}
						}
					}
					
					_SelectedRowUnits = value;
					
					if (_SelectedRowUnits != null)
					{
						//Make enough buttons
						for(int idx = 0; idx < _SelectedRowUnits.Length; ++idx)
						{
							CommandBarButton cb;
							
							// Existing buttons are reused by position, and new ones are added only
							// when the list is longer. For example, with 3 buttons and 5 units,
							// buttons 1-3 are reused and 2 are added. Buttons past the end of the
							// list stay hidden.
							if (idx < cbCount)
							{
								cb = _cbp.Controls[idx + 1] as CommandBarButton;
							}
							else
							{
								// With Before missing, the button is appended at the end, so
								// Controls[idx + 1] lines up with units[idx]. Temporary controls
								// are not saved with Excel's toolbar settings.
								cb = _cbp.Controls.Add(MsoControlType.msoControlButton, 1, Type.Missing, Type.Missing, true) as CommandBarButton;
								
								cbCount = _cbp.Controls.Count;
								
								_buttons.Add(new ButtonHandler(this, cb));
							}
							
							if (cb != null)
							{
								cb.Visible = true;
								
								cb.Caption = _SelectedRowUnits[idx];
							}
						}
					}
				}
			}
		}

		
		///<summary>
		/// Called when the workbook that is associated with this current instance of Excel
		/// is activated. This method is not called when Excel is not associated with a workbook.
		///</summary>
		protected virtual void OnWorkbookActivate()
		{
			// Selection state is cleared on activation. The next table-selection event fills it
			// again.
			SelectedRowUnits = null;
			
			_SelectedRow = -1;
			_SelectedTable = null;
			
			SetButtonVisible(GetEnabled(Workbook));
			
			if (Workbook!= null)
			{
				// The handler is attached only while this workbook is current, and
				// OnWorkbookDeactivate detaches it.
				Workbook.DataSetController.TableSelectionChange += new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}
		}
		
		///<summary>
		/// Called when the workbook that is associated with this current instance of Excel
		/// is deactivated. This method is not called when Excel is not associated with a workbook.
		///</summary>
		protected virtual void OnWorkbookDeactivate()
		{
			SelectedRowUnits = null;
			
			_SelectedRow = -1;
			_SelectedTable = null;
			
			SetButtonVisible(false);
			
			if (Workbook!= null)
			{
				// Removing with a new delegate works because delegates compare equal by target and
				// method.
				Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}
			
		}
		
		///<summary>
		/// Called when Dispose is called on this instance.
		///</summary>
		protected virtual void OnDispose()
		{
			ASWXLApp	Application = Global.Application;
			
			if (Application != null)
			{
				Application.OnWorkbookActivate   -= new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
				Application.OnWorkbookDeactivate -= new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
			}
			
			if (Workbook != null)
			{
				Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}
			
			if (_cbp != null)
			{
				try
				{
					// Handler disposal errors are swallowed so that teardown still clears _cbp.
					if (_buttons.Count > 0)
					{
						foreach (ButtonHandler buttonHandler in _buttons)
						{
							((IDisposable)buttonHandler).Dispose();
						}
					}
				}
				catch
				{
				}
				
				_cbp = null;
			}
		}
		
		///<summary>
		/// Called when the owning Excel control is being released.
		///</summary>
		///<remarks>
		/// <b>Warning</b> Some types of controls do not implement
		/// the IDisposable interace. You should check if the object implementing this interface 
		/// supports it:
		/// <code>
		///		public class MyClass: IDisposable
		///		{
		///			MyObject _obj1;
		///			IDisposable _obj2; // do not assume
		///			
		///			... do other initializations
		///		
		///
		///
		///			void	IDisposable.Dispose()
		///			{
		///				if (_obj2 != null)
		///				{
		///					_obj2.Dispose(); // dispose only if possible
		///					_obj2 = null;
		///				}
		///				
		///				_obj1 = null; // De-reference any other people
		///				
		///				((IDisposable)base).Dispose(); // and finally call the base class dispose
		///			}
		///		}
		/// </code>
		///</remarks>
		void IDisposable.Dispose()
		{
			// Exceptions from OnDispose are swallowed so the references are still cleared and
			// finalization is still suppressed.
			try
			{
				OnDispose();
			}
			catch
			{
			}
			
			_owner = null;
			_cbp = null;

			GC.SuppressFinalize(this);
		}
		
		#endregion
		
		#region Utiltity functions

		///<summary>Sets the owning button's Enabled property to the specified state.</summary>
		protected void SetButtonEnable(bool enabled)
		{
			COMUtil.SetProperty(_cbp, log , "Enabled", enabled);
		}

		///<summary>Sets the owning button's Visible property to the specified state.</summary>
		protected void SetButtonVisible(bool visible)
		{
			COMUtil.SetProperty(_cbp, log, "Visible", visible);
		}

		#endregion
		
		#region Event Handlers

		/// <summary>Event handler for the application's workbook activation.</summary>
		private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args)
		{
			Workbook = args.Workbook;
		}

		/// <summary>Event handler for the application's workbook deactivation.</summary>
		private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args)
		{
			Workbook = null;
		}

		private void DataSetController_TableSelectionChange(object sender, ASWXLTableSelectEventArgs e)
		{
			ASWXLDataController controller = sender as ASWXLDataController;
			
			// These defaults mean that any failed check below clears the menu.
			System.Data.DataTable selectedTable	= null;
			int selectedRow		= -1;
			string[] units		= null;
			
			// Make sure the sender is a row in our workbook.
			if ((e.Info.Status & TableHitTest.Row) != 0 && Workbook == e.Range.Workbook
				
				//We need exactly one row selected. This is a single-row scenario.
				&& e.ExcelRange.Rows.Count == 1
			   )
			{
				IRangeOwner rangeOwner = e.Range.RangeOwner;
				if (rangeOwner != null)
				{
					BelneLia.ASWXL.Data.ParentTableController.TableWrapper tableWrapper = rangeOwner as BelneLia.ASWXL.Data.ParentTableController.TableWrapper;
					if (tableWrapper != null)
					{
						if (tableWrapper is BelneLia.ASWXL.Data.ModelVarTableController.ModelVarTableWrapper)
						{
							if (tableWrapper.Controller.ChildDataTable.Columns.Contains("Units"))
							{
								System.Data.DataColumn dataColumn = tableWrapper.Controller.ChildDataTable.Columns["Units"];
								
								if (dataColumn.ExtendedProperties.ContainsKey("MayHaveOptions"))
								{
									DataRow parentDataRow		= tableWrapper.Controller.ParentDataTable.Rows.Find(tableWrapper.DataRow);
									// Flipped tables lay variables across columns, so the offset
									// is measured in columns rather than rows.
									bool	flip				= tableWrapper.Controller.GetFlipTableStatus(parentDataRow);
									
									int offset;
									if (flip)
									{
										offset = RangeManager.GetColOffset(tableWrapper.Range.UnderlyingObject, e.ExcelRange);
									}
									else
									{
										offset = RangeManager.GetRowOffset(tableWrapper.Range.UnderlyingObject, e.ExcelRange);
									}
									
									DataRow row = tableWrapper.Controller.FindRowFromRowOffset(tableWrapper.DataRow, offset) as DataRow;
									
									if (row != null)
									{
										// ChangeUnits looks this value up with Rows.Find on
										// ChildDataTable, which relies on ChildID being that
										// table's primary key.
										int ChildID = (int)row["ChildID"];

										IVariable var = controller.ModelVariableController.GetVariable(ChildID);

										// Units are offered only when the variable has an option
										// list for this column and its simulation is active.
										if (var.HasPropertyOptionList(dataColumn.ColumnName) && var.Simulation.Active)
										{
											string optionlist = var.GetPropertyOptionList(dataColumn.ColumnName);
											
											if (optionlist != null && optionlist.Length > 0)
											{
												// Every separator is a single character, and empty
												// entries, such as the one inside a CR LF pair, are
												// dropped. For example, "m;ft\r\nin" gives "m", "ft", "in".
												units = optionlist.Split(new char[] {'\n','\r',';'}, StringSplitOptions.RemoveEmptyEntries);
												
												// Button order follows this sorted array.
												Array.Sort(units);
												
												selectedRow = ChildID;
												
												selectedTable = tableWrapper.Controller.ChildDataTable;
											}
										}
									}
								}

							}
						}
					}
				}
			}
			
			_SelectedRow = selectedRow;
			_SelectedTable = selectedTable;
			
			// Visibility is computed after this assignment because GetEnabled reads
			// SelectedRowUnits.
			SelectedRowUnits = units;
			
			SetButtonVisible(GetEnabled(Workbook));
		}

		internal void ChangeUnits(string unit)
		{
			// A click does nothing unless a row, its table and a unit list are all current.
			if (_SelectedRow != -1 && _SelectedTable != null && SelectedRowUnits != null)
			{
				int index = Array.IndexOf(SelectedRowUnits, unit);

				if (index != -1)
				{
					DataRow row = _SelectedTable.Rows.Find(_SelectedRow);

					if (row != null)
					{
						row["Units"] = unit;
					}
				}
			}
		}
		
		#endregion
	}
}
