/*
 * Shows or hides a command bar button according to which table region is selected in the active
 * workbook. The private Workbook property follows the application's activate and deactivate events
 * and moves the TableSelectionChange subscription to the current workbook. Each selection change
 * sets _ChildTableRangeSelected from the hit status masked by _hitCompare, the kind of table (time
 * profile, scenario or other) and option flags parsed from the constructor parameter. GetEnabled
 * combines that flag with the workbook's connection, and SetButtonVisible applies the result,
 * inverted when "reverse" is set.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Tools;
using BelneLia.Reflection;
using BelneLia.ASWXL.Data;
using static BelneLia.ASWXL.Data.ParentTableController;
using log4net;
using System.Reflection;

namespace BelneLia.ASWXL.Controllers
{
	using CommandBarButton = Microsoft.Office.Core.CommandBarButton;
	using CommandBarPopup = Microsoft.Office.Core.CommandBarPopup;
	using CommandBarControl = Microsoft.Office.Core.CommandBarControl;
	public class ChildTableButtonControl : IDisposable
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		protected OfficeCommandBarControl _owner;
		protected CommandBarButton _cbb; 
		/// <summary>
		/// Set by the selection handlers and reset on each workbook activation; GetEnabled reads
		/// it.
		/// </summary>
		private bool _ChildTableRangeSelected = false;
		private Workbook _wb;
		private bool _reverse = false;
		private bool _notforprofile = false;
		private bool _forprofileonly = false;
		private bool _forscenario = false;
		private bool _forstandardonly = false;
		/// <summary>
		/// A bit mask of the hit areas that count as a selection; the "no…" options clear bits from
		/// All.
		/// </summary>
		private TableHitTest _hitCompare = TableHitTest.All;

		//==============================================
		//			      Constructor/Destructor
		//==============================================

		~ChildTableButtonControl()
		{
			((IDisposable)this).Dispose();
		}

		/// <summary>
		/// The chained constructor runs first, so its visibility calls used the default flags. The
		/// last line here reapplies visibility with the parsed flags. Tokens are split on ';', '|'
		/// or ',', trimmed and compared without case; unknown tokens are ignored. Example:
		/// "reverse; noheader" sets _reverse and clears the ColumnHeader bit.
		/// </summary>
		protected ChildTableButtonControl(OfficeCommandBarControl ownerControl, string param) : this(ownerControl)
		{
			if(param.Length != 0)
			{
				string [] aparams = param.Split(new char [] {';', '|', ','});
				foreach(string param1 in aparams)
				{
					string par = param1.Trim();
					if(String.Compare(par, "reverse", true) == 0)
					{
						_reverse = true;
					}
					else if(String.Compare(par, "notitle", true) == 0)
					{
						_hitCompare &= ~TableHitTest.Caption;
					}
					else if(String.Compare(par, "noheader", true) == 0)
					{
						_hitCompare &= ~TableHitTest.ColumnHeader;
					}
					else if(String.Compare(par, "norows", true) == 0)
					{
						_hitCompare &= ~TableHitTest.All_Rows;
					}
					else if(String.Compare(par, "nocols", true) == 0)
					{
						_hitCompare &= ~TableHitTest.All_Columns;
					}
					else if(String.Compare(par, "notforprofile", true) == 0)
					{
						_notforprofile = true;
					}
					else if(String.Compare(par, "forprofileonly", true) == 0)
					{
						_forprofileonly = true;
					}
					else if(String.Compare(par, "forscenario", true) == 0)
					{
						_forscenario = true;
					}
					else if(String.Compare(par, "forstandardonly", true) == 0)
					{
						_forstandardonly = true;
					}
				}
			}
			SetButtonVisible(GetEnabled(Workbook));
		}

		protected ChildTableButtonControl(OfficeCommandBarControl ownerControl)
		{
			_owner = ownerControl;
			// _cbb is null if the owner's object is not a CommandBarButton.
			_cbb = _owner.ExcelObject as CommandBarButton; 

			ASWXLApp app = Global.Application;
			app.OnWorkbookActivate += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
			app.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);

			SetButtonVisible(false);
			Workbook = app.ActiveWorkbook;
		}

		/// <summary>
		/// Derived classes can override this to add conditions; the base needs a connected workbook
		/// and a matching selection.
		/// </summary>
		protected virtual bool GetEnabled(Workbook wb)
		{
			return (wb != null && wb.IsConnected && _ChildTableRangeSelected);
		}

		/// <summary>
		/// Assigning the same workbook again does nothing, so repeated activate events do not
		/// subscribe twice. The old workbook is deactivated before the field changes, so its
		/// handler is removed from the right controller.
		/// </summary>
		private Workbook Workbook
		{
			get
			{
				return _wb;
			}
			set
			{
				if(_wb != value)
				{
					if(_wb != null)
						OnWorkbookDeactivate();
					_wb = value;
					if(_wb != null)
						OnWorkbookActivate();
				}
			}
		}

		protected virtual void OnWorkbookActivate()
		{
			// The selection flag is cleared first, so a newly activated workbook starts with the
			// button in its "nothing selected" state until a selection event arrives.
			_ChildTableRangeSelected = false;
			SetButtonVisible(GetEnabled(Workbook));
			if (Workbook != null)
			{
				Workbook.DataSetController.TableSelectionChange += new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}
		}

		protected virtual void OnWorkbookDeactivate()
		{
			SetButtonVisible(false);
			if (Workbook != null)
			{
				Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}
		}

		//==============================================
		//			     Virtual Member Methods 
		//==============================================

		protected virtual void OnDispose() { }

		//==============================================
		//			      Destructor
		//==============================================

		void IDisposable.Dispose()
		{
			// Application handlers are removed first. Exceptions from OnDispose are swallowed so
			// the table-selection handler is still detached afterwards.
			ASWXLApp app = Global.Application;
			if (app != null)
			{
				app.OnWorkbookActivate -= new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
				app.OnWorkbookDeactivate -= new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
			}

			try
			{
				OnDispose();
			}
			catch
			{
			}
			
			_owner = null;
			_cbb = null;

			if (Workbook != null)
			{
				Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}

			GC.SuppressFinalize(this);
		}

		//==============================================
		//			      User Methods
		//==============================================

		protected void SetButtonEnable(bool enabled)
		{
			COMUtil.SetProperty(_cbb, log, "Enabled", enabled);
		}

		protected void SetButtonVisible(bool visible)
		{
			// With "reverse", the button shows exactly when the normal rule would hide it, for
			// example when no qualifying table region is selected.
			if(_reverse)
				visible = !visible;
			COMUtil.SetProperty(_cbb, log, "Visible", visible);
		}

		//==============================================
		//			        Event Methods
		//==============================================

		private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args)
		{
			Workbook = args.Workbook;
		}
		private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args)
		{
			Workbook = null;
		}

		private void RangeManager_SelectionChange(object sender, ASWXLRangeSelectEventArgs e)
		{
			bool selected = false;
			if(e.Range != null)
			{
				IRangeOwner owner = e.Range.RangeOwner;
				if(owner != null)
				{
					TableWrapper child = owner as TableWrapper;
					if(child != null)
					{
						selected = true; 
					}
				}
			}
			_ChildTableRangeSelected = selected;
			SetButtonVisible(GetEnabled(e.Range != null ? e.Range.Workbook : null));
		}

		/// <summary>
		/// Three table kinds are handled. A plain table needs a masked hit and neither
		/// "forscenario" nor "forprofileonly". A time-profile table needs a masked hit and none of
		/// "notforprofile", "forstandardonly" or "forscenario", or else "forprofileonly". A
		/// scenario table needs a masked hit and none of "notforprofile", "forstandardonly" or
		/// "forprofileonly", or else "forscenario". Example: a "forscenario" button shows on any
		/// selected scenario table, even with excluded hit bits, and never on a plain table.
		/// </summary>
		private void DataSetController_TableSelectionChange(object sender, ASWXLTableSelectEventArgs e)
		{
			bool selected = false;
			// Workbook may be closing, in which case some things might be null
			if(e.Info.Status != TableHitTest.None && Workbook == e.Range.Workbook)
			{
				bool isThisTimeProfileTable = false;
				bool isThisScenarioTable = false;
				IRangeOwner owner = e.Range.RangeOwner;
				if(owner != null)
				{
					// Child Table is selected
					TableWrapper child = owner as TableWrapper;
					if (child.Controller.IsItTimeProfileTable)
					{
						isThisTimeProfileTable = true;
					}
					if (child.Controller.IsItScenarioTable)
					{
						isThisScenarioTable = true;
					}
				}
				if (!isThisTimeProfileTable && !isThisScenarioTable)
				{
					if ((e.Info.Status & _hitCompare) != 0 && !_forscenario && !_forprofileonly)
					{
						selected = true;
					}
				}
				else
				{
					if (isThisTimeProfileTable)
					{
						if (((e.Info.Status & _hitCompare) != 0 && !_notforprofile && !_forstandardonly && !_forscenario) ||  (_forprofileonly))
						{
							selected = true;
						}
					}
					if (isThisScenarioTable)
					{
						if (((e.Info.Status & _hitCompare) != 0 && !_notforprofile && !_forstandardonly && !_forprofileonly) || (_forscenario))
						{
							selected = true;
							if (_owner != null)
							{
								ISimulation sim = Workbook.ActiveSimulation;
								// The two run-scenario buttons are enabled only while the
								// simulation is active and neither scenarios nor the solver are
								// running. The flag is borrowed to feed GetEnabled and is then
								// overwritten below.
								if ((_owner.cb.ID == "RunSelectedScenarioButton") || (_owner.cb.ID == "RunScenarioButton"))
								{
									bool isActive = true;
									if (!sim.Active)
										isActive = false;
									else if (sim.RunningScenarios || sim.SolverIsRunning)
										isActive = false;
									_ChildTableRangeSelected = isActive;
									SetButtonEnable(GetEnabled(Workbook));
 								}
						}
						}
					}
				}
			}
			// The final flag is the table match, so visibility follows the selection while the
			// run-scenario enablement set above is kept.
			_ChildTableRangeSelected = selected;
			SetButtonVisible(GetEnabled(Workbook));
		}
	}
}
