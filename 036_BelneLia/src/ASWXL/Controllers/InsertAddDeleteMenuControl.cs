/*
 * Shows a command bar popup menu only while a "standard" table is selected in the active,
 * connected workbook. Like the child-table button, it follows the active workbook through
 * application events and moves its TableSelectionChange subscription with the private Workbook
 * property. Each selection event classifies the selected TableWrapper: profile model variable and
 * scenario study tables hide the menu, and every other table shows it. GetEnabled combines that
 * flag with the connection state, and SetButtonVisible applies the result.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Tools;
using BelneLia.Reflection;
using BelneLia.ASWXL.Data;
using static BelneLia.ASWXL.Data.ParentTableController;
using static BelneLia.ASWXL.Data.ModelVarTableController;
using static BelneLia.ASWXL.Data.ProfileModelVarTableController;
using static BelneLia.ASWXL.Data.ScenarioStudyTableController;
using static BelneLia.ASWXL.Data.TagVarTableController;
using log4net;
using System.Reflection;

namespace BelneLia.ASWXL.Controllers
{
	using CommandBarButton = Microsoft.Office.Core.CommandBarButton;
	using CommandBarPopup = Microsoft.Office.Core.CommandBarPopup;
	using CommandBarControl = Microsoft.Office.Core.CommandBarControl;
	public class InsertAddDeleteMenuControl : IDisposable
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		protected OfficeCommandBarControl _owner;
		protected CommandBarPopup _cbp;
		private Workbook _wb;
		/// <summary>
		/// Recomputed on every table selection event; GetEnabled reads it.
		/// </summary>
		private bool _standardTableSelected = false;

		protected InsertAddDeleteMenuControl(OfficeCommandBarControl ownerControl, string param) : this(ownerControl)
		{
		}

		protected InsertAddDeleteMenuControl(OfficeCommandBarControl ownerControl)
		{
			_owner = ownerControl;
			// _cbp is null if the owner's object is not a CommandBarPopup.
			_cbp = _owner.ExcelObject as CommandBarPopup; 

			ASWXLApp app = Global.Application;
			app.OnWorkbookActivate += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
			app.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);

			SetButtonVisible(false);
			Workbook = app.ActiveWorkbook;
		}

		//==============================================
		//			      Destructor
		//==============================================

		protected virtual void OnDispose() 
		{
			ASWXLApp app = Global.Application;
			if (app != null)
			{
				app.OnWorkbookActivate -= new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
				app.OnWorkbookDeactivate -= new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
			}

			if (Workbook != null)
			{
				Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}

			if (_cbp != null)
			{
				_cbp = null;
			}
		}
		void IDisposable.Dispose()
		{
			try
			{
				// Exceptions from OnDispose are swallowed so the references are still cleared and
				// finalization is suppressed.
				OnDispose();
			}
			catch
			{
			}
			
			_owner = null;
			_cbp = null;

			GC.SuppressFinalize(this);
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
		private Workbook Workbook
		{
			get
			{
				return _wb;
			}
			set
			{
				// Assigning the same workbook is a no-op, which keeps the selection handler from
				// being attached twice.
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

		protected void SetButtonEnable(bool enabled)
		{
			COMUtil.SetProperty(_cbp, log, "Enabled", enabled);
		}

		protected void SetButtonVisible(bool visible)
		{
			COMUtil.SetProperty(_cbp, log, "Visible", visible);
		}

		protected virtual bool GetEnabled(Workbook wb)
		{
			return (wb != null && wb.IsConnected && _standardTableSelected);
		}

		private void DataSetController_TableSelectionChange(object sender, ASWXLTableSelectEventArgs e)
		{
			// Reset first, so a selection outside any table, or in another workbook, hides the
			// menu.
			_standardTableSelected = false;
			if(e.Range != null && Workbook == e.Range.Workbook)
			{
				IRangeOwner owner = e.Range.RangeOwner;
				if (owner != null)
				{
					// Child Table is selected
					TableWrapper table = owner as TableWrapper;
					if (table != null)
					{
						// The first matching type check decides, so a table type that would match
						// several branches takes the earliest one.
						if (table is ModelVarTableWrapper)
						{
							_standardTableSelected = true;
						}
						else if (table is ProfileModelVarTableWrapper)
						{
							_standardTableSelected = false;
						}
						else if (table is ScenarioStudyTableWrapper)
						{
							_standardTableSelected = false;
						}
						else if (table is TagVarTableWrapper)
						{
							_standardTableSelected = true;
						}
						else if (table != null)
						{
							_standardTableSelected = true;
						}
					}
				}
			}
			SetButtonVisible(GetEnabled(Workbook));
		}

		protected virtual void OnWorkbookActivate()
		{
			// The flag keeps its last value here, so the menu reappears on activation only if a
			// standard table was selected when the workbook was last active.
			SetButtonVisible(GetEnabled(Workbook));
			if (Workbook!=null)
			{
				Workbook.DataSetController.TableSelectionChange += new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}
		}

		protected virtual void OnWorkbookDeactivate()
		{
			// The menu is hidden before the handler is removed, so no visibility is left over from
			// the workbook being deactivated.
			SetButtonVisible(false);
			if (Workbook != null)
			{
				Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}

		}

	}
}
